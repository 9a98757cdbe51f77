/*
 * Part of the application server's stand-in (written for this project from the client's calls): the
 * block tables of the lines and the queries on them that several server classes share.
 */
using System;
using System.Data;

namespace Core.TelreNex.Server.ZLGL
{
	internal static class Blocks
	{
		private static readonly string[] tables = { "ZJH_ReNew_Units", "KCZ_TURNOFFLIST", "ZJX1_ReNew_Units", "ZJX2_ReNew_Units" };
		private static readonly string[] lines = { "HB1", "ZB1", "GX1", "GX2" };

		/// <summary>The block table a table name (any case, padded) or a line (HB1, ZB1, GX1, GX2) names.</summary>
		internal static string Table(string nameOrLine)
		{
			string s = (nameOrLine ?? "").Trim();
			for (int i = 0; i < tables.Length; i++)
				if (string.Equals(s, tables[i], StringComparison.OrdinalIgnoreCase) || string.Equals(s, lines[i], StringComparison.OrdinalIgnoreCase))
					return tables[i];
			throw new Exception("未知的产线或块表: " + s);
		}

		/// <summary>Chooser rows: time range t1..t2 (INTIME) when from is empty, else block range from..to (to empty: from alone); rcl/roll filters when given.</summary>
		internal static DataSet List(string table, string t1, string t2, string from, string to, string rcl, string roll)
		{
			string where;
			object a, b;
			if ((from ?? "") == "")
			{
				where = "b.intime between :p0 and :p1";
				a = DateTime.Parse(t1, System.Globalization.CultureInfo.InvariantCulture);
				b = DateTime.Parse(t2, System.Globalization.CultureInfo.InvariantCulture);
			}
			else
			{
				where = "b.billetid between :p0 and :p1";
				a = from;
				b = (to ?? "") == "" ? from : to;
			}
			return Db.Query("select b.billetid, b.planplanno, b.planorderno, b.orderno, b.plancardnumber, b.insteel, b.ply, b.width, b.length, b.stoveno,"
				+ " b.storagestatus, b.ordersteel, b.usedstand, b.purposeid, b.hic, o.checkorg, o.ischeckscar, o.isspecial, o.ordercontent, o.multisteelname,"
				+ " b.determinantstate, b.determinantresult, b.judgeeasoncode, b.determinantreason, b.determinantcardnumber, b.standarno, b.use,"
				+ " b.detectmarbookin, o.rule, o.cutsidestate, o.heatdeal, o.heatroll, o.controlroll, o.isheatroll, o.tmcp, o.standrollerroll, o.pilecold,"
				+ " o.quench, b.attestationresult, b.isclear, o.samplingrequest asksamplingtype, b.samplingtype, b.rollnumber, b.intime, b.rcl_state"
				+ " from " + table + " b left join sal_order o on o.orderno = b.orderno where " + where
				+ " and (:p2 = '' or b.rcl_state = :p2) and (:p3 = '' or b.rollnumber = :p3) order by b.billetid", a, b, rcl ?? "", roll ?? "");
		}

		/// <summary>A block's steel, size, heat and the contract fields of its order (check organisation by name).</summary>
		internal static DataSet Info(string table, string block)
		{
			return Db.Query("select case when trim(coalesce(b.orderno, '')) <> '' then b.ordersteel else b.plancardnumber end || ';' steelname,"
				+ " b.ply, b.stoveno luno, o.pactno, o.orderspecial, o.pactindex, o.multisteelname, coalesce(c.name_, o.checkorg) checkorg,"
				+ " o.samplingrequest, b.rcl_state heatprocessno, o.sample, o.issamplingrequest, b.orderno, b.ordersteel steelcode,"
				+ " b.plancardnumber, b.stoveno, b.rcl_state from " + table + " b left join sal_order o on o.orderno = b.orderno"
				+ " left join scm_base_info c on c.id_ = o.checkorg where b.billetid = :p0", block);
		}
	}
}
