/*
 * Drives the frmShiYangWeiTuo screen against a shared database: it opens the screen under several
 * line keys, queries the browse tab, exports or prints a consignment, and adds, edits, deletes and
 * sends main records on the edit tab. Expected counts come from lh_sample_consign_main at run
 * time, because other tests add rows. After screen actions the tables are read back to confirm
 * what was stored. Screen work runs inside Ui.Run lambdas, and Ui.Messages is compared afterwards
 * with the prompts each test expects, in order.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Core.TelreNex.Client.ZLGL.Common;
using Core.TelreNex.Server;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Xunit;

namespace ZLGL.Tests
{
	/// <summary>
	/// Placed in the xUnit "server" collection, so it never runs in parallel with the other classes
	/// there; they share the same consignment rows.
	/// </summary>
	[Collection("server")]
	public class ConsignmentMainTests
	{
		/// <summary>
		/// Consignment numbers are a five-character prefix, then this yyyyMMdd date, then a
		/// three-digit sequence, so expected numbers are built as "LXHB1" + Today + "001".
		/// </summary>
		private static readonly string Today = DateTime.Today.ToString("yyyyMMdd");

		[Theory]
		[InlineData("ZLGL@HB1@LXHB1")]
		[InlineData("ZLGL@ZB1@LXZB1")]
		[InlineData("ZLGL@GX1@JXGX1")]
		[InlineData("ZLGL@GX2@LXGX2")]
		public void ScreenOpensWithItsCombosListsAndDefaultsFilled(string key)
		{
			// Characters from index 9 on are the number prefix, for example "ZLGL@GX1@JXGX1" gives
			// "JXGX1". The count is taken before the screen opens, so the grid on open should
			// match it exactly.
			long browsed = SentToday(key.Substring(9));
			frmShiYangWeiTuo fm = Ui.Open<frmShiYangWeiTuo>("frmShiYangWeiTuo", key);
			Ui.Run(() =>
			{
				Assert.True(Ui.Get<UltraComboEditor>(fm, "ulcmeBanCi").Items.Count > 0);
				Assert.True(Ui.Get<UltraComboEditor>(fm, "ulcmeQYFL").Items.Count > 0);
				Assert.Equal("白班", Ui.Get<UltraComboEditor>(fm, "ulcmeBanCi").Text);
				Assert.Equal("甲班", Ui.Get<UltraComboEditor>(fm, "ulcmeBanBie").Text);
				Assert.True(Ui.Get<ListView>(fm, "lvwJYXM").Items.Count > 0);
				Assert.True(Ui.Get<ListView>(fm, "lstvwSteelName").Items.Count > 0);
				Assert.Equal(DateTime.Today, Ui.Get<UltraDateTimeEditor>(fm, "ulcmeSYSJ_Query_S").DateTime);
				// 23 * 60 + 59 = 1439 minutes, so the default range ends at 23:59 of today.
				Assert.Equal(DateTime.Today.AddMinutes(23 * 60 + 59), Ui.Get<UltraDateTimeEditor>(fm, "ulcmeSYSJ_Query_E").DateTime);
				Assert.Equal(browsed, Ui.Get<UltraGrid>(fm, "ulgridQuery").Rows.Count);
				fm.Close();
			});
			Assert.Empty(Ui.Messages);
		}

		/// <summary>Consignments of the prefix sent today (other tests add some).</summary>
		private static long SentToday(string prefix)
		{
			// Only rows whose sendtime is on or after midnight today are counted. Rows with a null
			// sendtime fail the comparison in SQL and are left out.
			return (long)Db.Scalar("select count(*) from lh_sample_consign_main where left(wtbh, 5) = :p0 and sendtime >= current_date", prefix);
		}

		/// <summary>Runs a query on the browse tab with only the given condition ticked.</summary>
		private static UltraGrid Query(frmShiYangWeiTuo fm, string check, string editor, string text)
		{
			// Exactly one box ends up ticked. Passing null for check unticks all three, which the
			// browse test uses to get the "choose at least one condition" prompt.
			foreach (string c in new[] { "ulchkSYSJ_Query_S", "ulchkWTBH", "ulchkBH_Q" })
				Ui.Get<UltraCheckEditor>(fm, c).Checked = c == check;
			// With a null editor, the text boxes keep whatever the previous query typed.
			if (editor != null) Ui.Get<UltraTextEditor>(fm, editor).Text = text;
			Ui.Tool(fm, "tlbtnQuery");
			return Ui.Get<UltraGrid>(fm, "ulgridQuery");
		}

		[Fact]
		public void BrowseQueriesBySendTimeNumberAndBlockWithDetailsFailedOrangeAndExpands()
		{
			frmShiYangWeiTuo fm = Ui.Open<frmShiYangWeiTuo>("frmShiYangWeiTuo", "ZLGL@HB1@LXHB1");
			Ui.Run(() =>
			{
				UltraGrid grid = Query(fm, "ulchkSYSJ_Query_S", null, null);
				Assert.Equal(SentToday("LXHB1"), grid.Rows.Count);
				// The chained assignment sets start and end to the same far-past day, so the
				// send-time query must return no rows.
				Ui.Get<UltraDateTimeEditor>(fm, "ulcmeSYSJ_Query_S").Value = Ui.Get<UltraDateTimeEditor>(fm, "ulcmeSYSJ_Query_E").Value = new DateTime(2000, 1, 1);
				Assert.Equal(0, Query(fm, "ulchkSYSJ_Query_S", null, null).Rows.Count);
				// Consignment 001 is expected to have two details, listed in insert order rather
				// than block order. It is shown orange and starts collapsed until ulchkExpand is
				// ticked.
				grid = Query(fm, "ulchkWTBH", "ultxtZBBH_Q", "LXHB1" + Today + "001");
				Assert.Equal(1, grid.Rows.Count);
				Assert.Equal(new[] { "H5-00101.1", "H5-00090.1" }, new[] { grid.Rows[0].ChildBands[0].Rows[0].Cells["PID_MB_CB_ID"].Text,
					grid.Rows[0].ChildBands[0].Rows[1].Cells["PID_MB_CB_ID"].Text });
				Assert.Equal(Color.Orange, grid.Rows[0].Appearance.BackColor);
				Assert.False(grid.Rows[0].Expanded);
				Ui.Get<UltraCheckEditor>(fm, "ulchkExpand").Checked = true;
				Assert.True(grid.Rows[0].Expanded);
				// The block is typed in lower case and still matches. Rows stay expanded because
				// ulchkExpand is still ticked.
				grid = Query(fm, "ulchkBH_Q", "ultxtBH_Q", "h5-00102.1");
				Assert.Equal(1, grid.Rows.Count);
				Assert.Equal("LXHB1" + Today + "002", grid.Rows[0].Cells["WTBH"].Text);
				Assert.NotEqual(Color.Orange, grid.Rows[0].Appearance.BackColor);
				Assert.True(grid.Rows[0].Expanded);
				// A block number without its ".1" suffix still finds that one consignment, so
				// matching is not exact.
				Assert.Equal("LXHB1" + Today + "002", Query(fm, "ulchkBH_Q", "ultxtBH_Q", "h5-00102").Rows.Single().Cells["WTBH"].Text);
				Assert.Empty(Ui.Messages);
				// All conditions are unticked here. The refusal prompt is the only message
				// expected, because Ui.Messages was asserted empty just before.
				Query(fm, null, null, null);
				fm.Close();
			});
			Assert.Equal(new[] { "由于数据量比较大，请最少选择一个查询条件！" }, Ui.Messages);
		}

		[Theory]
		[InlineData("tlbtnXLS")]
		[InlineData("tlbtnPrint")]
		public void ExportAndPrintWriteTheChosenConsignmentWithItsDetails(string tool)
		{
			// The old output is deleted so the read below sees only what this tool wrote. Both
			// tools are expected to write the same file.
			File.Delete("excel_test_out.txt");
			frmShiYangWeiTuo fm = Ui.Open<frmShiYangWeiTuo>("frmShiYangWeiTuo", "ZLGL@HB1@LXHB1");
			Ui.Run(() =>
			{
				UltraGrid grid = Query(fm, "ulchkWTBH", "ultxtZBBH_Q", "LXHB1" + Today + "001");
				// The second detail is activated, yet both details appear in the output. Choosing
				// any detail selects its whole consignment.
				grid.Rows[0].ChildBands[0].Rows[1].Activate();
				Ui.Tool(fm, tool);
				fm.Close();
			});
			Assert.Empty(Ui.Messages);
			// Expected layout: title, a line with crew and number, column headings, one line per
			// detail in grid order, then the signature line.
			string[] lines = File.ReadAllLines("excel_test_out.txt");
			Assert.Equal("中厚板试样委托单", lines[0].Trim());
			Assert.Contains("班别：甲班", lines[1]);
			Assert.Contains("编号：LXHB1" + Today + "001", lines[1]);
			Assert.Equal("批号或块号\t取样类型\t牌号\t规格\t检验项目集\t试样数\t备注\t验收备注", lines[2]);
			Assert.StartsWith("H5-00101.1\t", lines[3]);
			Assert.StartsWith("H5-00090.1\t", lines[4]);
			Assert.EndsWith("延伸率低", lines[4]);
			Assert.Equal("登记人：张军\t送样人：张军\t收样人：李明", lines[5]);
		}

		/// <summary>Opens the line's screen on the edit tab with the main edit area shown.</summary>
		private static frmShiYangWeiTuo OpenEdit(string key)
		{
			frmShiYangWeiTuo fm = Ui.Open<frmShiYangWeiTuo>("frmShiYangWeiTuo", key);
			Ui.Run(() =>
			{
				// Both steps run in one Ui.Run before returning, so callers get a form already on
				// the edit tab.
				Ui.Tab(fm, 2);
				Ui.MouseDown(Ui.Get<UltraGrid>(fm, "ulgridMain"));
			});
			return fm;
		}

		/// <summary>Adds a main record through the screen; returns its number.</summary>
		private static string Add(frmShiYangWeiTuo fm)
		{
			string wtbh = null;
			Ui.Run(() =>
			{
				Ui.Tool(fm, "tlbtnAdd");
				// The new number is read from the active row of ulgridMain after the add.
				wtbh = Ui.Get<UltraGrid>(fm, "ulgridMain").ActiveRow.Cells["WTBH"].Text;
			});
			return wtbh;
		}

		private static object Main(string wtbh, string col)
		{
			// col is pasted into the SQL text so callers can pass expressions such as duty_c ||
			// '|' || duty_b. Tests expect null once the row is gone.
			return Db.Scalar("select " + col + " from lh_sample_consign_main where wtbh = :p0", wtbh);
		}

		[Fact]
		public void AddEditAndDeleteTheMainRecordWithItsDetails()
		{
			// The key ends in JXGX2, so new numbers take that prefix rather than the LX one.
			frmShiYangWeiTuo fm = OpenEdit("ZLGL@GX2@JXGX2");
			string wtbh = Add(fm);
			Assert.StartsWith("JXGX2" + Today, wtbh);
			// A fresh record carries the default shift and crew, the sender and the unsent status.
			Assert.Equal("白班|甲班|zj001|未发送", Main(wtbh, "duty_c || '|' || duty_b || '|' || sender || '|' || bz"));
			Ui.Run(() =>
			{
				Ui.Get<UltraComboEditor>(fm, "ulcmeBanBie").Text = "乙班";
				Ui.Tool(fm, "tlbtnEdit");
			});
			Assert.Equal("乙班", Main(wtbh, "duty_b"));
			// The detail is inserted directly, so the delete below must raise the extra "has
			// detail records" prompt. The last assert checks that the detail went as well.
			Db.Execute("insert into lh_sample_consign_detail (wtbh, xh, pid_mb_cb_id) values (:p0, 1, 'X2-00001')", wtbh);
			Ui.Run(() =>
			{
				Ui.Tool(fm, "tlbtnDelete");
				Assert.Equal(0, Ui.Get<UltraGrid>(fm, "ulgridMain").Rows.Count);
				fm.Close();
			});
			Assert.Equal(new[] { "您确实要把编辑区域的试样委托单主记录数据增加到系统中吗？", "您确实要修改所选择的试样委托单主记录吗？",
				"您确实要删除所选择的试样委托单主记录吗？", "该试样委托单记录已有明细记录，是否要全部删除？" }, Ui.Messages);
			Assert.Null(Main(wtbh, "wtbh"));
			Assert.Null(Db.Scalar("select wtbh from lh_sample_consign_detail where wtbh = :p0", wtbh));
		}

		[Fact]
		public void FirstSendMarksItSentAndOpensTheNextConsignment()
		{
			frmShiYangWeiTuo fm = OpenEdit("ZLGL@GX1@LXGX1");
			string wtbh = Add(fm);
			Db.Execute("insert into lh_sample_consign_detail (wtbh, xh, pid_mb_cb_id) values (:p0, 1, 'X1-00001')", wtbh);
			string next = null;
			Ui.Run(() =>
			{
				// Clears the add confirmation so that only the send prompts are compared.
				Ui.Messages.Clear();
				Ui.Tool(fm, "tlbtnSend");
				UltraGrid grid = Ui.Get<UltraGrid>(fm, "ulgridMain");
				Assert.Equal("已发送", grid.Rows[0].Cells["BZ"].Text);
				// A successful send adds a second row holding the next consignment. Its number is
				// itself expected as the second message.
				next = grid.Rows[1].Cells["WTBH"].Text;
				Assert.Equal("未发送", grid.Rows[1].Cells["BZ"].Text);
				fm.Close();
			});
			Assert.Equal(new[] { "您确实要发送当前的委托单吗？", next }, Ui.Messages);
			Assert.Equal("已发送", Main(wtbh, "bz"));
			// The next consignment starts unsent, with the default shift and crew.
			Assert.Equal("未发送|白班|甲班", Main(next, "bz || '|' || duty_c || '|' || duty_b"));
		}

		[Fact]
		public void AddWithoutShiftAndSendWithoutDetailsOrAcceptedAreRefused()
		{
			frmShiYangWeiTuo fm = OpenEdit("ZLGL@ZB1@JXZB1");
			string wtbh = Add(fm);
			// The count is taken after the valid add; the refused add must leave it unchanged.
			long count = (long)Db.Scalar("select count(*) from lh_sample_consign_main");
			Ui.Run(() =>
			{
				Ui.Messages.Clear();
				Ui.Tool(fm, "tlbtnSend");
				// With no shift selected, the add is refused as incomplete.
				Ui.Get<UltraComboEditor>(fm, "ulcmeBanCi").SelectedIndex = -1;
				Ui.Tool(fm, "tlbtnAdd");
			});
			// Setting receivetime makes the second send fail with the "already accepted" prompt
			// alone, with no confirmation and no detail check, so that check comes first. The
			// first send asked for confirmation and was then refused for having no details.
			Db.Execute("update lh_sample_consign_main set receivetime = now() where wtbh = :p0", wtbh);
			Ui.Run(() =>
			{
				Ui.Tool(fm, "tlbtnSend");
				fm.Close();
			});
			Assert.Equal(new[] { "您确实要发送当前的委托单吗？", "该试样委托单没有明细记录，不能执行发送操作！",
				"您确实要把编辑区域的试样委托单主记录数据增加到系统中吗？", "您输入的信息的不完整，请检查！", "该委托单已经验收，不能再次进行发送操作。" }, Ui.Messages);
			Assert.Equal("未发送", Main(wtbh, "bz"));
			Assert.Equal(count, (long)Db.Scalar("select count(*) from lh_sample_consign_main"));
		}
	}
}
