/*
 * Part of the application server's stand-in (a small working replacement written for this project from
 * the client's calls): HB1 block choosing and the record of blocks taken for sampling.
 */
using System;
using System.Data;
using System.Globalization;

namespace Core.TelreNex.Server.ZLGL
{
	public class PMCInfo_ZH
	{
		/// <summary>Records that the block was taken for sampling; returns 1, or 0 when the block table has no such block.</summary>
		public int Add_PMCInfo_Sel(string table, string block, string user, string time, string line, string heatProcessNo)
		{
			string t = Blocks.Table(table);
			return Db.Execute("insert into pmcinfo_sel (tablename, billetid, seluser, seltime, plid, heatprocessno) select :p0, billetid, :p2, :p3, :p4, :p5 from "
				+ t + " where billetid = :p1", t, block, user, DateTime.Parse(time, CultureInfo.InvariantCulture), line, heatProcessNo);
		}

		/// <summary>HB1 blocks (chooser columns) entered in t1..t2 when bhFrom is empty, else numbered bhFrom..bhTo.</summary>
		public DataSet Select_PMCInfo_ZH(string t1, string t2, string bhFrom, string bhTo)
		{
			return Blocks.List("ZJH_ReNew_Units", t1, t2, bhFrom, bhTo, "", "");
		}
	}
}
