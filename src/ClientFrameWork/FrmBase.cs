using System.Windows.Forms;

namespace Core.Mes.ClientFrameWork
{
	/// <summary>
	/// The form every MES screen derives from; Key is what the screen is opened with,
	/// such as ZLGL@HB1@LXHB1.
	/// </summary>
	public class FrmBase : Form
	{
		private string key = "";

		/// <summary>
		/// Key
		/// </summary>
		public string Key
		{
			get { return key; }
			set { key = value; }
		}
	}
}
