/*
 * Opens frmShiYangWeiTuo through Ui with two argument sets and checks two things: the style base
 * class colours the screen's grids, editors and group boxes, and its private AddOperateHistoryRec
 * writes a row to sys_operatehistory. Control access runs inside Ui.Run, on the UI thread; the
 * database is read only after the form has closed.
 */
using System.Drawing;
using System.Reflection;
using Core.TelreNex.Client.ZLGL.Common;
using Core.TelreNex.Server;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace ZLGL.Tests
{
	[Collection("server")]
	public class StyleBaseTests
	{
		[Fact]
		public void LoadStylesTheScreensControlsByTypeAndBandCount()
		{
			frmShiYangWeiTuo fm = Ui.Open<frmShiYangWeiTuo>("frmShiYangWeiTuo", "ZLGL@HB1@LXHB1");
			Ui.Run(() =>
			{
				// ulgridQuery has two bands, so the header colour of band 1 and the row colour of
				// band 0 are checked separately; ulgridMain is checked at layout level.
				UltraGrid twoBands = Ui.Get<UltraGrid>(fm, "ulgridQuery");
				Assert.Equal(Color.FromArgb(233, 242, 199), twoBands.DisplayLayout.Bands[1].Override.HeaderAppearance.BackColor);
				Assert.Equal(Color.LightGray, twoBands.DisplayLayout.Bands[0].Override.RowAppearance.BackColor);
				Assert.Equal(Color.LightSteelBlue, Ui.Get<UltraGrid>(fm, "ulgridMain").DisplayLayout.Override.HeaderAppearance.BackColor);
				Assert.Equal(Color.LightCyan, Ui.Get<UltraTextEditor>(fm, "ultxtBH").Appearance.BackColor);
				Assert.Equal(Color.Gainsboro, Ui.Get<UltraGroupBox>(fm, "ultraGroupBox1").BackColor);
				fm.Close();
			});
		}

		[Fact]
		public void AddOperateHistoryRecStoresTheUsersActionOnTheServer()
		{
			frmShiYangWeiTuo fm = Ui.Open<frmShiYangWeiTuo>("frmShiYangWeiTuo", "ZLGL@ZB1@LXZB1");
			Ui.Run(() =>
			{
				// The method is non-public, so it is reached by reflection. Its arguments are
				// action, table, key values and memo, and the memo lets the query below find this
				// row.
				typeof(frmStyleBase).GetMethod("AddOperateHistoryRec", BindingFlags.NonPublic | BindingFlags.Instance)
					.Invoke(fm, new object[] { "删除", "LH_Sample_Consign_Main", "LXZB120261218001", "history test" });
				fm.Close();
			});
			// The columns are joined with '|' so that one scalar comparison covers login name,
			// action, table and key values.
			Assert.Equal("张军|删除|LH_Sample_Consign_Main|LXZB120261218001", Db.Scalar(
				"select loginname || '|' || action || '|' || tablename || '|' || pkvals from sys_operatehistory where memo = 'history test'"));
		}
	}
}
