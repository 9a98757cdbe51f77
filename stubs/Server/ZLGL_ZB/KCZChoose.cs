/*
 * Part of the application server's stand-in (a small working replacement written for this project from
 * the client's calls): ZB1 blocks.
 */
using System.Data;
using Core.TelreNex.Server.ZLGL;

namespace Core.TelreNex.Server.ZLGL_ZB
{
	public class KCZChoose
	{
		/// <summary>ZB1 block's ORDERNO, STEELCODE, PLANCARDNUMBER, PLY, STOVENO, RCL_STATE and order fields.</summary>
		public DataSet getSlabInfo(string block)
		{
			return Blocks.Info("KCZ_TURNOFFLIST", block);
		}

		/// <summary>Contract fields of the ZB1 block's order (PACTNO, PACTINDEX, CHECKORG, SAMPLINGREQUEST, ORDERSPECIAL, MULTISTEELNAME, SAMPLE, ISSAMPLINGREQUEST).</summary>
		public DataSet getOrderAlpha(string block)
		{
			return Blocks.Info("KCZ_TURNOFFLIST", block);
		}

		/// <summary>ZB1 chooser rows: entered t1..t2 when from is empty, else numbered from..to; heat-treatment no rcl when given.</summary>
		public DataSet getKCZData(string t1, string t2, string rcl, string from, string to)
		{
			return Blocks.List("KCZ_TURNOFFLIST", t1, t2, from, to, rcl, "");
		}
	}
}
