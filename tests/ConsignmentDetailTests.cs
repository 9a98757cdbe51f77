/*
 * Drives the detail area of the consignment screen frmShiYangWeiTuo through the Ui helpers and
 * checks both the screen and the rows written to the database. A test opens the screen with a key
 * of the form ZLGL@line@prefix. It then either adds a consignment of its own through
 * NewConsignment or picks a seeded one through Seeded. Next it fills the editor with TypeBlock,
 * Choose and Prepare, and clicks a tool through Press, which yields the last message that tool
 * showed. Each consignment NewConsignment opens is listed in made, and Dispose deletes it with its
 * details when the test ends.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Core.TelreNex.Client.ZLGL.Common;
using Core.TelreNex.Server;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Xunit;

namespace ZLGL.Tests
{
	/// <summary>The detail part of the consignment screen: block info, choosers, test items, details, re-sample commissions, retest notices.</summary>
	[Collection("server")]
	public class ConsignmentDetailTests : IDisposable
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so this list holds only the current test's
		/// consignments.
		/// </summary>
		private readonly List<string> made = new List<string>();

		/// <summary>Removes the consignments the test made, so others find the seeded ones alone.</summary>
		public void Dispose()
		{
			foreach (string wtbh in made)
			{
				// Details go before their main record, the order the server's
				// Del_ShiYangWeiTuo_Main keeps too.
				Db.Execute("delete from lh_sample_consign_detail where wtbh = :p0", wtbh);
				Db.Execute("delete from lh_sample_consign_main where wtbh = :p0", wtbh);
			}
		}

		/// <summary>The line's seeded consignment 001 of today (HB1's is accepted).</summary>
		private static string Accepted(string key) { return key.Substring(key.LastIndexOf('@') + 1) + DateTime.Today.ToString("yyyyMMdd") + "001"; }

		private static string Text(Form f, string name) { return Ui.Get<Control>(f, name).Text; }

		/// <summary>
		/// Texts in the order named, joined with "|", so six empty fields read "|||||".
		/// </summary>
		private static string Join(Form f, params string[] names) { return string.Join("|", names.Select(n => Text(f, n))); }

		/// <summary>Calls a protected member (a key press, a timer tick) as the user or the clock would.</summary>
		private static void Raise(object o, string method, EventArgs e)
		{
			// The binding flags take in inherited non-public instance methods, which is how a
			// control's protected OnKeyDown or a timer's OnTick is reached.
			o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { e });
		}

		/// <summary>The screen as the start opens it, a new consignment of its own added and chosen, the detail area shown.</summary>
		private frmShiYangWeiTuo NewConsignment(string key)
		{
			frmShiYangWeiTuo fm = Ui.Open<frmShiYangWeiTuo>("frmShiYangWeiTuo", key);
			Ui.Run(() =>
			{
				Ui.Tab(fm, 2);
				Ui.MouseDown(Ui.Get<UltraGrid>(fm, "ulgridMain"));
				Ui.Tool(fm, "tlbtnAdd");
				Ui.MouseDown(Ui.Get<UltraGrid>(fm, "ulgridDetail"));
			});
			// strWTBH holds the number of the consignment just opened; tests read its details back
			// by it.
			made.Add(Ui.Get<string>(fm, "strWTBH"));
			Ui.Messages.Clear();
			return fm;
		}

		/// <summary>The screen at the edit tab with the consignment wtbh chosen in the browse.</summary>
		private static frmShiYangWeiTuo Seeded(string key, string wtbh)
		{
			frmShiYangWeiTuo fm = Ui.Open<frmShiYangWeiTuo>("frmShiYangWeiTuo", key);
			Ui.Run(() =>
			{
				// Activates the browse row whose first cell is wtbh; when none matches, no row is
				// activated.
				foreach (UltraGridRow r in Ui.Get<UltraGrid>(fm, "ulgridQuery").Rows)
					if (r.Cells[0].Value.ToString() == wtbh) r.Activate();
				Ui.Tab(fm, 2);
				Ui.MouseDown(Ui.Get<UltraGrid>(fm, "ulgridDetail"));
			});
			Ui.Messages.Clear();
			return fm;
		}

		private static void TypeBlock(Form fm, string block)
		{
			Control bh = Ui.Get<Control>(fm, "ultxtBH");
			bh.Text = block;
			// Enter stands for the user confirming the typed number, which makes the screen look
			// the block up.
			Raise(bh, "OnKeyDown", new KeyEventArgs(Keys.Enter));
		}

		/// <summary>Part, sample count and the suggested test items for the block in the editor.</summary>
		private static void Prepare(Form fm, string part, int count)
		{
			Ui.Get<UltraComboEditor>(fm, "ulcmeBWDM").Value = part;
			Ui.Type(Ui.Get<Control>(fm, "ulnedtSYS"), count.ToString());
			Ui.Get<Button>(fm, "btnCheckItem").PerformClick();
		}

		/// <summary>Clicks a tool and returns the last message box text it showed ("" none).</summary>
		private static string Press(Form fm, string tool)
		{
			Ui.Messages.Clear();
			Ui.Run(() => Ui.Tool(fm, tool));
			// Clearing first keeps earlier messages out of the result.
			return Ui.Messages.Count == 0 ? "" : Ui.Messages[Ui.Messages.Count - 1];
		}

		private static DataRowCollection Details(string wtbh)
		{
			return Db.Query("select * from lh_sample_consign_detail where wtbh = :p0 order by xh", wtbh).Tables[0].Rows;
		}

		private static string Checked(Form fm)
		{
			ListView items = Ui.Get<ListView>(fm, "lvwJYXM");
			string s = "";
			// Ticked items in list order joined by ";", e.g. "拉伸;冲击".
			foreach (ListViewItem i in items.CheckedItems) s += (s == "" ? "" : ";") + i.Text;
			return s;
		}

		/// <summary>
		/// Steel, size, heat number, min height, max height and heat-treatment number, in that
		/// order.
		/// </summary>
		private static readonly string[] Fields = { "ultxtPaiHao", "ultxtGuiGe", "ultxtSmeltingID", "ultxtMinHeight", "ultxtMaxHeight", "txtHeatProcessNo" };

		[Theory]
		[InlineData("ZLGL@HB1@LXHB1", "h5-00101.2", "AH36;|20|5A00101|18|23|RC0001", "HT2024-001")]
		[InlineData("ZLGL@ZB1@LXZB1", "Z5-00202.1", "Q345B;|10|5B00202|8|13|RZ0003", "HT2024-002")]
		[InlineData("ZLGL@GX1@LXGX1", "X1-00301.2", "SWRH82B;|12.5|5C00301|10.5|15.5|", "HT2024-003")]
		[InlineData("ZLGL@GX2@JXGX2", "X2-00401.1", "SWRH82B;|6.5|5D00401|4.5|9.5|", "HT2024-003")]
		public void BlockNumberFillsTheBlockFieldsAndAnUnknownOneClearsThem(string key, string block, string fields, string pact)
		{
			frmShiYangWeiTuo fm = NewConsignment(key);
			Ui.Run(() =>
			{
				TypeBlock(fm, block);
				Assert.Equal(block.ToUpper(), Text(fm, "ultxtBH"));
				// Min height is size minus 2 and max height size plus 3: 20 gives 18 and 23, 12.5
				// gives 10.5 and 15.5.
				Assert.Equal(fields, Join(fm, Fields));
				Assert.Contains("合同号：" + pact, Text(fm, "ultxtAlphy"));
				// The first three characters keep the line prefix, e.g. "h5-" plus "99999.1", a
				// block with no data; btn_brush then clears every block field and the contract
				// text.
				Ui.Get<Control>(fm, "ultxtBH").Text = block.Substring(0, 3) + "99999.1";
				Ui.Get<Button>(fm, "btn_brush").PerformClick();
				Assert.Equal("|||||", Join(fm, Fields));
				Assert.Equal("", Text(fm, "ultxtAlphy"));
				// With the size cleared, each height-range button shows the number message once,
				// giving the two expected below.
				Ui.Get<Button>(fm, "btnSetHeightRange").PerformClick();
				Ui.Get<Button>(fm, "btnSetHeightOK").PerformClick();
				fm.Close();
			});
			Assert.Equal(new[] { "请输入正确的数字！", "请输入正确的数字！" }, Ui.Messages);
		}

		[Theory]
		[InlineData("ZLGL@HB1@LXHB1", "H5-00101.1|AH36;|20|5A00101|18|23", "拉伸;冲击", "40083001")]
		[InlineData("ZLGL@ZB1@LXZB1", "Z5-00201.1|DH36;|12|5B00201|10|15", "拉伸;冲击", "")]
		public void ChoosingADetailRowFillsItsFieldsItemsAndContract(string key, string fields, string items, string multi)
		{
			frmShiYangWeiTuo fm = Seeded(key, Accepted(key));
			Ui.Run(() =>
			{
				Ui.Get<UltraGrid>(fm, "ulgridDetail").Rows[0].Activate();
				Assert.Equal(fields, Join(fm, "ultxtBH", "ultxtPaiHao", "ultxtGuiGe", "ultxtSmeltingID", "ultxtMinHeight", "ultxtMaxHeight"));
				Assert.Contains("合同号：HT2024-001", Text(fm, "ultxtAlphy"));
				Assert.Equal(items, Checked(fm));
				DataTable mul = Ui.Get<DataSet>(fm, "dataSet2").Tables[0];
				// HB1's first detail carries a multi-sample code; ZB1's carries none, so its table
				// is empty.
				Assert.Equal(multi, mul.Rows.Count == 0 ? "" : mul.Rows[0]["CODE_"].ToString());
				fm.Close();
			});
			Assert.Empty(Ui.Messages);
		}

		/// <summary>Clicks ultxtBH's editor button; in the line's chooser selects the blocks given and clicks OK.</summary>
		private static void Choose(Form fm, params string[] blocks)
		{
			Ui.OnNextDialog(f =>
			{
				Ui.Get<RadioButton>(f, "rdbtnAll").Checked = true;
				foreach (UltraGridRow r in Ui.Get<UltraGrid>(f, "ultraGrid1").Rows)
					if (Array.IndexOf(blocks, r.Cells["BILLETID"].Value.ToString()) >= 0)
					{
						// One block is only activated, so OK returns it alone; several are
						// selected as well.
						r.Selected = blocks.Length > 1;
						r.Activate();
					}
				Ui.Tool(f, "tlbtnOK");
			});
			Ui.EditorButton(fm, "ultxtBH");
		}

		[Theory]
		[InlineData("ZLGL@HB1@LXHB1", "H5-00101.2", "H5-00102.1", "AH36;|20|5A00101|18|23|RC0001", "AH36;/20/18/23/5A00101/RC0001|Q345B;/30/28/33/5A00102/RC0002")]
		[InlineData("ZLGL@ZB1@LXZB1", "Z5-00201.1", "Z5-00201.2", "DH36;|12|5B00201|10|15|000000", "DH36;/12/10/15/5B00201/000000|DH36;/14/12/17/5B00201/000000")]
		[InlineData("ZLGL@GX1@LXGX1", "X1-00301.1", "X1-00301.2", "SWRH82B;|12.5|5C00301|10.5|15.5|000000", "SWRH82B;/12.5/10.5/15.5/5C00301/000000|SWRH82B;/12.5/10.5/15.5/5C00301/000000")]
		[InlineData("ZLGL@GX2@JXGX2", "X2-00401.1", "X2-00402.1", "SWRH82B;|6.5|5D00401|4.5|9.5|000000", "SWRH82B;/6.5/4.5/9.5/5D00401/000000|45#;/8/6/11/5D00402/000000")]
		public void ChooserFillsOneBlockAndKeepsSeveralForOneAdd(string key, string a, string b, string fields, string added)
		{
			frmShiYangWeiTuo fm = NewConsignment(key);
			// sel counts the sampling records of blocks a and b taken by zj001.
			string wtbh = Ui.Get<string>(fm, "strWTBH"), sel = "select count(*) from pmcinfo_sel where billetid in (:p0, :p1) and seluser = 'zj001'";
			long taken = (long)Db.Scalar(sel, a, b);
			Ui.Run(() =>
			{
				Choose(fm, a);
				Assert.Equal(a, Text(fm, "ultxtBH"));
				Assert.Equal(fields, Join(fm, Fields));
				Assert.Contains("合同号：HT2024-00", Text(fm, "ultxtAlphy"));
				Choose(fm, a, b);
				Assert.Equal(a + ";" + b + ";", Text(fm, "ultxtBH"));
				Prepare(fm, "402205", 1);
				Assert.NotEqual("", Checked(fm));
			});
			Press(fm, "tlbtnAdd");
			Ui.Run(() => fm.Close());
			DataRowCollection rows = Details(wtbh);
			// One add writes a detail per chosen block in choice order, each with its own values:
			// HB1's second block has size 30, so 28 and 33.
			Assert.Equal(added, string.Join("|", new[] { rows[0], rows[1] }.Select(r => string.Join("/", r["steelname"], r["height_dia"], r["minheight"], r["maxheight"], r["smeltingid"], r["heatprocessno"]))));
			Assert.Equal(a + "|" + b, rows[0]["pid_mb_cb_id"] + "|" + rows[1]["pid_mb_cb_id"]);
			// The count must end exactly two above its start.
			Assert.Equal(taken + 2, Db.Scalar(sel, a, b));
		}

		[Fact]
		public void SuggestedItemsPanesAndMultiSampleTabMakeTheAddedDetail()
		{
			frmShiYangWeiTuo fm = NewConsignment("ZLGL@HB1@LXHB1");
			string wtbh = Ui.Get<string>(fm, "strWTBH");
			Ui.Run(() =>
			{
				TypeBlock(fm, "H5-00102.1");
				Prepare(fm, "402206", 2);
				Assert.Equal("拉伸;弯曲", Checked(fm));
				Ui.Get<Button>(fm, "btnClearItem").PerformClick();
				Assert.Equal("", Checked(fm));
				Ui.Get<Button>(fm, "btnCheckItem").PerformClick();
				Ui.Get<ListView>(fm, "lvwJYXM").Items[0].Checked = true;
				TabControl tabs = Ui.Get<TabControl>(fm, "tabControl1");
				tabs.SelectedIndex = 1;
				DataTable mul = Ui.Get<DataSet>(fm, "dataSet2").Tables[0];
				// The multi-sample tab lists the two suggested codes; the NUM_ of 2 set next is
				// stored as 40082001#2.
				Assert.Equal("40082001;40082002", string.Join(";", mul.Select().Select(r => r["CODE_"].ToString())));
				mul.Rows[0]["NUM_"] = 2;
				tabs.SelectedIndex = 0;
				Control steels = Ui.Get<Control>(fm, "pnlSteelName");
				Ui.EditorButton(fm, "ultxtPaiHao");
				Assert.True(steels.Visible);
				ListView list = Ui.Get<ListView>(fm, "lstvwSteelName");
				// The steel list opens with the block's own steel Q345B ticked.
				Assert.Equal("Q345B", list.CheckedItems[0].Text);
				// Ticking all is refused, and so is ticking none (the two messages asserted
				// below); two ticked steels close the panel and fill the box as "X;Y;".
				foreach (ListViewItem i in list.Items) i.Checked = true;
				Ui.Get<Button>(fm, "btnSetSteelOK").PerformClick();
				foreach (ListViewItem i in list.Items) i.Checked = false;
				Ui.Get<Button>(fm, "btnSetSteelOK").PerformClick();
				list.Items[0].Checked = list.Items[1].Checked = true;
				Ui.Get<Button>(fm, "btnSetSteelOK").PerformClick();
				Assert.False(steels.Visible);
				Assert.Equal(list.Items[0].Text + ";" + list.Items[1].Text + ";", Text(fm, "ultxtPaiHao"));
				Ui.Get<Button>(fm, "btnSetHeightRange").PerformClick();
				Assert.True(Ui.Get<Control>(fm, "pnlHeightRange").Visible);
				Ui.Get<ListBox>(fm, "lstbxHeightFix").SelectedIndex = 1;
				Ui.Get<Button>(fm, "btnSetHeightOK").PerformClick();
				Assert.False(Ui.Get<Control>(fm, "pnlHeightRange").Visible);
				// Fixed choice 1 with size 30 gives 28 and 32.
				Assert.Equal("28|32", Join(fm, "ultxtMinHeight", "ultxtMaxHeight"));
			});
			Assert.Equal(new[] { "至多只能选择3个牌号！", "请至少选择1个牌号！" }, Ui.Messages);
			Press(fm, "tlbtnAdd");
			Ui.Run(() => fm.Close());
			DataRow d = Details(wtbh)[0];
			// Steels as ticked, item 0's code plus the two suggested ones joined by ";", and the
			// multi-sample counts as code#count joined by ";".
			Assert.Equal("H5-00102.1/AH36;Q235B;/30/28/32/2/402206/40080101;40082001;40082002/40082001#2;40082002#1", string.Join("/", d["pid_mb_cb_id"], d["steelname"],
				d["height_dia"], d["minheight"], d["maxheight"], d["samplenumcount"], d["s_type"], d["allphytestcodes"], d["muiphytest"]));
		}

		[Fact]
		public void AddIsRefusedWithItsMessages()
		{
			frmShiYangWeiTuo fm = Ui.Open<frmShiYangWeiTuo>("frmShiYangWeiTuo", "ZLGL@HB1@LXHB1");
			Ui.Run(() =>
			{
				// Querying a block number that no consignment holds leaves no consignment chosen,
				// so the add has no number.
				Ui.Get<UltraCheckEditor>(fm, "ulchkWTBH").Checked = true;
				Ui.Get<Control>(fm, "ultxtZBBH_Q").Text = "LXHB1-NONE";
				Ui.Tool(fm, "tlbtnQuery");
				Ui.Tab(fm, 2);
				Ui.MouseDown(Ui.Get<UltraGrid>(fm, "ulgridDetail"));
				TypeBlock(fm, "H5-00101.2");
				Prepare(fm, "402202", 1);
			});
			Assert.StartsWith("委托单编号为空！", Press(fm, "tlbtnAdd"));
			Ui.Run(() => fm.Close());

			fm = NewConsignment("ZLGL@HB1@LXHB1");
			string wtbh = Ui.Get<string>(fm, "strWTBH");
			// Each call retypes and prepares the block afresh, applies one change, presses Add and
			// compares the last message.
			Action<string, string, Action<Form>, string> refused = (block, part, change, message) =>
			{
				Ui.Run(() =>
				{
					TypeBlock(fm, block);
					Prepare(fm, part, 1);
					if (change != null) change(fm);
				});
				Assert.Equal(message, Press(fm, "tlbtnAdd"));
			};
			// In turn: zero samples, no ticked items, no steel, a roll number without a piece, and
			// an unknown block; none of these writes a detail.
			refused("H5-00101.2", "402202", f => Ui.Get<UltraNumericEditor>(f, "ulnedtSYS").Value = 0, "试样数不能为0，请检查！");
			refused("H5-00101.2", "402202", f => Ui.Get<Button>(f, "btnClearItem").PerformClick(), "您输入的信息的不完整，请检查！");
			refused("H5-00101.2", "402202", f => Ui.Get<Control>(f, "ultxtPaiHao").Text = "", "您输入的信息的不完整，请检查！");
			refused("H5-00101.2", "402202", f => Ui.Get<Control>(f, "ultxtBH").Text = "H5-00101", "不能使用轧批号登记,请输入正确的块号(如：H7-00001.1)！");
			refused("H5-00101.2", "402202", f => Ui.Get<Control>(f, "ultxtBH").Text = "H5-99999.1", "系统中没有该块号的信息，所以无法对该块进行检验，请检查！");
			Assert.Empty(Details(wtbh));
			// Unchanged input ends with the confirmation question, and exactly one detail is
			// written.
			refused("H5-00101.2", "402202", null, "您确实要把编辑区域的试样委托单明细数据增加到系统中吗？");
			Assert.Single(Details(wtbh));
			refused("H5-00101.2", "402202", null, "该试样委托单中已有相同块号和取样类型的记录，请重新选择！");
			// Another block, part and sampling type meets the other duplicate message, the one
			// naming test items.
			refused("H5-00101.1", "402204", f => Ui.Get<UltraComboEditor>(f, "ulcmeQYFL").Value = "400201", "已开过有相同的块号和取样类型、检验项目的委托单记录，请选择其他的块号、取样类型或检验项目！");
			Ui.Run(() => fm.Close());
			Assert.Single(Details(wtbh));

			string accepted = Accepted("ZLGL@HB1@LXHB1");
			fm = Seeded("ZLGL@HB1@LXHB1", accepted);
			Ui.Run(() =>
			{
				TypeBlock(fm, "H5-00101.2");
				Prepare(fm, "402207", 1);
			});
			// Adding to the accepted seeded consignment is refused, and its two details stay.
			Assert.Equal("该试样委托单已经验收，不能再添加新记录！", Press(fm, "tlbtnAdd"));
			Ui.Run(() => fm.Close());
			Assert.Equal(2, Details(accepted).Count);
		}

		[Fact]
		public void AnAddedDetailKeepsItsMultiSampleCountsWhenEdited()
		{
			frmShiYangWeiTuo fm = NewConsignment("ZLGL@HB1@LXHB1");
			string wtbh = Ui.Get<string>(fm, "strWTBH");
			Ui.Run(() =>
			{
				TypeBlock(fm, "H5-00102.1");
				Prepare(fm, "402206", 2);
				Ui.Get<TabControl>(fm, "tabControl1").SelectedIndex = 1;
				Ui.Get<DataSet>(fm, "dataSet2").Tables[0].Rows[0]["NUM_"] = 3;
			});
			Press(fm, "tlbtnAdd");
			// Ticking row 0's UCCHECK picks the new detail for Edit.
			Ui.Run(() => Ui.Click(Ui.Get<UltraGrid>(fm, "ulgridDetail"), 0, "UCCHECK"));
			Assert.EndsWith("吗？", Press(fm, "tlbtnEdit"));
			Ui.Run(() => fm.Close());
			// The edit leaves the count 3 that was set before the add.
			Assert.Equal("40082001#3;40082002#1", Details(wtbh)[0]["muiphytest"]);
		}

		[Fact]
		public void TickedDetailsAreEditedAndDeletedButNotOfAnAcceptedConsignment()
		{
			frmShiYangWeiTuo fm = NewConsignment("ZLGL@ZB1@LXZB1");
			string wtbh = Ui.Get<string>(fm, "strWTBH");
			foreach (string block in new[] { "Z5-00201.1", "Z5-00201.2" })
			{
				Ui.Run(() =>
				{
					TypeBlock(fm, block);
					Prepare(fm, "402203", 1);
				});
				Assert.EndsWith("吗？", Press(fm, "tlbtnAdd"));
			}
			UltraGrid grid = Ui.Get<UltraGrid>(fm, "ulgridDetail");
			Ui.Run(() =>
			{
				// Only row 0 is ticked, so the edit changes only the first detail.
				Ui.Click(grid, 0, "UCCHECK");
				Ui.Type(Ui.Get<Control>(fm, "ulnedtSYS"), "3");
				Ui.Get<UltraComboEditor>(fm, "ulcmeQYFL").Value = "420102";
				Ui.Get<Control>(fm, "ultxtBeiZhu").Text = "改样";
			});
			Assert.EndsWith("吗？", Press(fm, "tlbtnEdit"));
			// The second detail keeps count 1, sampling type 420101 and an empty memo.
			Assert.Equal("3/420102/改样|1/420101/", string.Join("|", Db.Query("select samplenumcount, samplingtype, memo from lh_sample_consign_detail where wtbh = :p0 order by xh", wtbh)
				.Tables[0].Select().Select(r => r[0] + "/" + r[1] + "/" + r[2])));
			Ui.Run(() =>
			{
				// Only the second detail is deleted, so after these two clicks only row 1 is
				// ticked.
				Ui.Click(grid, 0, "UCCHECK");
				Ui.Click(grid, 1, "UCCHECK");
			});
			Assert.EndsWith("吗？", Press(fm, "tlbtnDelete"));
			Ui.Run(() => fm.Close());
			Assert.Equal("Z5-00201.1", Details(wtbh).Cast<DataRow>().Single()["pid_mb_cb_id"]);

			string accepted = Accepted("ZLGL@HB1@LXHB1");
			fm = Seeded("ZLGL@HB1@LXHB1", accepted);
			Ui.Run(() => Ui.Get<UltraGrid>(fm, "ulgridDetail").Rows[0].Cells["UCCHECK"].Value = true);
			Assert.Equal("该试样委托单已经验收，不能再修改！", Press(fm, "tlbtnEdit"));
			Assert.Equal("该试样委托单已经验收，不能删除！", Press(fm, "tlbtnDelete"));
			Ui.Run(() => fm.Close());
			// Both details stay, the first still with 2 samples.
			Assert.Equal("2/2", string.Join("/", Details(accepted).Count, Details(accepted)[0]["samplenumcount"]));
		}

		[Fact]
		public void ReSampleCommissionsAreQueriedAndTheTickedOneConfirmed()
		{
			// The id returned lets the last check read this commission's sign.
			int id = Convert.ToInt32(Db.Scalar("insert into lh_sample_addconsign (plid, applyer, applytime, rollnumber, billetid, steeltype, recheckcontent)"
				+ " values ('4001GX1', 'lm002', now(), 'X1-00301', 'X1-00301.2', 'SWRH82B', '顶锻补样') returning id"));
			frmShiYangWeiTuo fm = Ui.Open<frmShiYangWeiTuo>("frmShiYangWeiTuo", "ZLGL@GX1@LXGX1");
			UltraGrid grid = Ui.Get<UltraGrid>(fm, "ulgridBYWT");
			string rows = null;
			// Opens tab 3, filters by received state at the given combo index, queries, and
			// returns each row's BILLETID followed by its column 1 text.
			Func<int, string> query = state =>
			{
				Ui.Run(() =>
				{
					Ui.Tab(fm, 3);
					Ui.Get<UltraCheckEditor>(fm, "ulchkJSQK").Checked = true;
					Ui.Get<UltraComboEditor>(fm, "ulcmeJSQK").SelectedIndex = state;
					Ui.Tool(fm, "tlbtnQuery");
					rows = string.Join(",", grid.Rows.Select(r => r.Cells["BILLETID"].Text + r.Cells[1].Text));
				});
				return rows;
			};
			// Index 2 lists the unreceived ones: X1-00301.1 and the new X1-00301.2.
			Assert.Equal("X1-00301.1未接收,X1-00301.2未接收", query(2));
			Ui.Run(() =>
			{
				// The tick column is taken by position, column 8 of band 0; row 1 is the new
				// commission.
				Ui.Click(grid, 1, grid.DisplayLayout.Bands[0].Columns[8].Key);
			});
			// The first OK confirms without a message; a second one is refused.
			Assert.Equal("", Press(fm, "tlbtnOK"));
			Assert.Equal("该补样委托记录已经接收，不需要再次确认！", Press(fm, "tlbtnOK"));
			Assert.Equal("X1-00301.2已接收", query(1));
			Ui.Run(() =>
			{
				Ui.Get<UltraDateTimeEditor>(fm, "uldteSQSJ_S").Value = DateTime.Today.AddDays(-3);
				Ui.Get<UltraDateTimeEditor>(fm, "uldteSQSJ_E").Value = DateTime.Today.AddDays(-2);
			});
			// A range of three to two days back holds none of them.
			Assert.Equal("", query(0));
			Ui.Run(() => fm.Close());
			Assert.Equal("1", Db.Scalar("select qualityinceptsign from lh_sample_addconsign where id = :p0", id));
		}

		[Fact]
		public void RetestNoticeIsConfirmedAndTheTimerColoursItsTab()
		{
			frmShiYangWeiTuo fm = Ui.Open<frmShiYangWeiTuo>("frmShiYangWeiTuo", "ZLGL@GX2@JXGX2");
			UltraGrid grid = Ui.Get<UltraGrid>(fm, "ulgridFYTZ");
			UltraTab tab = null;
			Ui.Run(() =>
			{
				tab = Ui.Get<UltraTabControl>(fm, "ultabSYWT").Tabs[4];
				// A tick forced through the protected OnTick colours tab 4 red before any
				// confirmation.
				Raise(Ui.Get<Timer>(fm, "timeFYTZ"), "OnTick", EventArgs.Empty);
				Assert.Equal(Color.Red, tab.Appearance.BackColor);
				Ui.Tab(fm, 4);
				Ui.Get<UltraDateTimeEditor>(fm, "uldteFYTZ_S").Value = DateTime.Today;
				Ui.Get<UltraDateTimeEditor>(fm, "uldteFYTZ_E").Value = DateTime.Today;
				Ui.Get<UltraCheckEditor>(fm, "ulchkFYSJ").Checked = true;
				// Today's notices at filter index 2 give exactly one; XZJL is its tick column.
				Ui.Get<UltraComboEditor>(fm, "ulcmeFYJS").SelectedIndex = 2;
				Ui.Tool(fm, "tlbtnQuery");
				Assert.Equal("X2-00401.1", grid.Rows.Single().Cells["ORI_CBID"].Text);
				Ui.Click(grid, 0, "XZJL");
			});
			Assert.Equal("", Press(fm, "tlbtnOK"));
			// Confirming turns the tab white again.
			Ui.Run(() => Assert.Equal(Color.White, tab.Appearance.BackColor));
			Assert.Equal("该复样通知已经接收，不需要再次确认！", Press(fm, "tlbtnOK"));
			Ui.Run(() => fm.Close());
			// The affirm time must lie within the last minute, so an older confirmation does not
			// match.
			Assert.Equal("zj001", Db.Scalar("select affirmer from lh_retest_msg where ori_cbid = 'X2-00401.1' and affirmtime > now() - interval '1 minute'"));
		}
	}
}
