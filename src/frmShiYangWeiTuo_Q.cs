/*
 * Queries sample commission sheets from a remote server, shows them as a master grid with
 * expandable detail rows, and exports the active sheet to Excel for preview or printing. On load,
 * the form takes a line code from its Key, fills hidden lookup editors and sets today's time
 * range, then runs the first query. `LoadData` replaces the grid's data source with the server's
 * `DataSet` and highlights masters whose details contain a failed item. Toolbar clicks go to
 * `LoadData` or `ExportData` by tool key. The line code `strCX` is shared state, so `GetTableName`
 * must run before `LoadData`, and `ExportData` reads cells by position and depends on the designer
 * column order.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data;

namespace Core.TelreNex.Client.ZLGL.Common
{
	/// <summary>
	/// Query-only form: the toolbar offers query, Excel export, print and close, and every grid
	/// column is read-only.
	/// </summary>
	public class frmShiYangWeiTuo_Q : frmStyleBase
	{
		private System.Windows.Forms.Panel panel1;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.Misc.UltraLabel ullblSYSJ_Query_E;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ulchkSYSJ_Query_S;
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultlbrmSYWT;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultabSYWT;
		/// <summary>
		/// Designer data set whose relation `ReltnSYWT` links `dtSYWT_Main` to `dtSYWT_Detail` on
		/// `WTBH`; its table and relation names are the keys of the grid's two band layouts, and
		/// `LoadData` swaps in the server's data set in its place.
		/// </summary>
		private System.Data.DataSet dsSYWT;
		private System.Data.DataColumn dataColumn19;
		private System.Data.DataColumn dataColumn20;
		private System.Data.DataColumn dataColumn21;
		private System.Data.DataColumn dataColumn22;
		private System.Data.DataColumn dataColumn23;
		private System.Data.DataColumn dataColumn24;
		private System.Data.DataColumn dataColumn25;
		private System.Data.DataColumn dataColumn26;
		private System.Data.DataColumn dataColumn27;
		private System.Data.DataColumn dataColumn28;
		private System.Data.DataColumn dataColumn29;
		private System.Data.DataColumn dataColumn30;
		private System.Data.DataColumn dataColumn31;
		private System.Data.DataColumn dataColumn32;
		private System.Data.DataColumn dataColumn33;
		private System.Data.DataColumn dataColumn34;
		private System.Data.DataColumn dataColumn35;
		private System.Data.DataColumn dataColumn36;
		private System.Data.DataColumn dataColumn37;
		private System.Data.DataTable dtSYWT_Main;
		private System.Data.DataTable dtSYWT_Detail;
		private System.Data.DataSet dataSet1;
		private System.Data.DataTable dataTable1;
		private System.Data.DataColumn dataColumn1;
		private System.Data.DataColumn dataColumn2;
		private System.Data.DataColumn dataColumn3;
		private System.Data.DataColumn dataColumn4;
		private System.Data.DataColumn dataColumn5;
		private System.Data.DataColumn dataColumn6;
		private System.Data.DataColumn dataColumn7;
		private System.Data.DataTable dataTable2;
		private System.Data.DataColumn dataColumn8;
		private System.Data.DataColumn dataColumn9;
		private System.Data.DataColumn dataColumn10;
		private System.Data.DataColumn dataColumn11;
		private System.Data.DataColumn dataColumn12;
		private System.Data.DataColumn dataColumn13;
		private System.Data.DataColumn dataColumn14;
		private System.Data.DataColumn dataColumn15;
		private System.Data.DataColumn dataColumn16;
		private System.Data.DataColumn dataColumn17;
		private System.Data.DataColumn dataColumn18;
		private System.Data.DataColumn dataColumn38;
		private System.Data.DataTable dtSYWT_BY;
		private System.Data.DataColumn dataColumn39;
		private System.Data.DataColumn dataColumn40;
		private System.Data.DataColumn dataColumn41;
		private System.Data.DataColumn dataColumn42;
		private System.Data.DataColumn dataColumn43;
		private System.Data.DataColumn dataColumn44;
		private System.Data.DataColumn dataColumn45;
		private System.Data.DataColumn dataColumn50;
		private System.Data.DataColumn dataColumn51;
		private System.Data.DataColumn dataColumn53;
		private System.Data.DataColumn dataColumn46;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ulchkExpand;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ulcmeSYSJ_Query_S;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ulcmeSYSJ_Query_E;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtZBBH_Q;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ulchkWTBH;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtBH_Q;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ulchkBH_Q;
		/// <summary>
		/// Hidden editor used as `EditorControl` for the `SENDER` and `RECEIVER` grid columns; Load
		/// fills it from `UAM_USER` (`USERID`, `NAME`).
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ulcmeHandlers;
		/// <summary>
		/// Hidden lookup editors filled on Load from `SCM_Base_Info`; each one is picked by a
		/// different `Sort_Code`.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ulcmeBWDM;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ulcmeQYFL;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ulcmeBanBie;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ulcmeBanCi;
		/// <summary>
		/// Radio pair choosing the query prefix: `rbtnLXJY` (checked by default) gives "LX",
		/// anything else gives "JX".
		/// </summary>
		private System.Windows.Forms.RadioButton rbtnJXJY;
		private System.Windows.Forms.RadioButton rbtnLXJY;
		private System.Data.DataColumn dataColumn47;
		private Infragistics.Win.UltraWinGrid.UltraGrid ulgridQuery;
		private System.Data.DataColumn dataColumn48;
		/// <summary>
		/// Toggles the grid's filter row on and off.
		/// </summary>
		private System.Windows.Forms.CheckBox checkBox1;

		public frmShiYangWeiTuo_Q()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		private string strBHInfo="";
		private int intLoad = 0;
        /// <summary>
        /// Line code taken from the second '@'-separated part of `Key` by `GetTableName`;
        /// `LoadData` prefixes it with LX or JX.
        /// </summary>
        private string strCX = "";
        /// <summary>
        /// Product label prepended to the Excel title; stays empty unless the line code is HB1 or
        /// ZB1.
        /// </summary>
        private string strPLID = "";
        private string TableName;

        public string sPL = "";

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
    
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("dtSYWT_Main", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WTBH");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SENDTIME", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DUTY_C");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DUTY_B");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SENDER");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RECEIVER");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RECEIVETIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REGISTER");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReltnSYWT");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ReltnSYWT", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WTBH");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("XH");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PID_MB_CB_ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SAMPLINGTYPE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STEELNAME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HEIGHT_DIA");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ALLPHYTESTNAMES");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SAMPLENUMCOUNT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PARTMEMO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MEMO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RECEIVEMEMO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ISELIGIBLE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HEATPROCESSNO");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnXLS");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnPrint");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnClose");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnAdd");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnEdit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnDelete");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnClose");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnOK");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnXLS");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnPrint");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ulcmeHandlers = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ulcmeQYFL = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ulgridQuery = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsSYWT = new System.Data.DataSet();
            this.dtSYWT_Main = new System.Data.DataTable();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataColumn25 = new System.Data.DataColumn();
            this.dataColumn47 = new System.Data.DataColumn();
            this.dtSYWT_Detail = new System.Data.DataTable();
            this.dataColumn26 = new System.Data.DataColumn();
            this.dataColumn27 = new System.Data.DataColumn();
            this.dataColumn28 = new System.Data.DataColumn();
            this.dataColumn29 = new System.Data.DataColumn();
            this.dataColumn30 = new System.Data.DataColumn();
            this.dataColumn31 = new System.Data.DataColumn();
            this.dataColumn32 = new System.Data.DataColumn();
            this.dataColumn33 = new System.Data.DataColumn();
            this.dataColumn34 = new System.Data.DataColumn();
            this.dataColumn35 = new System.Data.DataColumn();
            this.dataColumn36 = new System.Data.DataColumn();
            this.dataColumn37 = new System.Data.DataColumn();
            this.dataColumn48 = new System.Data.DataColumn();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.rbtnJXJY = new System.Windows.Forms.RadioButton();
            this.rbtnLXJY = new System.Windows.Forms.RadioButton();
            this.ulcmeBanBie = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ulcmeBanCi = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ulcmeBWDM = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultxtBH_Q = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulchkBH_Q = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultxtZBBH_Q = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulchkWTBH = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ulcmeSYSJ_Query_E = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ulcmeSYSJ_Query_S = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ulchkExpand = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ullblSYSJ_Query_E = new Infragistics.Win.Misc.UltraLabel();
            this.ulchkSYSJ_Query_S = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dtSYWT_BY = new System.Data.DataTable();
            this.dataColumn39 = new System.Data.DataColumn();
            this.dataColumn40 = new System.Data.DataColumn();
            this.dataColumn41 = new System.Data.DataColumn();
            this.dataColumn42 = new System.Data.DataColumn();
            this.dataColumn43 = new System.Data.DataColumn();
            this.dataColumn44 = new System.Data.DataColumn();
            this.dataColumn45 = new System.Data.DataColumn();
            this.dataColumn46 = new System.Data.DataColumn();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn38 = new System.Data.DataColumn();
            this.dataColumn53 = new System.Data.DataColumn();
            this.dataColumn50 = new System.Data.DataColumn();
            this.dataColumn51 = new System.Data.DataColumn();
            this.ultlbrmSYWT = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this._panel1_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panel1_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panel1_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panel1_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultabSYWT = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.dataSet1 = new System.Data.DataSet();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeHandlers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeQYFL)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ulgridQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSYWT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSYWT_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSYWT_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeBanBie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeBanCi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeBWDM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtBH_Q)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtZBBH_Q)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeSYSJ_Query_E)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeSYSJ_Query_S)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSYWT_BY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultlbrmSYWT)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultabSYWT)).BeginInit();
            this.ultabSYWT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // ulcmeHandlers
            // 
            this.ulcmeHandlers.AutoSize = true;
            valueListItem1.DataValue = "ValueListItem2";
            valueListItem1.DisplayText = "不选择";
            valueListItem2.DataValue = "1";
            valueListItem2.DisplayText = "已接收";
            valueListItem3.DataValue = "0";
            valueListItem3.DisplayText = "未接收";
            this.ulcmeHandlers.Items.Add(valueListItem1);
            this.ulcmeHandlers.Items.Add(valueListItem2);
            this.ulcmeHandlers.Items.Add(valueListItem3);
            this.ulcmeHandlers.Location = new System.Drawing.Point(748, 20);
            this.ulcmeHandlers.Name = "ulcmeHandlers";
            this.ulcmeHandlers.Size = new System.Drawing.Size(112, 21);
            this.ulcmeHandlers.TabIndex = 141;
            this.ulcmeHandlers.Visible = false;
            // 
            // ulcmeQYFL
            // 
            this.ulcmeQYFL.AutoSize = true;
            this.ulcmeQYFL.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ulcmeQYFL.Location = new System.Drawing.Point(804, 44);
            this.ulcmeQYFL.Name = "ulcmeQYFL";
            this.ulcmeQYFL.Size = new System.Drawing.Size(20, 21);
            this.ulcmeQYFL.TabIndex = 142;
            this.ulcmeQYFL.Visible = false;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ulgridQuery);
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(2, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(1156, 630);
            // 
            // ulgridQuery
            // 
            this.ulgridQuery.DataSource = this.dsSYWT;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.Caption = "委托单编号";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(127, 0);
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn1.Width = 137;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Format = "yyyy-MM-dd HH:mm";
            ultraGridColumn2.Header.Caption = "送样时间";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(164, 0);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.Width = 139;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.Caption = "班次";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn3.Width = 83;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.Header.Caption = "班别";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(78, 0);
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn4.Width = 114;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn5.EditorControl = this.ulcmeHandlers;
            ultraGridColumn5.Header.Caption = "登记人";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(91, 0);
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn6.EditorControl = this.ulcmeHandlers;
            ultraGridColumn6.Header.Caption = "收样人";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(96, 0);
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn7.Format = "yyyy-MM-dd HH:mm:ss";
            ultraGridColumn7.Header.Caption = "收样时间";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn7.Width = 170;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn8.Header.Caption = "送样人";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            ultraGridBand1.UseRowLayout = true;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn10.Header.Caption = "委托单编号";
            ultraGridColumn10.Header.VisiblePosition = 0;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn10.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(110, 0);
            ultraGridColumn10.Width = 118;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn11.Header.Caption = "序号";
            ultraGridColumn11.Header.VisiblePosition = 3;
            ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(51, 0);
            ultraGridColumn11.Width = 53;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn12.Header.Caption = "批号或块号";
            ultraGridColumn12.Header.VisiblePosition = 4;
            ultraGridColumn12.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(97, 0);
            ultraGridColumn12.Width = 100;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn13.Header.Caption = "取样分类";
            ultraGridColumn13.Header.VisiblePosition = 5;
            ultraGridColumn13.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(83, 0);
            ultraGridColumn13.Width = 92;
            ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn14.Header.Caption = "牌号";
            ultraGridColumn14.Header.VisiblePosition = 6;
            ultraGridColumn14.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(98, 0);
            ultraGridColumn14.Width = 107;
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn15.Header.Caption = "规格";
            ultraGridColumn15.Header.VisiblePosition = 7;
            ultraGridColumn15.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(56, 0);
            ultraGridColumn15.Width = 45;
            ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn16.Header.Caption = "检验项目集";
            ultraGridColumn16.Header.VisiblePosition = 8;
            ultraGridColumn16.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(476, 0);
            ultraGridColumn16.Width = 334;
            ultraGridColumn17.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn17.Header.Caption = "试样数";
            ultraGridColumn17.Header.VisiblePosition = 9;
            ultraGridColumn17.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(69, 0);
            ultraGridColumn17.Width = 59;
            ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn18.Header.Caption = "部位代码";
            ultraGridColumn18.Header.VisiblePosition = 10;
            ultraGridColumn18.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(84, 0);
            ultraGridColumn18.Width = 81;
            ultraGridColumn19.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn19.Header.Caption = "备注";
            ultraGridColumn19.Header.VisiblePosition = 11;
            ultraGridColumn19.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(107, 0);
            ultraGridColumn20.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn20.Header.Caption = "验收备注";
            ultraGridColumn20.Header.VisiblePosition = 2;
            ultraGridColumn20.Width = 156;
            ultraGridColumn21.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn21.Header.Caption = "是否合格";
            ultraGridColumn21.Header.VisiblePosition = 1;
            ultraGridColumn21.Width = 60;
            ultraGridColumn22.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn22.Header.Caption = "热处理号";
            ultraGridColumn22.Header.VisiblePosition = 12;
            ultraGridColumn22.Width = 70;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22});
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ultraGridBand2.Override.HeaderAppearance = appearance2;
            this.ulgridQuery.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ulgridQuery.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ulgridQuery.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ulgridQuery.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ulgridQuery.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            this.ulgridQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulgridQuery.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ulgridQuery.Location = new System.Drawing.Point(0, 72);
            this.ulgridQuery.Name = "ulgridQuery";
            this.ulgridQuery.Size = new System.Drawing.Size(1156, 558);
            this.ulgridQuery.TabIndex = 3;
            this.ulgridQuery.Text = "ultraGrid1";
            // 
            // dsSYWT
            // 
            this.dsSYWT.DataSetName = "NewDataSet";
            this.dsSYWT.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.dsSYWT.Relations.AddRange(new System.Data.DataRelation[] {
            new System.Data.DataRelation("ReltnSYWT", "dtSYWT_Main", "dtSYWT_Detail", new string[] {
                        "WTBH"}, new string[] {
                        "WTBH"}, false)});
            this.dsSYWT.Tables.AddRange(new System.Data.DataTable[] {
            this.dtSYWT_Main,
            this.dtSYWT_Detail});
            // 
            // dtSYWT_Main
            // 
            this.dtSYWT_Main.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn21,
            this.dataColumn22,
            this.dataColumn23,
            this.dataColumn24,
            this.dataColumn25,
            this.dataColumn47});
            this.dtSYWT_Main.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "WTBH"}, true)});
            this.dtSYWT_Main.PrimaryKey = new System.Data.DataColumn[] {
        this.dataColumn19};
            this.dtSYWT_Main.TableName = "dtSYWT_Main";
            // 
            // dataColumn19
            // 
            this.dataColumn19.AllowDBNull = false;
            this.dataColumn19.ColumnName = "WTBH";
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "SENDTIME";
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "DUTY_C";
            // 
            // dataColumn22
            // 
            this.dataColumn22.ColumnName = "DUTY_B";
            // 
            // dataColumn23
            // 
            this.dataColumn23.ColumnName = "SENDER";
            // 
            // dataColumn24
            // 
            this.dataColumn24.ColumnName = "RECEIVER";
            // 
            // dataColumn25
            // 
            this.dataColumn25.ColumnName = "RECEIVETIME";
            // 
            // dataColumn47
            // 
            this.dataColumn47.ColumnName = "REGISTER";
            // 
            // dtSYWT_Detail
            // 
            this.dtSYWT_Detail.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn26,
            this.dataColumn27,
            this.dataColumn28,
            this.dataColumn29,
            this.dataColumn30,
            this.dataColumn31,
            this.dataColumn32,
            this.dataColumn33,
            this.dataColumn34,
            this.dataColumn35,
            this.dataColumn36,
            this.dataColumn37,
            this.dataColumn48});
            this.dtSYWT_Detail.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "WTBH",
                        "XH"}, true),
            new System.Data.ForeignKeyConstraint("ReltnSYWT", "dtSYWT_Main", new string[] {
                        "WTBH"}, new string[] {
                        "WTBH"}, System.Data.AcceptRejectRule.None, System.Data.Rule.Cascade, System.Data.Rule.Cascade)});
            this.dtSYWT_Detail.PrimaryKey = new System.Data.DataColumn[] {
        this.dataColumn26,
        this.dataColumn27};
            this.dtSYWT_Detail.TableName = "dtSYWT_Detail";
            // 
            // dataColumn26
            // 
            this.dataColumn26.AllowDBNull = false;
            this.dataColumn26.ColumnName = "WTBH";
            // 
            // dataColumn27
            // 
            this.dataColumn27.ColumnName = "XH";
            // 
            // dataColumn28
            // 
            this.dataColumn28.ColumnName = "PID_MB_CB_ID";
            // 
            // dataColumn29
            // 
            this.dataColumn29.ColumnName = "SAMPLINGTYPE";
            // 
            // dataColumn30
            // 
            this.dataColumn30.ColumnName = "STEELNAME";
            // 
            // dataColumn31
            // 
            this.dataColumn31.ColumnName = "HEIGHT_DIA";
            // 
            // dataColumn32
            // 
            this.dataColumn32.ColumnName = "ALLPHYTESTNAMES";
            // 
            // dataColumn33
            // 
            this.dataColumn33.ColumnName = "SAMPLENUMCOUNT";
            // 
            // dataColumn34
            // 
            this.dataColumn34.ColumnName = "PARTMEMO";
            // 
            // dataColumn35
            // 
            this.dataColumn35.ColumnName = "MEMO";
            // 
            // dataColumn36
            // 
            this.dataColumn36.ColumnName = "RECEIVEMEMO";
            // 
            // dataColumn37
            // 
            this.dataColumn37.ColumnName = "ISELIGIBLE";
            // 
            // dataColumn48
            // 
            this.dataColumn48.ColumnName = "HEATPROCESSNO";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.checkBox1);
            this.ultraGroupBox1.Controls.Add(this.rbtnJXJY);
            this.ultraGroupBox1.Controls.Add(this.rbtnLXJY);
            this.ultraGroupBox1.Controls.Add(this.ulcmeBanBie);
            this.ultraGroupBox1.Controls.Add(this.ulcmeBanCi);
            this.ultraGroupBox1.Controls.Add(this.ulcmeBWDM);
            this.ultraGroupBox1.Controls.Add(this.ulcmeQYFL);
            this.ultraGroupBox1.Controls.Add(this.ulcmeHandlers);
            this.ultraGroupBox1.Controls.Add(this.ultxtBH_Q);
            this.ultraGroupBox1.Controls.Add(this.ulchkBH_Q);
            this.ultraGroupBox1.Controls.Add(this.ultxtZBBH_Q);
            this.ultraGroupBox1.Controls.Add(this.ulchkWTBH);
            this.ultraGroupBox1.Controls.Add(this.ulcmeSYSJ_Query_E);
            this.ultraGroupBox1.Controls.Add(this.ulcmeSYSJ_Query_S);
            this.ultraGroupBox1.Controls.Add(this.ulchkExpand);
            this.ultraGroupBox1.Controls.Add(this.ullblSYSJ_Query_E);
            this.ultraGroupBox1.Controls.Add(this.ulchkSYSJ_Query_S);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(1156, 72);
            this.ultraGroupBox1.SupportThemes = false;
            this.ultraGroupBox1.TabIndex = 0;
            // 
            // rbtnJXJY
            // 
            this.rbtnJXJY.Location = new System.Drawing.Point(648, 10);
            this.rbtnJXJY.Name = "rbtnJXJY";
            this.rbtnJXJY.Size = new System.Drawing.Size(72, 24);
            this.rbtnJXJY.TabIndex = 187;
            this.rbtnJXJY.Text = "金相检验";
            // 
            // rbtnLXJY
            // 
            this.rbtnLXJY.Checked = true;
            this.rbtnLXJY.Location = new System.Drawing.Point(568, 10);
            this.rbtnLXJY.Name = "rbtnLXJY";
            this.rbtnLXJY.Size = new System.Drawing.Size(76, 24);
            this.rbtnLXJY.TabIndex = 186;
            this.rbtnLXJY.TabStop = true;
            this.rbtnLXJY.Text = "力学检验";
            // 
            // ulcmeBanBie
            // 
            this.ulcmeBanBie.AutoSize = true;
            this.ulcmeBanBie.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ulcmeBanBie.Location = new System.Drawing.Point(828, 44);
            this.ulcmeBanBie.Name = "ulcmeBanBie";
            this.ulcmeBanBie.Size = new System.Drawing.Size(20, 21);
            this.ulcmeBanBie.TabIndex = 145;
            this.ulcmeBanBie.Visible = false;
            // 
            // ulcmeBanCi
            // 
            this.ulcmeBanCi.AutoSize = true;
            this.ulcmeBanCi.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ulcmeBanCi.Location = new System.Drawing.Point(756, 44);
            this.ulcmeBanCi.Name = "ulcmeBanCi";
            this.ulcmeBanCi.Size = new System.Drawing.Size(20, 21);
            this.ulcmeBanCi.TabIndex = 144;
            this.ulcmeBanCi.Visible = false;
            // 
            // ulcmeBWDM
            // 
            this.ulcmeBWDM.AutoSize = true;
            this.ulcmeBWDM.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ulcmeBWDM.Location = new System.Drawing.Point(780, 44);
            this.ulcmeBWDM.Name = "ulcmeBWDM";
            this.ulcmeBWDM.Size = new System.Drawing.Size(20, 21);
            this.ulcmeBWDM.TabIndex = 143;
            this.ulcmeBWDM.Visible = false;
            // 
            // ultxtBH_Q
            // 
            this.ultxtBH_Q.AutoSize = true;
            this.ultxtBH_Q.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ultxtBH_Q.Location = new System.Drawing.Point(401, 43);
            this.ultxtBH_Q.Name = "ultxtBH_Q";
            this.ultxtBH_Q.Size = new System.Drawing.Size(130, 19);
            this.ultxtBH_Q.TabIndex = 140;
            // 
            // ulchkBH_Q
            // 
            this.ulchkBH_Q.BackColor = System.Drawing.Color.Transparent;
            this.ulchkBH_Q.Location = new System.Drawing.Point(295, 43);
            this.ulchkBH_Q.Name = "ulchkBH_Q";
            this.ulchkBH_Q.Size = new System.Drawing.Size(98, 20);
            this.ulchkBH_Q.TabIndex = 139;
            this.ulchkBH_Q.Text = "轧批号或块号";
            // 
            // ultxtZBBH_Q
            // 
            this.ultxtZBBH_Q.AutoSize = true;
            this.ultxtZBBH_Q.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ultxtZBBH_Q.Location = new System.Drawing.Point(101, 43);
            this.ultxtZBBH_Q.Name = "ultxtZBBH_Q";
            this.ultxtZBBH_Q.Size = new System.Drawing.Size(136, 19);
            this.ultxtZBBH_Q.TabIndex = 138;
            // 
            // ulchkWTBH
            // 
            this.ulchkWTBH.BackColor = System.Drawing.Color.Transparent;
            this.ulchkWTBH.Location = new System.Drawing.Point(10, 43);
            this.ulchkWTBH.Name = "ulchkWTBH";
            this.ulchkWTBH.Size = new System.Drawing.Size(86, 20);
            this.ulchkWTBH.TabIndex = 137;
            this.ulchkWTBH.Text = "委托单编号";
            // 
            // ulcmeSYSJ_Query_E
            // 
            this.ulcmeSYSJ_Query_E.Location = new System.Drawing.Point(326, 11);
            this.ulcmeSYSJ_Query_E.MaskInput = "yyyy-mm-dd hh:mm";
            this.ulcmeSYSJ_Query_E.Name = "ulcmeSYSJ_Query_E";
            this.ulcmeSYSJ_Query_E.Size = new System.Drawing.Size(208, 21);
            this.ulcmeSYSJ_Query_E.TabIndex = 96;
            // 
            // ulcmeSYSJ_Query_S
            // 
            this.ulcmeSYSJ_Query_S.Location = new System.Drawing.Point(92, 11);
            this.ulcmeSYSJ_Query_S.MaskInput = "yyyy-mm-dd hh:mm";
            this.ulcmeSYSJ_Query_S.Name = "ulcmeSYSJ_Query_S";
            this.ulcmeSYSJ_Query_S.Size = new System.Drawing.Size(208, 21);
            this.ulcmeSYSJ_Query_S.TabIndex = 95;
            // 
            // ulchkExpand
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.FontData.BoldAsString = "True";
            appearance1.ForeColor = System.Drawing.Color.DarkOrchid;
            this.ulchkExpand.Appearance = appearance1;
            this.ulchkExpand.BackColor = System.Drawing.Color.Transparent;
            this.ulchkExpand.Location = new System.Drawing.Point(569, 43);
            this.ulchkExpand.Name = "ulchkExpand";
            this.ulchkExpand.Size = new System.Drawing.Size(120, 20);
            this.ulchkExpand.TabIndex = 89;
            this.ulchkExpand.Text = "展开委托单数据";
            this.ulchkExpand.CheckedChanged += new System.EventHandler(this.ulchkExpand_CheckedChanged);
            // 
            // ullblSYSJ_Query_E
            // 
            this.ullblSYSJ_Query_E.BackColor = System.Drawing.Color.Transparent;
            this.ullblSYSJ_Query_E.Location = new System.Drawing.Point(307, 16);
            this.ullblSYSJ_Query_E.Name = "ullblSYSJ_Query_E";
            this.ullblSYSJ_Query_E.Size = new System.Drawing.Size(11, 14);
            this.ullblSYSJ_Query_E.TabIndex = 86;
            this.ullblSYSJ_Query_E.Text = "-";
            // 
            // ulchkSYSJ_Query_S
            // 
            this.ulchkSYSJ_Query_S.BackColor = System.Drawing.Color.Transparent;
            this.ulchkSYSJ_Query_S.Checked = true;
            this.ulchkSYSJ_Query_S.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ulchkSYSJ_Query_S.Location = new System.Drawing.Point(10, 10);
            this.ulchkSYSJ_Query_S.Name = "ulchkSYSJ_Query_S";
            this.ulchkSYSJ_Query_S.Size = new System.Drawing.Size(72, 20);
            this.ulchkSYSJ_Query_S.TabIndex = 85;
            this.ulchkSYSJ_Query_S.Text = "送样时间";
            // 
            // dtSYWT_BY
            // 
            this.dtSYWT_BY.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn39,
            this.dataColumn40,
            this.dataColumn41,
            this.dataColumn42,
            this.dataColumn43,
            this.dataColumn44,
            this.dataColumn45,
            this.dataColumn46});
            this.dtSYWT_BY.TableName = "dtSYWT_BY";
            // 
            // dataColumn39
            // 
            this.dataColumn39.ColumnName = "ID";
            // 
            // dataColumn40
            // 
            this.dataColumn40.ColumnName = "QUALITYINCEPTSIGN";
            // 
            // dataColumn41
            // 
            this.dataColumn41.ColumnName = "APPLYER";
            // 
            // dataColumn42
            // 
            this.dataColumn42.ColumnName = "APPLYTIME";
            // 
            // dataColumn43
            // 
            this.dataColumn43.ColumnName = "ROLLNUMBER";
            // 
            // dataColumn44
            // 
            this.dataColumn44.ColumnName = "BILLETID";
            // 
            // dataColumn45
            // 
            this.dataColumn45.ColumnName = "STEELTYPE";
            // 
            // dataColumn46
            // 
            this.dataColumn46.ColumnName = "RECHECKCONTENT";
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7});
            this.dataTable1.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "WTBH"}, true)});
            this.dataTable1.PrimaryKey = new System.Data.DataColumn[] {
        this.dataColumn1};
            this.dataTable1.TableName = "dtSYWT_Main";
            // 
            // dataColumn1
            // 
            this.dataColumn1.AllowDBNull = false;
            this.dataColumn1.ColumnName = "WTBH";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "SENDTIME";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "DUTY_C";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "DUTY_B";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "SENDER";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "RECEIVER";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "RECEIVETIME";
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn38,
            this.dataColumn53});
            this.dataTable2.TableName = "dtSYWT_Detail";
            // 
            // dataColumn8
            // 
            this.dataColumn8.AllowDBNull = false;
            this.dataColumn8.ColumnName = "WTBH";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "XH";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "PID_MB_CB_ID";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "SAMPLINGTYPE";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "STEELNAME";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "HEIGHT_DIA";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "ALLPHYTESTNAMES";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "SAMPLENUMCOUNT";
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "PARTMEMO";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "MEMO";
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "RECEIVEMEMO";
            // 
            // dataColumn38
            // 
            this.dataColumn38.ColumnName = "ISELIGIBLE";
            // 
            // dataColumn53
            // 
            this.dataColumn53.ColumnName = "ALLPHYTESTCODES";
            // 
            // dataColumn50
            // 
            this.dataColumn50.ColumnName = "SAMPLINGTYPE_ID";
            // 
            // dataColumn51
            // 
            this.dataColumn51.ColumnName = "ALLPHYTESTCODES_ID";
            // 
            // ultlbrmSYWT
            // 
            this.ultlbrmSYWT.DesignerFlags = 1;
            this.ultlbrmSYWT.DockWithinContainer = this.panel1;
            this.ultlbrmSYWT.LockToolbars = true;
            this.ultlbrmSYWT.ShowFullMenusDelay = 500;
            this.ultlbrmSYWT.ShowQuickCustomizeButton = false;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.Text = "UltraToolbar1";
            buttonTool6.InstanceProps.IsFirstInGroup = true;
            buttonTool8.InstanceProps.IsFirstInGroup = true;
            buttonTool9.InstanceProps.IsFirstInGroup = true;
            buttonTool10.InstanceProps.IsFirstInGroup = true;
            ultraToolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool6,
            buttonTool8,
            buttonTool9,
            buttonTool10});
            this.ultlbrmSYWT.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            buttonTool1.SharedProps.Caption = "增加(&A)";
            buttonTool1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool2.SharedProps.Caption = "修改(&E)";
            buttonTool2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool5.SharedProps.Caption = "删除(&D)";
            buttonTool5.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool4.SharedProps.Caption = "查询(&Q)";
            buttonTool4.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool7.SharedProps.Caption = "关闭(&C)";
            buttonTool7.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool3.SharedProps.Caption = "确定(&O)";
            buttonTool3.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool11.SharedProps.Caption = "导出到Excel(&X)";
            buttonTool11.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool12.SharedProps.Caption = "打印(&P)";
            buttonTool12.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            this.ultlbrmSYWT.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool5,
            buttonTool4,
            buttonTool7,
            buttonTool3,
            buttonTool11,
            buttonTool12});
            this.ultlbrmSYWT.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultlbrmSYWT_ToolClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Left);
            this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Right);
            this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Top);
            this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Bottom);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1160, 25);
            this.panel1.TabIndex = 1;
            // 
            // _panel1_Toolbars_Dock_Area_Left
            // 
            this._panel1_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel1_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._panel1_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._panel1_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel1_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 47);
            this._panel1_Toolbars_Dock_Area_Left.Name = "_panel1_Toolbars_Dock_Area_Left";
            this._panel1_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            this._panel1_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultlbrmSYWT;
            // 
            // _panel1_Toolbars_Dock_Area_Right
            // 
            this._panel1_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel1_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._panel1_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._panel1_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel1_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1160, 47);
            this._panel1_Toolbars_Dock_Area_Right.Name = "_panel1_Toolbars_Dock_Area_Right";
            this._panel1_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            this._panel1_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultlbrmSYWT;
            // 
            // _panel1_Toolbars_Dock_Area_Top
            // 
            this._panel1_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel1_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._panel1_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._panel1_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel1_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._panel1_Toolbars_Dock_Area_Top.Name = "_panel1_Toolbars_Dock_Area_Top";
            this._panel1_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1160, 47);
            this._panel1_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultlbrmSYWT;
            // 
            // _panel1_Toolbars_Dock_Area_Bottom
            // 
            this._panel1_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel1_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._panel1_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._panel1_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel1_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 25);
            this._panel1_Toolbars_Dock_Area_Bottom.Name = "_panel1_Toolbars_Dock_Area_Bottom";
            this._panel1_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1160, 0);
            this._panel1_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultlbrmSYWT;
            // 
            // ultabSYWT
            // 
            appearance4.FontData.SizeInPoints = 10F;
            this.ultabSYWT.Appearance = appearance4;
            this.ultabSYWT.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultabSYWT.Controls.Add(this.ultraTabPageControl1);
            this.ultabSYWT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultabSYWT.Location = new System.Drawing.Point(0, 25);
            this.ultabSYWT.Name = "ultabSYWT";
            this.ultabSYWT.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultabSYWT.Size = new System.Drawing.Size(1160, 655);
            this.ultabSYWT.TabIndex = 2;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "试样委托单浏览";
            this.ultabSYWT.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
            this.ultabSYWT.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2003;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1156, 630);
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1,
            this.dataTable2,
            this.dtSYWT_BY});
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(686, 42);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(64, 24);
            this.checkBox1.TabIndex = 188;
            this.checkBox1.Text = "过滤";
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // frmShiYangWeiTuo_Q
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(1160, 680);
            this.Controls.Add(this.ultabSYWT);
            this.Controls.Add(this.panel1);
            this.Name = "frmShiYangWeiTuo_Q";
            this.Text = "frmShiYangWeiTuo";
            this.Load += new System.EventHandler(this.frmShiYangWeiTuo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeHandlers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeQYFL)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ulgridQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSYWT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSYWT_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSYWT_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeBanBie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeBanCi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeBWDM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtBH_Q)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtZBBH_Q)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeSYSJ_Query_E)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeSYSJ_Query_S)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSYWT_BY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultlbrmSYWT)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultabSYWT)).EndInit();
            this.ultabSYWT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        private void GetTableName()
        { 
            try
            {
                // `Key` comes from `frmStyleBase`; for example "X@HB1" splits into {"X","HB1"}, so
                // `strCX` = "HB1". A key without '@' makes `strArray[1]` throw, the message is
                // shown, and `strCX` stays "".
                string str = this.Key;
                string[] strArray = str.Split('@');
                strCX = strArray[1];
                switch (strCX)
                {
                    case "HB1":
                        TableName = "ZJH_ReNew_Units";
                        strPLID = "中厚板";
                        break;
                    case "ZB1":
                        TableName = "ZJZ_ReNew_Units";
                        strPLID = "中厚板";
                        break;
                    // GX1, GX2, BC1 and any unlisted code leave `TableName` and `strPLID`
                    // untouched, so the export title then has no product prefix.
                    case "GX1":
                        break;
                    case "GX2":
                        break;
                    case "BC1":
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
		private void frmShiYangWeiTuo_Load(object sender, System.EventArgs e)
		{
			try
			{
				intLoad = 1;
                // Must come before `LoadData` below, which builds its line filter from `strCX`.
                GetTableName();
                // `FillCombox` runs the given SQL on the server; here the selected `Sort_Code`
                // decides which lookup list goes into which editor.
                string strSQL = "select ID_ ,Name_ from SCM_Base_Info where Sort_Code='3002' order by ID_";
				string strErr="";
				// The remote helper reports failure through `strErr` rather than by throwing; an
				// empty string means success, and a failure only shows a message, so the remaining
				// lists still load.
				DataSet ds = (DataSet)Core.Mes.ClientFrameWork.ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation","Core.TelreNex.Server.ZLGL.BiaoMianJianYan_ZH","FillCombox",new object[]{strSQL},ref strErr);
				if (strErr=="")
				{
					Globals.FillComboEditor(ref this.ulcmeBanCi,ds);
				}
				else
				{
					MessageBox.Show(strErr);
				}	
				strSQL = "select ID_ ,Name_ from SCM_Base_Info where Sort_Code='3003' order by ID_";
				// Reset before each call so an error left from the previous lookup is not mistaken
				// for a failure of this one.
				strErr="";
				ds = (DataSet)Core.Mes.ClientFrameWork.ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation","Core.TelreNex.Server.ZLGL.BiaoMianJianYan_ZH","FillCombox",new object[]{strSQL},ref strErr);
				if (strErr=="")
				{
					Globals.FillComboEditor(ref this.ulcmeBanBie,ds);
				}
				else
				{
					MessageBox.Show(strErr);
				}	
                strSQL = "select ID_ ,Name_ from SCM_Base_Info where Sort_Code='4002' OR Sort_Code='4201' order by ID_";
				strErr="";
				ds = (DataSet)Core.Mes.ClientFrameWork.ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation","Core.TelreNex.Server.ZLGL.BiaoMianJianYan_ZH","FillCombox",new object[]{strSQL},ref strErr);
				if (strErr=="")
				{
					Globals.FillComboEditor(ref this.ulcmeQYFL,ds);
				}
				else
				{
					MessageBox.Show(strErr);
				}	
                strSQL = "select ID_ ,Name_ from SCM_Base_Info where Sort_Code='4022' order by ID_";
				strErr="";
				ds = (DataSet)Core.Mes.ClientFrameWork.ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation","Core.TelreNex.Server.ZLGL.BiaoMianJianYan_ZH","FillCombox",new object[]{strSQL},ref strErr);
				if (strErr=="")
				{
					Globals.FillComboEditor(ref this.ulcmeBWDM,ds);
				}
				else
				{
					MessageBox.Show(strErr);
				}

                strSQL = "select USERID ,NAME from UAM_USER order by USERID";
                strErr = "";
                ds = (DataSet)Core.Mes.ClientFrameWork.ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.BiaoMianJianYan_ZH", "FillCombox", new object[] { strSQL }, ref strErr);
                if (strErr == "")
                {
                    Globals.FillComboEditor(ref this.ulcmeHandlers, ds);
                }
                else
                {
                    MessageBox.Show(strErr);
                }
                //时间默认
				ulcmeSYSJ_Query_S.Value = System.DateTime.Today.ToString("yyyy-MM-dd") + " 00:00";
				ulcmeSYSJ_Query_E.Value = System.DateTime.Today.ToString("yyyy-MM-dd") + " 23:59";

                // Runs the initial query with the defaults just set, as if Query had been clicked.
                LoadData();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		private void ultlbrmSYWT_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			string strErr="";
			try
			{
				// Dispatch is keyed on the selected tab's caption; renaming the single tab's Text
				// would stop every toolbar button from responding.
				switch(this.ultabSYWT.SelectedTab.Text)
				{
					case "试样委托单浏览": 
						switch(e.Tool.Key)
						{
							case "tlbtnQuery":
								this.LoadData();
								break;
							case "tlbtnClose":
								this.Close();
								break;
							case "tlbtnXLS":
								// false opens Excel visibly with a print preview; true (Print)
								// prints directly and closes Excel.
								this.ExportData(false);
								break;
							case "tlbtnPrint":
								this.ExportData(true);
								break;
						}
						break;
				}

				if (strErr != "")
				{
					MessageBox.Show(strErr);
				}
			}
			catch (Exception ex) 
			{
				MessageBox.Show(ex.Message);
			}	
		}
		//查询
		private void LoadData()
		{
			// Each filter left unchecked is sent to the server as an empty string; the five
			// arguments go in the order start, end, line, sheet number, block number.
			string strSQL="";
			string strSYSJ_Query_S="";
			string strSYSJ_Query_E="";
            string strWTBH_Query = "";
            string strBH_Query = "";
            string strCX_Query="";
			try 
			{
				if(this.ulchkSYSJ_Query_S.Checked)
				{
					// Both ends are formatted to the minute, so seconds are dropped; the end
					// editor is only read when the start checkbox is ticked.
					strSYSJ_Query_S = this.ulcmeSYSJ_Query_S.DateTime.ToString("yyyy-MM-dd HH:mm");
					strSYSJ_Query_E = this.ulcmeSYSJ_Query_E.DateTime.ToString("yyyy-MM-dd HH:mm");
				}
                if (this.ulchkWTBH.Checked)
				{
					strWTBH_Query = this.ultxtZBBH_Q.Text.Trim(); ;
				}
                if (this.ulchkBH_Q.Checked)
                {
                    // Upper-cased so a block number typed in lower case is sent in capitals.
                    strBH_Query = this.ultxtBH_Q.Text.Trim().ToUpper(); ;
                }

                if(this.rbtnLXJY.Checked)
				{
					// With `strCX` = "HB1" this yields "LXHB1", or "JXHB1" from the else branch;
					// if `GetTableName` failed it is just "LX" or "JX".
					strCX_Query = "LX"+strCX;
				}	
				else
				{
					strCX_Query = "JX"+strCX;;
				}

				string strErr="";
               
                DataSet ds = (DataSet)Core.Mes.ClientFrameWork.ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.ShiYangWeiTuo", "Select_ShiYangWeiTuo", new object[] { strSYSJ_Query_S, strSYSJ_Query_E, strCX_Query, strWTBH_Query, strBH_Query }, ref strErr);
				if(strErr=="")
				{
					// On error the grid keeps its previous data source, and the expand and
					// colouring steps below still run on those rows.
					this.ulgridQuery.DataSource = ds;
				}	
				else
				{
					MessageBox.Show(strErr);
				}
				// Rebinding produces new rows, so the expand checkbox state has to be reapplied
				// after every query.
				if(this.ulchkExpand.Checked)
				{
					this.ulgridQuery.Rows.ExpandAll(true);
				}
				else
				{
					this.ulgridQuery.Rows.CollapseAll(true);
				}
				// A master row turns orange if any of its detail rows has `ISELIGIBLE` equal to
				// "不合格"; the check relies on each master having the relation as child band 0.
				for(int i=0;i<this.ulgridQuery.Rows.Count;i++)
				{
					for(int j=0;j<this.ulgridQuery.Rows[i].ChildBands[0].Rows.Count;j++)
					{
						if(this.ulgridQuery.Rows[i].ChildBands[0].Rows[j].Cells["ISELIGIBLE"].Value.ToString()=="不合格")
						{
							this.ulgridQuery.Rows[i].Appearance.BackColor = Color.Orange;
						}	
					}
				}

			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}		
		}
		/// <summary>
		/// Kills every process named Excel whose start time falls strictly between the two
		/// timestamps, i.e. an instance launched while `ExportData` was creating its
		/// `ApplicationClass`.
		/// </summary>
		private void KillExcelProcess(DateTime beforeTime, DateTime afterTime)
		{
			System.Diagnostics.Process[] myProcesses;
			DateTime StartTime;

			myProcesses = System.Diagnostics.Process.GetProcessesByName("Excel");
			foreach (System.Diagnostics.Process myProcess in myProcesses)
			{
				StartTime = myProcess.StartTime;
				if (StartTime > beforeTime && StartTime < afterTime)
				{
					myProcess.Kill();
				}
			}

		}		//导出
		private void ExportData(bool blPrint)
		{
			try
			{	
                // With an empty grid nothing happens and no message is shown.
                if (this.ulgridQuery.Rows.Count > 0)
                {
                    // Master rows have 9 cells and detail rows 13, so fewer than 11 means a master
                    // row is active; a master with no details is skipped, and when a detail row is
                    // active its parent is activated so every later `ActiveRow` read refers to the
                    // master.
                    if (this.ulgridQuery.ActiveRow.Cells.Count < 11)
                    {
                        if (this.ulgridQuery.ActiveRow.ChildBands[0].Rows.Count == 0)
                        {
                            return;
                        }
                    }
                    else
                    {
                        this.ulgridQuery.ActiveRow.ParentRow.Activate();
                    }
                    this.Cursor = Cursors.WaitCursor;
                    // The two timestamps bracket Excel's startup so `KillExcelProcess` can find
                    // this instance after printing.
                    DateTime beforeTime = System.DateTime.Now;
                    DateTime afterTime;
                    Excel.ApplicationClass excel = new Excel.ApplicationClass();
                    excel.Application.Workbooks.Add(true);
                    afterTime = System.DateTime.Now;

                    excel.Cells[1, 1] = strPLID + "试样委托单";
                    // Master cells are read by position in the designer order: 0 `WTBH`, 1
                    // `SENDTIME`, 3 `DUTY_B`, and, for the footers, 4 `SENDER`, 5 `RECEIVER`, 7
                    // `REGISTER`.
                    excel.Cells[2, 1] = "送样时间：" + this.ulgridQuery.ActiveRow.Cells[1].Value.ToString();
                    excel.Cells[2, 4] = "班别：" + this.ulgridQuery.ActiveRow.Cells[3].Value.ToString();
                    excel.Cells[2, 6] = "编号：" + this.ulgridQuery.ActiveRow.Cells[0].Value.ToString();

                    // Header row 3 takes captions from detail columns 2 through 9 (i=1 gives
                    // `Columns[2]`, i=8 gives `Columns[9]`), skipping `WTBH` and `XH`; the data
                    // loop below uses the same cell positions.
                    for (int i = 1; i <= 8; i++)
                    {
                        excel.Cells[3, i] = this.ulgridQuery.DisplayLayout.Bands[1].Columns[i + 1].Header.Caption;
                    }

                    // Detail row i goes to sheet row 4+i, using the cells' displayed `Text` rather
                    // than their raw `Value`.
                    for (int i = 0; i < this.ulgridQuery.ActiveRow.ChildBands[0].Rows.Count; i++)
                    {
                        excel.Cells[4 + i, 1] = this.ulgridQuery.ActiveRow.ChildBands[0].Rows[i].Cells[2].Text;
                        excel.Cells[4 + i, 2] = this.ulgridQuery.ActiveRow.ChildBands[0].Rows[i].Cells[3].Text;
                        excel.Cells[4 + i, 3] = this.ulgridQuery.ActiveRow.ChildBands[0].Rows[i].Cells[4].Text;
                        excel.Cells[4 + i, 4] = this.ulgridQuery.ActiveRow.ChildBands[0].Rows[i].Cells[5].Text;
                        excel.Cells[4 + i, 5] = this.ulgridQuery.ActiveRow.ChildBands[0].Rows[i].Cells[6].Text;
                        excel.Cells[4 + i, 6] = this.ulgridQuery.ActiveRow.ChildBands[0].Rows[i].Cells[7].Text;
                        excel.Cells[4 + i, 7] = this.ulgridQuery.ActiveRow.ChildBands[0].Rows[i].Cells[8].Text;
                        excel.Cells[4 + i, 8] = this.ulgridQuery.ActiveRow.ChildBands[0].Rows[i].Cells[9].Text;
                    }
                    excel.get_Range(excel.Cells[1, 1], excel.Cells[1, 1]).ColumnWidth = 12;
                    // Row 1 (A1:H1) is merged into one tall cell carrying the title at font size
                    // 25.
                    Excel.Range range = excel.get_Range(excel.Cells[1, 1], excel.Cells[1, 8]);
                    range.Select();
                    range.RowHeight = 50;
                    // `XlVAlign.xlVAlignCenter` has the same numeric value as horizontal centring,
                    // so the title is centred across the merged cells.
                    range.HorizontalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    range.VerticalAlignment = 3;
                    range.WrapText = true;
                    range.Orientation = 0;
                    range.AddIndent = false;
                    range.ShrinkToFit = false;
                    range.MergeCells = true;
                    range.Merge(0);
                    range.Font.Size = 25;
                    range = excel.get_Range(excel.Cells[2, 1], excel.Cells[2, 8]);
                    range.Select();
                    range.RowHeight = 25;

                    range = excel.get_Range(excel.Cells[3, 1], excel.Cells[3, 8]);
                    range.Select();
                    range.RowHeight = 35;
                    range.Font.Size = 14;
                    range.HorizontalAlignment = Excel.XlVAlign.xlVAlignCenter;

                    // Column E receives the test item list, often the longest text, so it gets
                    // wrap text here plus a 37.5 width and row autofit below.
                    range = excel.get_Range(excel.Cells[4, 5], excel.Cells[4 + this.ulgridQuery.ActiveRow.ChildBands[0].Rows.Count, 5]);
                    range.Select();
                    range.HorizontalAlignment = 2;
                    range.VerticalAlignment = 3;
                    range.WrapText = true;
                    range.Orientation = 0;
                    range.AddIndent = false;
                    range.IndentLevel = 0;
                    range.ShrinkToFit = false;
                    range.ReadingOrder = 2;
                    range.MergeCells = false;

                    excel.get_Range(excel.Cells[3, 5], excel.Cells[3, 5]).ColumnWidth = 37.5;
                    // Borders run from the header through the last data row; with 5 details that
                    // is A3:H8, and every row is set to height 28.
                    Excel.Range borderRange = excel.get_Range(excel.Cells[3, 1], excel.Cells[this.ulgridQuery.ActiveRow.ChildBands[0].Rows.Count + 3, 8]);
                    borderRange.Select();
                    borderRange.Borders.LineStyle = 1;
                    borderRange.RowHeight = 28;
                    excel.get_Range(excel.Cells[3, 8], excel.Cells[3, 8]).ColumnWidth = 20;
                    excel.get_Range(excel.Cells[3, 1], excel.Cells[3, 1]).ColumnWidth = 14;
                    excel.get_Range(excel.Cells[3, 2], excel.Cells[3, 2]).ColumnWidth = 14;
                    excel.get_Range(excel.Cells[3, 7], excel.Cells[3, 7]).ColumnWidth = 10;
                    range = excel.get_Range(excel.Cells[4, 5], excel.Cells[4 + this.ulgridQuery.ActiveRow.ChildBands[0].Rows.Count, 5]);
                    range.Select();
                    // Must follow the fixed 28 height above, otherwise the wrapped column E rows
                    // would be shrunk back and the text cut off.
                    range.Rows.AutoFit();

                    range = excel.get_Range(excel.Cells[4, 1], excel.Cells[this.ulgridQuery.ActiveRow.ChildBands[0].Rows.Count + 4, 8]);
                    range.HorizontalAlignment = Excel.XlVAlign.xlVAlignCenter;

                    // Repeats title, info and header rows 1–3 on every printed page; the footers
                    // name the people from the master row.
                    range.Worksheet.PageSetup.PrintTitleRows = "$1:$3";
                    range.Worksheet.PageSetup.LeftFooter = "登记人：" + this.ulgridQuery.ActiveRow.Cells[4].Text;
                    range.Worksheet.PageSetup.CenterFooter = "送样人：" + this.ulgridQuery.ActiveRow.Cells[7].Text;
                    range.Worksheet.PageSetup.RightFooter = "收样人：" + this.ulgridQuery.ActiveRow.Cells[5].Text;

                    range.Worksheet.PageSetup.Orientation = Excel.XlPageOrientation.xlLandscape;
                    range.Worksheet.PageSetup.LeftMargin = excel.Application.InchesToPoints(0.5);
                    range.Worksheet.PageSetup.RightMargin = excel.Application.InchesToPoints(0.4);
                    range.Worksheet.PageSetup.HeaderMargin = excel.Application.InchesToPoints(0.315);
                    range.Worksheet.PageSetup.FooterMargin = excel.Application.InchesToPoints(0.6);
                    range.Worksheet.PageSetup.TopMargin = excel.Application.InchesToPoints(0.3);
                    range.Worksheet.PageSetup.BottomMargin = excel.Application.InchesToPoints(0.984);
                    // The print branch prints with all default arguments and then kills the Excel
                    // instance it started; the preview branch leaves Excel open for the user to
                    // close.
                    if (blPrint)
                    {
                        excel.Visible = false;
                        range.Worksheet.PrintOut(System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                        KillExcelProcess(beforeTime, afterTime);
                    }
                    else
                    {
                        excel.Visible = true;
                        range.Worksheet.PrintPreview(1);
                    }
                    this.Cursor = Cursors.Default;
                }
				
			}
			catch(Exception ex)
			{
				// Restores the cursor here too, since an exception would skip the reset in the try
				// block.
				this.Cursor = Cursors.Default;
				MessageBox.Show(ex.Message);
			}		
		}
		/// <summary>
		/// Acts only on the rows currently bound; `LoadData` reapplies the same choice after each
		/// query.
		/// </summary>
		private void ulchkExpand_CheckedChanged(object sender, System.EventArgs e)
		{
			if(ulchkExpand.Checked)
			{
				this.ulgridQuery.Rows.ExpandAll(true);
			}
			else
			{
				this.ulgridQuery.Rows.CollapseAll(true);
			}
		}

       
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox1.Checked)
            {
                // `FilterRow` adds an input row under the headers for filtering; `Default` removes
                // it again.
                this.ulgridQuery.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            }
            else
            {
                this.ulgridQuery.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.Default;
            }
        }
    }
}
