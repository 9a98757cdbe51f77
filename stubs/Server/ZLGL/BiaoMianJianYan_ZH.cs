/*
 * Part of the application server's stand-in (a small working replacement written for this project from
 * the client's calls): combo lists from the screens' own SELECT text, and an HB1 block's product info.
 */
using System.Data;

namespace Core.TelreNex.Server.ZLGL
{
	public class BiaoMianJianYan_ZH
	{
		/// <summary>Runs the screen's SELECT text as given.</summary>
		public DataSet FillCombox(string sql)
		{
			return Db.Query(sql);
		}

		/// <summary>Block's steel (";"-terminated), size, LUNO, contract fields, HEATPROCESSNO, SAMPLE, ISSAMPLINGREQUEST; no row when unknown.</summary>
		public DataSet GetCPInfo(string block, string table)
		{
			return Blocks.Info(Blocks.Table(table), block);
		}
	}
}
