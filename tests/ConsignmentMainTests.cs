using System.Data;
using System.Windows.Forms;
using Core.TelreNex.Client.ZLGL.Common;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace ZLGL.Tests
{
	[Collection("server")]
	public class ConsignmentMainTests
	{
		[Theory]
		[InlineData("ZLGL@HB1@LXHB1", 2)]
		[InlineData("ZLGL@GX1@JXGX1", 0)]
		public void ScreenOpensWithItsCombosListsAndDefaultsFilled(string key, int browsed)
		{
			frmShiYangWeiTuo fm = Ui.Open<frmShiYangWeiTuo>("frmShiYangWeiTuo", key);
			Ui.Run(() =>
			{
				Assert.True(Ui.Get<UltraComboEditor>(fm, "ulcmeBanCi").Items.Count > 0);
				Assert.Equal("白班", Ui.Get<UltraComboEditor>(fm, "ulcmeBanCi").Text);
				Assert.Equal("甲班", Ui.Get<UltraComboEditor>(fm, "ulcmeBanBie").Text);
				Assert.True(Ui.Get<ListView>(fm, "lvwJYXM").Items.Count > 0);
				Assert.True(Ui.Get<ListView>(fm, "lstvwSteelName").Items.Count > 0);
				Assert.Equal(browsed, Ui.Get<UltraGrid>(fm, "ulgridQuery").Rows.Count);
				fm.Close();
			});
			Assert.Empty(Ui.Messages);
		}
	}
}
