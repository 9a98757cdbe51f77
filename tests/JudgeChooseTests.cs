/*
 * Runs Program.Main with "frmJudgeChoose" arguments (line, catalog, steel name, a flag) and works
 * the chooser dialog through a callback. Whatever the program writes to the console is taken as
 * its result.
 */
using System;
using System.Drawing;
using System.IO;
using Core.TelreNex.Client.ZLGL.Common;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace ZLGL.Tests
{
	[Collection("server")]
	public class JudgeChooseTests
	{
		/// <summary>
		/// Console.Out is redirected around the run and restored in finally, even when Main throws.
		/// The callback is registered before Main starts. Output is trimmed, and a cancel yields
		/// "".
		/// </summary>
		private static string RunChooser(Action<System.Windows.Forms.Form> user, params string[] args)
		{
			StringWriter output = new StringWriter();
			TextWriter old = Console.Out;
			Console.SetOut(output);
			try
			{
				Ui.OnNextDialog(user);
				Ui.Run(() => Program.Main(args));
			}
			finally { Console.SetOut(old); }
			return output.ToString().Trim();
		}

		[Fact]
		public void StartPreselectsTheFirstSteelAndOkHandsItBack()
		{
			string result = RunChooser(f => Ui.Get<UltraButton>(f, "btnOK").PerformClick(),
				"frmJudgeChoose", "4001HB1", "400403", "AH36", "true");
			// The result is six tab-separated fields for the preselected steel.
			Assert.Equal("401103\t403002\tAH36\t0\tN 正火态\t102902", result);
		}

		[Fact]
		public void CatalogListsItsSteelsWithInvalidOnesRedAndFilteredOut()
		{
			UltraGrid grid = null;
			string result = RunChooser(f =>
			{
				Ui.Get<UltraComboEditor>(f, "ulcmeCatalog").Value = "400404";
				grid = Ui.Get<UltraGrid>(f, "ultraGrid1");
				Ui.Get<UltraButton>(f, "btnCancel").PerformClick();
			}, "frmJudgeChoose", "4001HB1", "", "", "false");
			Assert.Equal("", result);
			Assert.Equal("Q370qD", grid.Rows[0].Cells["STEELNAME"].Text);
			Assert.Equal(Color.Red, grid.Rows[0].Appearance.BackColor);
			// The invalid steel stays in the grid, coloured red, but is filtered out.
			Assert.True(grid.Rows[0].IsFilteredOut);
		}

		[Fact]
		public void GxLineTakesItsCatalogsFromItsSteelNames()
		{
			UltraComboEditor catalog = null;
			RunChooser(f =>
			{
				catalog = Ui.Get<UltraComboEditor>(f, "ulcmeCatalog");
				Ui.Get<UltraGrid>(f, "ultraGrid1").Rows[0].Activate();
				Ui.Get<UltraButton>(f, "btnOK").PerformClick();
			}, "frmJudgeChoose", "4001GX1", "", "", "false");
			// For a GX line the catalog list starts with an all entry, followed by values taken
			// from steel names.
			Assert.Equal("全部", catalog.Items[0].DisplayText);
			Assert.Equal("SWRH", catalog.Items[1].DataValue);
		}
	}
}
