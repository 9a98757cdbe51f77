/*
 * Part of the application server's stand-in (a small working replacement written for this project from
 * the client's calls): coils of the wire-rod lines GX1/GX2.
 */
using System.Data;
using Core.TelreNex.Server.ZLGL;

namespace Core.TelreNex.Server.ZLGL_GX
{
	public class KCXChoose
	{
		/// <summary>Coil's ORDERNO, STEELCODE, PLANCARDNUMBER, PLY, STOVENO and order fields.</summary>
		public DataSet getSlabInfo(string block, string line)
		{
			return Blocks.Info(Blocks.Table(line), block);
		}

		/// <summary>Contract fields of the coil's order (PACTNO, CHECKORG, SAMPLINGREQUEST, ORDERSPECIAL, MULTISTEELNAME, SAMPLE).</summary>
		public DataSet getOrderAlpha1(string block, string line)
		{
			return Blocks.Info(Blocks.Table(line), block);
		}

		/// <summary>Chooser rows of the line: entered t1..t2 when from is empty, else numbered from..to; roll ry when given.</summary>
		public DataSet getKCXData(string t1, string t2, string ry, string from, string to, string line)
		{
			return Blocks.List(Blocks.Table(line), t1, t2, from, to, "", ry);
		}
	}
}
