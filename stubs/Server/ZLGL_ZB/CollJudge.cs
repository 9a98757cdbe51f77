/*
 * Part of the application server's stand-in (a small working replacement written for this project from
 * the client's calls): the judging lot type of a block's order.
 */
using System.Data;
using Core.TelreNex.Server.ZLGL;

namespace Core.TelreNex.Server.ZLGL_ZB
{
	public class CollJudge
	{
		/// <summary>Of the block's order: JUDGETYPE (''/'1' heat lot, else product sample) and ISSAMPLINGREQUEST; no row when unknown.</summary>
		public DataSet getOrderCp(string block, string line)
		{
			return Db.Query("select o.judgetype, o.issamplingrequest from " + Blocks.Table(line)
				+ " b join sal_order o on o.orderno = b.orderno where b.billetid = :p0", block);
		}
	}
}
