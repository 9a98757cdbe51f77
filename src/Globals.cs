using System.Data;
using Infragistics.Win.UltraWinEditors;

namespace Core.TelreNex.Client.ZLGL.Common
{
	/// <summary>
	/// Helpers and structures the quality-management screens share.
	/// </summary>
	public class Globals
	{
		/// <summary>
		/// Blocks a chooser hands back: one entry per chosen block in each array.
		/// </summary>
		public struct PMCInfo
		{
			public string[] strZBBH;
			public string[] strPH;
			public string[] strYT;
			public string[] strBZ;
			public string[] strGG;
			public string[] strLuNo;
			public string[] strPDPH;
			public string[] strPDYT;
			public string[] strPDBZ;
			public string[] strPDGG;
			public string[] strRCLH;
		}

		/// <summary>
		/// Fills a combo with the first table's rows: column 0 the value, column 1 the text shown.
		/// </summary>
		public static void FillComboEditor(ref UltraComboEditor ulcme, DataSet ds)
		{
			foreach (DataRow dr in ds.Tables[0].Rows)
			{
				ulcme.Items.Add(dr[0].ToString(), dr[1].ToString());
			}
		}

		/// <summary>
		/// How often strChar occurs in strSource.
		/// </summary>
		public static int charInStrCount(string strSource, string strChar)
		{
			int count = 0;
			for (int i = strSource.IndexOf(strChar); i >= 0; i = strSource.IndexOf(strChar, i + strChar.Length))
				count++;
			return count;
		}
	}
}
