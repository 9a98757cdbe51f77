/*
 * Part of the application server's stand-in (a small working replacement written for this project from
 * the client's calls): sample consignments (main records, details), their sending and acceptance checks,
 * and the re-sample commissions.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;

namespace Core.TelreNex.Server.ZLGL
{
	public class ShiYangWeiTuo
	{
		private const string MainCols = "wtbh, sendtime, duty_c, duty_b, sender, receiver, receivetime, register, bz";
		private const string DetailCols = "wtbh, xh, pid_mb_cb_id, samplingtype, steelname, height_dia, allphytestnames, samplenumcount, memo,"
			+ " receivememo, iseligible, smeltingid, minheight, maxheight, case when impactneedd = '1' then 'True' else 'False' end impactneedd, heatprocessno, s_type";


		private static object Time(string s) { return (s ?? "") == "" ? (object)DBNull.Value : DateTime.Parse(s, CultureInfo.InvariantCulture); }

		private static object Num(string s) { return (s ?? "") == "" ? (object)DBNull.Value : decimal.Parse(s, CultureInfo.InvariantCulture); }

		private static bool Any(string sql, params object[] args) { return (bool)Db.Scalar("select exists (" + sql + ")", args); }

		private static DataSet Named(DataSet ds, string name) { ds.Tables[0].TableName = name; return ds; }

		/// <summary>Accepted by the lab: the consignment has its receive time.</summary>
		private static bool Accepted(string wtbh) { return Any("select 1 from lh_sample_consign_main where wtbh = :p0 and receivetime is not null", wtbh); }

		/// <summary>Next number: prefix + yyyymmdd + 3-digit sequence of that prefix and day.</summary>
		private static string NewNo(string prefix, DateTime t)
		{
			string head = prefix + t.ToString("yyyyMMdd");
			object n = Db.Scalar("select coalesce(max(right(wtbh, 3)::int), 0) + 1 from lh_sample_consign_main where left(wtbh, length(:p0)) = :p0"
				+ " and length(wtbh) = length(:p0) + 3", head);
			return head + Convert.ToInt32(n).ToString("000");
		}

		/// <summary>Consignments of the prefix (sent in t1..t2, number wtbh, holding block bh or a block of roll bh; empty: any) with their details, related by ReltnSYWT.
		/// A block number is its roll number, a dot and the piece number.</summary>
		public DataSet Select_ShiYangWeiTuo(string t1, string t2, string prefix, string wtbh, string bh)
		{
			string w = " where left(m.wtbh, length(:p2)) = :p2" + (t1 != "" ? " and m.sendtime >= :p0" : "") + (t2 != "" ? " and m.sendtime <= :p1" : "")
				+ (wtbh != "" ? " and m.wtbh = :p3" : "")
				+ (bh != "" ? " and exists (select 1 from lh_sample_consign_detail x where x.wtbh = m.wtbh and (x.pid_mb_cb_id = :p4 or split_part(x.pid_mb_cb_id, '.', 1) = :p4))" : "");
			object[] a = { Time(t1), Time(t2), prefix, wtbh, bh };
			DataSet ds = Named(Db.Query("select " + MainCols + " from lh_sample_consign_main m" + w + " order by sendtime, wtbh", a), "dtSYWT_Main");
			DataTable d = Db.Query("select " + DetailCols + ", s_type partmemo from lh_sample_consign_detail where wtbh in (select m.wtbh from lh_sample_consign_main m"
				+ w + ") order by wtbh, xh", a).Tables[0];
			d.DataSet.Tables.Remove(d);
			d.TableName = "dtSYWT_Detail";
			ds.Tables.Add(d);
			ds.Relations.Add("ReltnSYWT", ds.Tables[0].Columns["WTBH"], d.Columns["WTBH"], false);
			return ds;
		}

		/// <summary>The consignment main record wtbh.</summary>
		public DataSet Select_ShiYangWeiTuo_Main(string wtbh, string prefix)
		{
			return Named(Db.Query("select " + MainCols + " from lh_sample_consign_main where wtbh = :p0", wtbh), "dtSYWT_Main");
		}

		/// <summary>The details of consignment wtbh (UCCHECK the unticked choice column).</summary>
		public DataSet Select_ShiYangWeiTuo_Detail(string wtbh, string prefix)
		{
			return Named(Db.Query("select 'False' uccheck, " + DetailCols + ", allphytestcodes, muiphytest from lh_sample_consign_detail where wtbh = :p0 order by xh", wtbh), "dtSYWT_Detail");
		}

		/// <summary>Re-sample commissions of line plid applied on days d1..d2 (empty: any), received state sign ('1'/'0', empty: any).</summary>
		public DataSet Select_BuYangWeiTuo(string d1, string d2, string sign, string plid)
		{
			return Named(Db.Query("select id, case when qualityinceptsign = '1' then '已接收' else '未接收' end qualityinceptsign, applyer, applytime,"
				+ " rollnumber, billetid, steeltype, recheckcontent from lh_sample_addconsign where plid = :p3" + (d1 != "" ? " and applytime >= :p0" : "")
				+ (d2 != "" ? " and applytime < :p1 + interval '1 day'" : "") + (sign != "" ? " and coalesce(qualityinceptsign, '0') = :p2" : "")
				+ " order by applytime", Time(d1), Time(d2), sign, plid), "dtSYWT_BY");
		}

		/// <summary>Codes of the test items the block's steel needs on the line (block looked up in the block table given).</summary>
		public DataSet GetPhyCode(string block, string table, string line)
		{
			return Db.Query("select r.phycode from " + Blocks.Table(table) + " b join lh_phytest_require r on r.plid = '4001' || :p1 and r.steelname ="
				+ " case when trim(coalesce(b.orderno, '')) <> '' then b.ordersteel else b.plancardnumber end where b.billetid = :p0 order by r.phycode", block, line);
		}

		/// <summary>Opens a consignment numbered from prefix; returns {number, rows added}.</summary>
		public ArrayList Add_ShiYangWeiTuo_Main(string prefix, string banCi, string banBie, string user, string time, string carrier)
		{
			DateTime t = DateTime.Parse(time, CultureInfo.InvariantCulture);
			string wtbh = NewNo(prefix, t);
			int n = Db.Execute("insert into lh_sample_consign_main (wtbh, sendtime, duty_c, duty_b, sender, register, bz) values (:p0, :p1, :p2, :p3, :p4, :p5, '未发送')",
				wtbh, t, banCi, banBie, user, carrier);
			return new ArrayList { wtbh, n };
		}

		public int Update_ShiYangWeiTuo_Main(string wtbh, string banCi, string banBie, string user, string time, string prefix, string carrier)
		{
			return Db.Execute("update lh_sample_consign_main set duty_c = :p1, duty_b = :p2, sender = :p3, sendtime = :p4, register = :p5 where wtbh = :p0",
				wtbh, banCi, banBie, user, Time(time), carrier);
		}

		/// <summary>Deletes the consignment (and its details when it has some); returns the main rows deleted.</summary>
		public int Del_ShiYangWeiTuo_Main(string wtbh, string prefix, bool withDetail)
		{
			if (withDetail)
				Db.Execute("delete from lh_sample_consign_detail where wtbh = :p0", wtbh);
			return Db.Execute("delete from lh_sample_consign_main where wtbh = :p0", wtbh);
		}

		public bool IfYS_Main(string wtbh, string prefix) { return Accepted(wtbh); }

		public bool IfExistDetail(string wtbh, string prefix) { return Any("select 1 from lh_sample_consign_detail where wtbh = :p0", wtbh); }

		public bool GetWTBZ(string wtbh) { return Accepted(wtbh); }

		public bool IfYSAdd_Detail(string wtbh) { return Accepted(wtbh); }

		/// <summary>Marks the consignment sent: -1 not found; 0 it was sent before; 1 first sending, and a new unsent consignment
		/// with the same header is opened (its number handed back in message, which the caller reads from its err).</summary>
		public short Update_SendFlag(string wtbh, ref string message)
		{
			object bz = Db.Scalar("select coalesce(bz, '') from lh_sample_consign_main where wtbh = :p0", wtbh);
			if (bz == null || Db.Execute("update lh_sample_consign_main set bz = '已发送' where wtbh = :p0", wtbh) < 1)
				return -1;
			if ((string)bz == "已发送")
				return 0;
			message = NewNo(wtbh.Substring(0, wtbh.Length - 11), DateTime.Now);
			Db.Execute("insert into lh_sample_consign_main (" + MainCols + ") select :p1, sendtime, duty_c, duty_b, sender, receiver, receivetime, register, '未发送'"
				+ " from lh_sample_consign_main where wtbh = :p0", wtbh, message);
			return 1;
		}

		/// <summary>The consignment already has the block with this sampling type, part and heat-treatment no.</summary>
		public bool IfExistSameSamplingType(string wtbh, string block, string type, string part, string heatNo)
		{
			return Any("select 1 from lh_sample_consign_detail where wtbh = :p0 and pid_mb_cb_id = :p1 and samplingtype = :p2 and s_type = :p3"
				+ " and coalesce(heatprocessno, '') = :p4", wtbh, block, type, part, heatNo ?? "");
		}

		/// <summary>A consignment of the prefix (wtbh alone when given) has the block with this sampling type, part and heat-treatment no.
		/// for any of the test items (codes comma-separated).</summary>
		public bool IfExistSameDetail(string wtbh, string block, string type, string prefix, string codes, string part, string heatNo)
		{
			return Any("select 1 from lh_sample_consign_detail where (:p0 = '' or wtbh = :p0) and left(wtbh, length(:p3)) = :p3 and pid_mb_cb_id = :p1"
				+ " and samplingtype = :p2 and s_type = :p5 and coalesce(heatprocessno, '') = :p6 and string_to_array(allphytestcodes, ';') && string_to_array(:p4, ',')",
				wtbh, block, type, prefix, codes, part, heatNo ?? "");
		}

		/// <summary>Adds a detail to consignment wtbh; returns {its row number XH, rows added}.</summary>
		public ArrayList Add_ShiYangWeiTuo_Detail(string wtbh, string block, string type, string steel, string size, string codes, string count, string part,
			string heatNo, string memo, string names, string heat, string minHeight, string maxHeight, string impact, string multi)
		{
			object xh = Db.Scalar("insert into lh_sample_consign_detail (wtbh, xh, pid_mb_cb_id, samplingtype, steelname, height_dia, allphytestcodes, samplenumcount,"
				+ " s_type, heatprocessno, memo, allphytestnames, smeltingid, minheight, maxheight, impactneedd, muiphytest) values (:p0,"
				+ " (select coalesce(max(xh), 0) + 1 from lh_sample_consign_detail where wtbh = :p0), :p1, :p2, :p3, :p4, :p5, :p6, :p7, :p8, :p9, :p10, :p11,"
				+ " :p12, :p13, :p14, :p15) returning xh", wtbh, block, type, steel, size, codes, Num(count), part, heatNo, memo, names, heat,
				Num(minHeight), Num(maxHeight), impact, multi);
			return new ArrayList { xh, 1 };
		}

		/// <summary>The line's block table (HB1, ZB1, GX1, GX2) has the block.</summary>
		public bool IfExistZBBH(string line, string block) { return Any("select 1 from " + Blocks.Table(line) + " where billetid = :p0", block); }

		public int Update_ShiYangWeiTuo_Detail(string prefix, string wtbh, string xh, string block, string steel, string type, string codes, string count,
			string part, string memo, string names, string minHeight, string maxHeight, string impact, string size, string multi)
		{
			return Db.Execute("update lh_sample_consign_detail set steelname = :p4, samplingtype = :p5, allphytestcodes = :p6, samplenumcount = :p7, s_type = :p8,"
				+ " memo = :p9, allphytestnames = :p10, minheight = :p11, maxheight = :p12, impactneedd = :p13, height_dia = :p14, muiphytest = :p15"
				+ " where wtbh = :p1 and xh = :p2 and pid_mb_cb_id = :p3", prefix, wtbh, int.Parse(xh), block, steel, type, codes, Num(count), part, memo, names,
				Num(minHeight), Num(maxHeight), impact, size, multi);
		}

		public int Del_ShiYangWeiTuo_Detail(string wtbh, string xh, string prefix)
		{
			return Db.Execute("delete from lh_sample_consign_detail where wtbh = :p0 and xh = :p1", wtbh, int.Parse(xh));
		}

		/// <summary>Sets the re-sample commission's received sign ('1' received, '0' not).</summary>
		public int Update_BuYangWeiTuo(string id, string sign)
		{
			return Db.Execute("update lh_sample_addconsign set qualityinceptsign = :p1 where id = :p0", int.Parse(id), sign);
		}
	}
}
