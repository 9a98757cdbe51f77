/*
 * Seeds three consignments dated thirty days before today, then drives the frmShiYangWeiTuo_Q
 * query screen. It queries by send time, consignment number and block for both the LX and JX radio
 * choices, checks row colours, row expansion and the filter row, and checks export and print
 * output. Open inserts with "on conflict do nothing", so each test can call it again without
 * duplicates. Query returns a compact text summary of the grid so results compare as one string.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Core.TelreNex.Client.ZLGL.Common;
using Core.TelreNex.Server;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace ZLGL.Tests
{
	[Collection("server")]
	public class QueryScreenTests
	{
		/// <summary>
		/// Thirty days back keeps these rows out of the today counts that the other screen's tests
		/// rely on.
		/// </summary>
		private static readonly DateTime Day = DateTime.Today.AddDays(-30);
		private static readonly string No = Day.ToString("yyyyMMdd") + "901";

		/// <summary>Consignments of 30 days ago: LXHB1..901 (blocks QC-1 合格, QC-2 不合格), LXHB1..902 (QC-3), JXHB1..901 (QC-4).</summary>
		private static frmShiYangWeiTuo_Q Open()
		{
			string[] wtbh = { "LXHB1" + No, "LXHB1" + No.Replace("901", "902"), "JXHB1" + No };
			for (int i = 0; i < 3; i++)
				Db.Execute("insert into lh_sample_consign_main (wtbh, sendtime, duty_c, duty_b, sender, receiver, register) values (:p0, :p1, '白班', '乙班', 'zj001', 'lm002', '李四')"
					+ " on conflict do nothing", wtbh[i], Day.AddHours(8 + i));
			// Each row gives the index into wtbh, the sequence, the block and the eligibility;
			// QC-4 has none.
			object[,] d = { { 0, 1, "QC-1", "合格" }, { 0, 2, "QC-2", "不合格" }, { 1, 1, "QC-3", "合格" }, { 2, 1, "QC-4", null } };
			for (int i = 0; i < 4; i++)
				Db.Execute("insert into lh_sample_consign_detail (wtbh, xh, pid_mb_cb_id, samplingtype, steelname, height_dia, allphytestnames, samplenumcount, s_type, memo, iseligible)"
					+ " values (:p0, :p1, :p2, '400201', 'AH36;', '20', '拉伸;冲击', 2, '402204', '备' || :p1, :p3) on conflict do nothing", wtbh[(int)d[i, 0]], d[i, 1], d[i, 2], d[i, 3]);
			return Ui.Open<frmShiYangWeiTuo_Q>("frmShiYangWeiTuo_Q", "ZLGL@HB1@LXHB1");
		}

		private static string Query(frmShiYangWeiTuo_Q fm, string wtbh, string bh, bool jx)
		{
			// Send time is ticked only when neither a number nor a block is given.
			Ui.Get<UltraCheckEditor>(fm, "ulchkSYSJ_Query_S").Checked = wtbh == null && bh == null;
			Ui.Get<UltraDateTimeEditor>(fm, "ulcmeSYSJ_Query_S").Value = Day;
			// The end bound at 23:00 covers all three send times.
			Ui.Get<UltraDateTimeEditor>(fm, "ulcmeSYSJ_Query_E").Value = Day.AddHours(23);
			Ui.Get<UltraCheckEditor>(fm, "ulchkWTBH").Checked = wtbh != null;
			Ui.Get<UltraTextEditor>(fm, "ultxtZBBH_Q").Text = wtbh;
			Ui.Get<UltraCheckEditor>(fm, "ulchkBH_Q").Checked = bh != null;
			Ui.Get<UltraTextEditor>(fm, "ultxtBH_Q").Text = bh;
			Ui.Get<RadioButton>(fm, jx ? "rbtnJXJY" : "rbtnLXJY").Checked = true;
			Ui.Tool(fm, "tlbtnQuery");
			List<string> l = new List<string>();
			foreach (UltraGridRow r in Ui.Get<UltraGrid>(fm, "ulgridQuery").Rows)
				l.Add(r.Cells["WTBH"].Text.Substring(0, 2) + r.Cells["WTBH"].Text.Substring(13) + ":" + r.ChildBands[0].Rows.Count);
			return string.Join(" ", l);
		}

		[Fact]
		public void ScreenOpensWithCombosTodayAndTodaysConsignments()
		{
			frmShiYangWeiTuo_Q fm = Open();
			Ui.Run(() =>
			{
				foreach (string c in new[] { "ulcmeBanCi", "ulcmeBanBie", "ulcmeQYFL", "ulcmeBWDM", "ulcmeHandlers" })
					Assert.True(Ui.Get<UltraComboEditor>(fm, c).Items.Count > 0, c);
				Assert.Equal(DateTime.Today, Ui.Get<UltraDateTimeEditor>(fm, "ulcmeSYSJ_Query_S").DateTime);
				Assert.Equal(DateTime.Today.AddMinutes(23 * 60 + 59), Ui.Get<UltraDateTimeEditor>(fm, "ulcmeSYSJ_Query_E").DateTime);
				List<UltraGridRow> rows = new List<UltraGridRow>(Ui.Get<UltraGrid>(fm, "ulgridQuery").Rows);
				// Expects today's 001 consignment, which is not seeded here, with two details and
				// orange colouring.
				UltraGridRow r = rows.Find(x => x.Cells["WTBH"].Text == "LXHB1" + DateTime.Today.ToString("yyyyMMdd") + "001");
				Assert.Equal(2, r.ChildBands[0].Rows.Count);
				Assert.Equal(Color.Orange, r.Appearance.BackColor);
				Assert.DoesNotContain(rows, x => !x.Cells["WTBH"].Text.StartsWith("LXHB1" + DateTime.Today.ToString("yyyyMMdd")));
				fm.Close();
			});
			Assert.Empty(Ui.Messages);
		}

		[Fact]
		public void QueryBySendTimeNumberAndBlockForLxAndJx()
		{
			frmShiYangWeiTuo_Q fm = Open();
			Ui.Run(() =>
			{
				// 901 has the 不合格 detail and is expected orange; 902 has only a 合格 one and is not.
				Assert.Equal("LX901:2 LX902:1", Query(fm, null, null, false));
				RowsCollection rows = Ui.Get<UltraGrid>(fm, "ulgridQuery").Rows;
				Assert.Equal(Color.Orange, rows[0].Appearance.BackColor);
				Assert.NotEqual(Color.Orange, rows[1].Appearance.BackColor);
				Assert.Equal("LX902:1", Query(fm, "LXHB1" + No.Replace("901", "902"), null, false));
				Assert.Equal("LX901:2", Query(fm, null, "qc-2", false));
				Assert.Equal("JX901:1", Query(fm, null, null, true));
				Assert.Equal("JX901:1", Query(fm, null, "QC-4", true));
				// QC-4 belongs to the JX consignment, so the LX choice finds nothing and the
				// summary is "".
				Assert.Equal("", Query(fm, null, "QC-4", false));
				fm.Close();
			});
			Assert.Empty(Ui.Messages);
		}

		[Fact]
		public void ExpandShowsTheDetailsAndFilterRowTurnsOnAndOff()
		{
			frmShiYangWeiTuo_Q fm = Open();
			Ui.Run(() =>
			{
				Query(fm, null, null, false);
				UltraGrid g = Ui.Get<UltraGrid>(fm, "ulgridQuery");
				UltraCheckEditor expand = Ui.Get<UltraCheckEditor>(fm, "ulchkExpand");
				expand.Checked = true;
				Assert.False(g.Rows[0].ChildBands[0].Rows[1].HiddenResolved);
				expand.Checked = false;
				Assert.True(g.Rows[0].ChildBands[0].Rows[1].HiddenResolved);
				expand.Checked = true;
				Query(fm, null, null, false);
				Assert.True(g.Rows[1].Expanded);
				CheckBox filter = Ui.Get<CheckBox>(fm, "checkBox1");
				// Assumes the grid's first child control is a DataGridView that receives the typed
				// filter text.
				DataGridView view = (DataGridView)g.Controls[0];
				MethodInfo selector = typeof(UltraGrid).GetMethod("RowSelectorText", BindingFlags.NonPublic | BindingFlags.Instance);
				foreach (string no in new[] { "2", "1" }) // the second time on the filter row shown again
				{
					filter.Focus(); // the user clicks the check box
					filter.Checked = true;
					Ui.Click(g, 0, "WTBH");
					Assert.True(view.ContainsFocus); // where the keystrokes go
					view.BeginEdit(true); // as a keystroke does
					Ui.Type(g, "LXHB1" + No.Substring(0, 10) + no);
					// Typing a number ending in 2 hides the 901 row; ending in 1 hides the 902
					// row.
					Assert.Equal(no == "2", g.Rows[0].HiddenResolved);
					Assert.Equal(no == "1", g.Rows[1].HiddenResolved);
					// Takes the first visible view row after index 0 and reads its selector text
					// through the non-public RowSelectorText method.
					Assert.Equal("- 1", selector.Invoke(g, new object[] { view.Rows.Cast<DataGridViewRow>().First(r => r.Visible && r.Index > 0).Index }));
					filter.Checked = false;
					// Unticking the filter shows both rows again.
					Assert.Equal("False False", g.Rows[0].HiddenResolved + " " + g.Rows[1].HiddenResolved);
				}
				fm.Close();
			});
		}

		[Theory]
		[InlineData("tlbtnXLS")]
		[InlineData("tlbtnPrint")]
		public void ExportAndPrintWriteTheChosenConsignment(string tool)
		{
			frmShiYangWeiTuo_Q fm = Open();
			File.Delete("excel_test_out.txt");
			Ui.Run(() =>
			{
				Query(fm, null, null, false);
				UltraGrid g = Ui.Get<UltraGrid>(fm, "ulgridQuery");
				// QC-2 is active, yet both details of consignment 901 are expected in the file.
				g.Rows[0].ChildBands[0].Rows[1].Activate();
				Ui.Tool(fm, tool);
				fm.Close();
			});
			Assert.Empty(Ui.Messages);
			string[] lines = File.ReadAllLines("excel_test_out.txt");
			// The title and header lines are padded with tabs to eight columns. The send time uses
			// the default DateTime text of Day at 08:00.
			Assert.Equal(new[] { "中厚板试样委托单\t\t\t\t\t\t\t", "送样时间：" + Day.AddHours(8) + "\t\t\t班别：乙班\t\t编号：LXHB1" + No + "\t\t",
				"批号或块号\t取样分类\t牌号\t规格\t检验项目集\t试样数\t部位代码\t备注", "QC-1\t400201\tAH36;\t20\t拉伸;冲击\t2\t402204\t备1",
				"QC-2\t400201\tAH36;\t20\t拉伸;冲击\t2\t402204\t备2", "登记人：张军\t送样人：李四\t收样人：李明" }, lines);
		}
	}
}
