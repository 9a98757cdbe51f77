using System;
using System.Windows.Forms;

namespace Core.TelreNex.Client.ZLGL.Common
{
	/// <summary>
	/// 查询选择窗体基类: the toolbar on top, the group box of query fields and the grid that the
	/// choosers derived from it configure in their InitializeComponent.
	/// </summary>
	public class frmQryBase : frmStyleBase
	{
		protected Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
		protected Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		protected Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;

		public frmQryBase()
		{
			this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraToolbarsManager1.DockWithinContainer = this;
			this.Controls.Add(this.ultraGrid1);
			this.Controls.Add(this.ultraGroupBox1);
			this.StartPosition = FormStartPosition.CenterParent;
		}

		/// <summary>Anchors the group box and grid once the chooser has set their bounds and its size.</summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			this.ultraGroupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.ultraGrid1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		}
	}
}
