/*
 * Part of the application server's stand-in (a small working replacement written for this project from
 * the client's calls): the steels of a line.
 */
using System.Data;

namespace Core.TelreNex.Server.ZLGL
{
	public class LiXue
	{
		/// <summary>Steel names of the line (e.g. 4001HB1), in column 0.</summary>
		public DataSet getPLSteels(string plid)
		{
			return Db.Query("select steelname from pl_steel where plid = :p0 order by steelname", plid);
		}
	}
}
