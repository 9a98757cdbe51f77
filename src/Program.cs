using System;
using System.Windows.Forms;
using Core.Mes.ClientFrameWork;

namespace Core.TelreNex.Client.ZLGL.Common
{
	/// <summary>
	/// The start: opens the screen named on the command line with the Key given there.
	/// </summary>
	public class Program
	{
		[STAThread]
		public static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			if (args.Length == 5 && args[0] == "frmJudgeChoose")
			{
				frmJudgeChoose fm = new frmJudgeChoose(args[1], args[2], args[3], bool.Parse(args[4]));
				if (fm.ShowDialog() == DialogResult.OK)
					Console.WriteLine(string.Join("\t", new string[] { fm.StandNo, fm.PurposeID, fm.SteelName, fm.HIC, fm.HICMemo, fm.DeliveryState }));
				return;
			}
			Application.Run(CreateScreen(args));
		}

		/// <summary>
		/// The screen named by args[0], opened with the Key args[1] (e.g. frmShiYangWeiTuo ZLGL@HB1@LXHB1).
		/// </summary>
		public static FrmBase CreateScreen(string[] args)
		{
			FrmBase fm;
			if (args.Length == 2 && args[0] == "frmShiYangWeiTuo")
				fm = new frmShiYangWeiTuo();
			else if (args.Length == 2 && args[0] == "frmShiYangWeiTuo_Q")
				fm = new frmShiYangWeiTuo_Q();
			else
				throw new ArgumentException("usage: ZLGL.exe frmShiYangWeiTuo|frmShiYangWeiTuo_Q KEY | frmJudgeChoose PLID CATALOG STEEL ISHEAT");
			fm.Key = args[1];
			return fm;
		}
	}
}
