/*
 * Part of the application server's stand-in (a small working replacement written for this project from
 * the client's calls): the judge steels of a line.
 */
using System.Data;

namespace Core.TelreNex.Server.ZLGL
{
	public class PanGangShunXu_GYFZ
	{
		/// <summary>Judge steels of the line(s) (comma-separated plids) and shared ones, of one catalog or all (""); ISVALID/ISSHARE as 是/否.</summary>
		public DataSet GetPL_JudgeSteel(string plid, string catalog)
		{
			return Db.Query("select plid, purposeid, steelname, hic, standarddoc, deliverystate, catalogid, description,"
				+ " case when isvalid = '1' then '是' else '否' end isvalid, case when isshare = '1' then '是' else '否' end isshare"
				+ " from pl_judgesteel where (plid = any(:p0) or isshare = '1') and (:p1 = '' or catalogid = :p1) order by catalogid, steelname, id",
				plid.Split(','), catalog ?? "");
		}
	}
}
