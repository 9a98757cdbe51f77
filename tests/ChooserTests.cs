/*
 * Exercises the three block choosers (HB1's frmPMCInfo_ZH, ZB1's frm_KCZChoose and the GX lines'
 * frm_KCXChoose) through the Ui helpers against the database that Db reaches. Seed writes the same
 * pattern of blocks into the line's block table. Open seeds, shows the chooser and queries the
 * seeded day, and Ids reads back the grid order that most tests compare. Tests then flip the
 * grouping boxes, row mode, sorting and range inputs, or drive a chooser as a dialog, and check
 * grid contents, cell marks, refusal messages and the OutInfo handed back.
 */
using System;
using System.Collections.Generic;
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
	/// <summary>
	/// The "server" collection keeps xUnit from running these tests in parallel with the other
	/// classes of that collection, which read and write the same tables.
	/// </summary>
	[Collection("server")]
	public class ChooserTests
	{
		/// <summary>
		/// Fixed once per run at 40 days back, so a Day..Day query takes in the blocks seeded at
		/// Day plus one hour but not block 003.1, seeded a day earlier.
		/// </summary>
		private static readonly DateTime Day = DateTime.Today.AddDays(-40);

		/// <summary>Blocks Q{line}-001.1..4 (roll 1: steels A/B, sizes 10/12) and Q{line}-002.1 entered 40 days ago; 001.1 in store, judged, no sampling type;
		/// Q{line}-003.1, with no roll, steel or size, the day before.</summary>
		private static void Seed(string line)
		{
			// With line HB1 this gives "QHB1-00", so suffix "1.1" makes block QHB1-001.1 and roll
			// suffix "1" makes roll QHB1-001; the prefix is seven characters for every line.
			string p = "Q" + line + "-00";
			// Per block: number suffix, roll suffix, steel (stored as both order steel and plan
			// card), size and sampling type; only 1.1 has no sampling type.
			object[,] b = { { "1.1", "1", "A", 10, null }, { "1.2", "1", "A", 10, "400201" }, { "1.3", "1", "A", 12, "400201" }, { "1.4", "1", "B", 10, "400201" }, { "2.1", "2", "A", 10, "400201" } };
			string table = line == "HB1" ? "zjh_renew_units" : line == "ZB1" ? "kcz_turnofflist" : "zjx1_renew_units";
			// Row 0 (block 1.1) alone gets the other storage and judged state codes, which
			// AssertMarks expects in red; on conflict do nothing lets every test reseed over rows
			// already there.
			for (int i = 0; i < 5; i++)
				Db.Execute("insert into " + table + " (billetid, rollnumber, orderno, ordersteel, plancardnumber, ply, stoveno, storagestatus, determinantstate, samplingtype,"
					+ " intime, rcl_state) values (:p0, :p1, 'DD0001', :p2, :p2, :p3, 'L1', :p4, :p5, :p6, :p7, 'RC9') on conflict do nothing",
					p + b[i, 0], p + b[i, 1], b[i, 2], b[i, 3], i == 0 ? "501601" : "501602", i == 0 ? "500301" : "500302", b[i, 4], Day.AddHours(1));
			// Block 003.1 gets only its number and a time a day before Day, so its roll, steel and
			// size are null.
			Db.Execute("insert into " + table + " (billetid, intime) values (:p0, :p1) on conflict do nothing", p + "3.1", Day.AddDays(-1));
		}

		private static Form Chooser(string line)
		{
			// The cast to Form gives the nested conditional a common type; every line other than
			// HB1 and ZB1 goes to frm_KCXChoose.
			return line == "HB1" ? new frmPMCInfo_ZH(new int[] { 1, 2 }, "ZLGL@HB1@LXHB1", "试样委托") : line == "ZB1" ? (Form)new frm_KCZChoose() : new frm_KCXChoose(line);
		}

		/// <summary>Shows the chooser (its Load queries today), then queries the seeded day.</summary>
		private static Form Open(string line)
		{
			Seed(line);
			Form f = null;
			Ui.Run(() =>
			{
				f = Chooser(line);
				f.Show();
				Ui.Get<UltraDateTimeEditor>(f, "uldtpTime1").Value = Day;
				Ui.Get<UltraDateTimeEditor>(f, "uldtpTime2").Value = Day;
				Ui.Tool(f, "tlbtnQuery");
			});
			// Dropping the messages of the Load and the first query leaves each test's final check
			// on Ui.Messages with only its own steps.
			Ui.Messages.Clear();
			return f;
		}

		private static string Ids(Form f)
		{
			List<string> l = new List<string>();
			// Substring(7) strips the seven-character prefix, so QHB1-001.3 reads as 1.3; the
			// result keeps grid order.
			foreach (UltraGridRow r in Ui.Get<UltraGrid>(f, "ultraGrid1").Rows) l.Add(r.Cells["BILLETID"].Text.Substring(7));
			return string.Join(" ", l);
		}

		private static void ClickHeader(UltraGrid g, int column)
		{
			// Reaches the grid's non-public OnHeaderClick by reflection, passing g.Controls[0] as
			// sender, row index -1 for the header and one left click at 5,5.
			typeof(UltraGrid).GetMethod("OnHeaderClick", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(g, new object[] { g.Controls[0], new DataGridViewCellMouseEventArgs(column, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)) });
		}

		[Theory]
		[InlineData("ZLGL@HB1@LXHB1", "H5-00101.1", "H5-00102.1", "AH36;", "20", "5A00101")]
		[InlineData("ZLGL@ZB1@LXZB1", "Z5-00201.1", "Z5-00202.1", "DH36;", "12", "5B00201")]
		[InlineData("ZLGL@GX2@LXGX2", "X2-00401.1", "X2-00402.1", "SWRH82B;", "6.5", "5D00401")]
		public void BlockButtonTakesTheSeveralChosenBlocksIntoTheDetail(string key, string b1, string b2, string steel, string size, string heat)
		{
			frmShiYangWeiTuo fm = Ui.Open<frmShiYangWeiTuo>("frmShiYangWeiTuo", key);
			// Registered before the editor button is clicked, this handler answers the chooser
			// that button opens.
			Ui.OnNextDialog(f =>
			{
				foreach (UltraGridRow r in Ui.Get<UltraGrid>(f, "ultraGrid1").Rows)
					if (r.Cells["BILLETID"].Text == b1 || r.Cells["BILLETID"].Text == b2) r.Selected = true;
				Ui.Tool(f, "tlbtnOK");
			});
			Ui.Run(() =>
			{
				Ui.Tab(fm, 2);
				Ui.MouseDown(Ui.Get<UltraGrid>(fm, "ulgridDetail"));
				Ui.EditorButton(fm, "ultxtBH");
				UltraTextEditor bh = Ui.Get<UltraTextEditor>(fm, "ultxtBH");
				// Several chosen blocks come back as one text, each followed by ";", while
				// CBIDList keeps them apart.
				Assert.Equal(b1 + ";" + b2 + ";", bh.Text);
				Assert.Equal(new[] { b1, b2 }, Ui.Get<string[]>(fm, "CBIDList"));
				Assert.True(Ui.Get<bool>(fm, "bAdds"));
				// Steel, size and heat number are those of the first block, b1.
				Assert.Equal(steel, Ui.Get<UltraTextEditor>(fm, "ultxtPaiHao").Text);
				Assert.Equal(size, Ui.Get<UltraTextEditor>(fm, "ultxtGuiGe").Text);
				Assert.Equal(heat, Ui.Get<UltraTextEditor>(fm, "ultxtSmeltingID").Text);
				// Max height is size plus 3: 20 gives 23, 12 gives 15, 6.5 gives 9.5.
				Assert.Equal((float.Parse(size) + 3).ToString(), Ui.Get<UltraTextEditor>(fm, "ultxtMaxHeight").Text);
				fm.Close();
			});
			Assert.Empty(Ui.Messages);
		}

		[Theory]
		[InlineData("HB1")]
		[InlineData("ZB1")]
		[InlineData("GX1")]
		public void TimeRangeQueryGivesOneRowPerRollSteelAndSizeOrAllRowsWithMarks(string line)
		{
			Form f = Open(line);
			Ui.Run(() =>
			{
				Assert.True(f.ClientRectangle.Contains(Ui.Get<UltraGrid>(f, "ultraGrid1").Bounds));
				Assert.True(f.ClientRectangle.Contains(Ui.Get<Control>(f, "ultraGroupBox1").Bounds));
				// One row per roll, steel and size, the first block of each group kept: roll 1 has
				// A/10 (1.1 and 1.2), A/12 (1.3) and B/10 (1.4), roll 2 has 2.1.
				Assert.Equal("1.1 1.3 1.4 2.1", Ids(f));
				Ui.Get<CheckBox>(f, "chkS_Height").Checked = false;
				// Without size, 1.3 joins 1.1's group; without steel as well, 1.4 joins it too,
				// leaving one row per roll.
				Assert.Equal("1.1 1.4 2.1", Ids(f));
				Ui.Get<CheckBox>(f, "chkS_OrderSteel").Checked = false;
				Assert.Equal("1.1 2.1", Ids(f));
				Ui.Get<RadioButton>(f, "rdbtnAll").Checked = true;
				Assert.Equal("1.1 1.2 1.3 1.4 2.1", Ids(f));
				Assert.False(Ui.Get<CheckBox>(f, "chkS_Height").Enabled);
				AssertMarks(f, line);
				Ui.Get<RadioButton>(f, "rdbtnOne").Checked = true;
				Ui.Get<CheckBox>(f, "chkS_OrderSteel").Checked = Ui.Get<CheckBox>(f, "chkS_Height").Checked = true;
				// The day before must still give block 003.1, although its roll, steel and size
				// are all null.
				Ui.Get<UltraDateTimeEditor>(f, "uldtpTime1").Value = Ui.Get<UltraDateTimeEditor>(f, "uldtpTime2").Value = Day.AddDays(-1);
				Ui.Tool(f, "tlbtnQuery");
				Assert.Equal("3.1", Ids(f));
				f.Close();
			});
			Assert.Empty(Ui.Messages);
		}

		private static void AssertMarks(Form f, string line)
		{
			RowsCollection rows = Ui.Get<UltraGrid>(f, "ultraGrid1").Rows;
			// In all-rows order row 0 is 1.1, the block with no sampling type and the other state
			// codes; row 1 is 1.2.
			Assert.Equal(Color.Yellow, rows[0].Cells["SAMPLINGTYPE"].Appearance.BackColor);
			Assert.NotEqual(Color.Yellow, rows[1].Cells["SAMPLINGTYPE"].Appearance.BackColor);
			Assert.Equal(Color.Red, rows[0].Cells["STORAGESTATUS"].Appearance.ForeColor);
			Assert.Equal(Color.Red, rows[0].Cells["DETERMINANTSTATE"].Appearance.ForeColor);
			Assert.NotEqual(Color.Red, rows[1].Cells["STORAGESTATUS"].Appearance.ForeColor);
		}

		[Theory]
		[InlineData("HB1")]
		[InlineData("ZB1")]
		[InlineData("GX1")]
		public void HeaderClickSortsOnlyWhileSortingIsAllowed(string line)
		{
			Form f = Open(line);
			Ui.Run(() =>
			{
				UltraGrid g = Ui.Get<UltraGrid>(f, "ultraGrid1");
				CheckBox sort = Ui.Get<CheckBox>(f, "chkAllowSort");
				sort.Checked = false;
				ClickHeader(g, 0);
				Assert.Equal("1.1 1.3 1.4 2.1", Ids(f));
				sort.Checked = true;
				ClickHeader(g, 0);
				ClickHeader(g, 0);
				// After two clicks on column 0 the rows are in descending block order.
				Assert.Equal("2.1 1.4 1.3 1.1", Ids(f));
				sort.Checked = false;
				string before = "1.1 1.3 1.4 2.1";
				// Unticking sorting restores query order without a new query, and later clicks
				// leave it.
				Assert.Equal(before, Ids(f));
				ClickHeader(g, 0);
				Assert.Equal(before, Ids(f));
				f.Close();
			});
		}

		[Theory]
		[InlineData("HB1")]
		[InlineData("ZB1")]
		[InlineData("GX1")]
		public void BlockNumberRangeQueryGivesTheBlocksBetween(string line)
		{
			Form f = Open(line);
			Ui.Run(() =>
			{
				Ui.Get<RadioButton>(f, "rdbtnAll").Checked = true;
				Ui.Get<RadioButton>(f, "rdbtnSlabNoQ").Checked = true;
				Ui.Get<UltraTextEditor>(f, "ultxtBegin").Text = "Q" + line + "-001.2";
				Ui.Get<UltraTextEditor>(f, "ultxtEnd").Text = "Q" + line + "-001.4";
				Ui.Tool(f, "tlbtnQuery");
				// Both ends count: 001.2..001.4 gives three blocks and skips 1.1 and 2.1.
				Assert.Equal("1.2 1.3 1.4", Ids(f));
				f.Close();
			});
			Assert.Empty(Ui.Messages);
		}

		[Theory]
		[InlineData("HB1")]
		[InlineData("ZB1")]
		[InlineData("GX1")]
		public void QueryRefusesAReversedTimeRangeAndAnEmptyBlockNumber(string line)
		{
			Form f = Open(line);
			Ui.Run(() =>
			{
				// Start after end refuses the query; block-number mode with an empty begin box
				// refuses too, so the grid keeps the seeded rows.
				Ui.Get<UltraDateTimeEditor>(f, "uldtpTime1").Value = Day.AddDays(1);
				Ui.Tool(f, "tlbtnQuery");
				Ui.Get<RadioButton>(f, "rdbtnSlabNoQ").Checked = true;
				Ui.Tool(f, "tlbtnQuery");
				Assert.Equal("1.1 1.3 1.4 2.1", Ids(f));
				f.Close();
			});
			Assert.Equal(new[] { "请选择正确的时间范围！", "请输入要查询的板块号!" }, Ui.Messages);
		}

		[Theory]
		[InlineData("HB1", "RC9")]
		[InlineData("ZB1", "RC9")]
		[InlineData("GX1", "000000")]
		public void OkHandsBackTheActiveBlockAndCloseNothing(string line, string rcl)
		{
			Seed(line);
			Form f = null;
			DialogResult ok = DialogResult.None, close = DialogResult.None;
			Ui.OnNextDialog(d =>
			{
				Ui.Get<UltraDateTimeEditor>(d, "uldtpTime1").Value = Day;
				Ui.Get<UltraDateTimeEditor>(d, "uldtpTime2").Value = Day;
				Ui.Tool(d, "tlbtnQuery");
				// Row 1 in grouped order is 1.3; it is activated, not selected, so OK hands back
				// the active block alone.
				Ui.Get<UltraGrid>(d, "ultraGrid1").Rows[1].Activate();
				Ui.Tool(d, "tlbtnOK");
			});
			Ui.Run(() => { f = Chooser(line); ok = f.ShowDialog(); });
			Globals.PMCInfo info = Ui.Get<Globals.PMCInfo>(f, "OutInfo");
			Assert.Equal(DialogResult.OK, ok);
			Assert.Equal(new[] { "Q" + line + "-001.3" }, info.strZBBH);
			// HB1 and ZB1 return the seeded rcl_state RC9, the GX1 chooser 000000.
			Assert.Equal(rcl, info.strRCLH[0]);
			Ui.OnNextDialog(d => Ui.Tool(d, "tlbtnClose"));
			Ui.Run(() => { f = Chooser(line); close = f.ShowDialog(); });
			Assert.NotEqual(DialogResult.OK, close);
			Assert.Null(Ui.Get<Globals.PMCInfo>(f, "OutInfo").strZBBH);
		}
	}
}
