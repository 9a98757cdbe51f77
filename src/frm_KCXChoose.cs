/*
 * A selection dialog that loads stock records from a remote server service into an Infragistics
 * grid and, on OK, copies the chosen rows into the public OutInfo arrays before returning
 * DialogResult.OK. On load it first fills a hidden lookup combo with ID/name pairs from a second
 * remote call. Several grid columns use that combo as their editor, so they show names for stored
 * codes. The query is limited either by an in-time date range or by a begin/end ID range. The raw
 * result is kept in dtOriData, and FilterData builds a deduplicated copy of it whenever the filter
 * options change. PLID is passed to the server and also changes the column layout.
 */
#region
using Core.Mes.ClientFrameWork;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using InitializeRowEventArgs = Infragistics.Win.UltraWinGrid.InitializeRowEventArgs;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
#endregion

namespace Core.TelreNex.Client.ZLGL.Common {

    public class frm_KCXChoose : frmQryBase {
        private RadioButton rdbtnSlabNoQ;
        private RadioButton rdbtnInTimeQ;
        private UltraDateTimeEditor uldtpTime1;
        private UltraDateTimeEditor uldtpTime2;
        private Label label1;
        private CheckBox chkAllowSort;
        private Panel panel1;
        private RadioButton rdbtnAll;
        private RadioButton rdbtnOne;
        private CheckBox chkS_OrderSteel;
        private CheckBox chkS_Height;
        private UltraTextEditor ultxtBegin;
        private UltraTextEditor ultxtEnd;
        private Label label2;
        private UltraComboEditor ulcmeBaseCode;
        private UltraComboEditor ulcmeBool;

        /// <summary>
        /// The full result of the last successful query. The All option binds it directly, and
        /// FilterData reads it to build the filtered copy.
        /// </summary>
        private DataTable dtOriData;
        /// <summary>
        /// Stays null when the parameterless constructor is used. It is sent as the last argument
        /// of getKCXData, and the values "GX1" and "GX2" also relabel PLY and hide WIDTH and LENGTH
        /// on load.
        /// </summary>
        private string PLID;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Filled only by the OK button. Every string array in it is created with the same length,
        /// one entry per returned row.
        /// </summary>
        public Globals.PMCInfo OutInfo = new Globals.PMCInfo();

        public frm_KCXChoose() {
            this.InitializeComponent();
        }
        public frm_KCXChoose(string strCX) {
            this.InitializeComponent();
            PLID = strCX;
        }
        protected override void Dispose(bool disposing) {
            if (disposing) if (this.components != null) this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnOK");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnClose");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnClose");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnOK");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BILLETID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PLANPLANNO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PLANORDERNO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ORDERNO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PLANCARDNUMBER");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("INSTEEL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PLY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WIDTH");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LENGTH");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STOVENO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STORAGESTATUS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ORDERSTEEL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("USEDSTAND");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PURPOSEID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HIC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CHECKORG");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ISCHECKSCAR");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ISSPECIAL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ORDERCONTENT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MULTISTEELNAME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DETERMINANTSTATE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DETERMINANTRESULT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JUDGEEASONCODE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DETERMINANTREASON");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DETERMINANTCARDNUMBER");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STANDARNO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("USE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DETECTMARBOOKIN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RULE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CUTSIDESTATE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HEATDEAL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HEATROLL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CONTROLROLL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ISHEATROLL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TMCP");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STANDROLLERROLL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PILECOLD");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QUENCH");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ATTESTATIONRESULT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ISCLEAR");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ASKSAMPLINGTYPE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SAMPLINGTYPE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ROLLNUMBER");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("INTIME");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.ulcmeBaseCode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ulcmeBool = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.rdbtnInTimeQ = new System.Windows.Forms.RadioButton();
            this.rdbtnSlabNoQ = new System.Windows.Forms.RadioButton();
            this.uldtpTime1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.uldtpTime2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.ultxtBegin = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkAllowSort = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkS_Height = new System.Windows.Forms.CheckBox();
            this.chkS_OrderSteel = new System.Windows.Forms.CheckBox();
            this.rdbtnOne = new System.Windows.Forms.RadioButton();
            this.rdbtnAll = new System.Windows.Forms.RadioButton();
            this.ultxtEnd = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeBaseCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeBool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpTime1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpTime2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtBegin)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtEnd)).BeginInit();
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.MenuSettings.ForceSerialization = true;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.Text = "UltraToolbar1";
            buttonTool3.InstanceProps.IsFirstInGroup = true;
            ultraToolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3});
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.ultraToolbarsManager1.ToolbarSettings.ForceSerialization = true;
            buttonTool4.SharedProps.Caption = "查询(&Q)";
            buttonTool4.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool5.SharedProps.Caption = "关闭(&C)";
            buttonTool5.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool6.SharedProps.Caption = "确定(&O)";
            buttonTool6.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool4,
            buttonTool5,
            buttonTool6});
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BackColor = System.Drawing.Color.Gainsboro;
            this.ultraGroupBox1.Controls.Add(this.ulcmeBaseCode);
            this.ultraGroupBox1.Controls.Add(this.panel1);
            this.ultraGroupBox1.Controls.Add(this.chkAllowSort);
            this.ultraGroupBox1.Controls.Add(this.label1);
            this.ultraGroupBox1.Controls.Add(this.rdbtnInTimeQ);
            this.ultraGroupBox1.Controls.Add(this.ultxtBegin);
            this.ultraGroupBox1.Controls.Add(this.uldtpTime2);
            this.ultraGroupBox1.Controls.Add(this.uldtpTime1);
            this.ultraGroupBox1.Controls.Add(this.rdbtnSlabNoQ);
            this.ultraGroupBox1.Controls.Add(this.ultxtEnd);
            this.ultraGroupBox1.Controls.Add(this.label2);
            this.ultraGroupBox1.Controls.Add(this.ulcmeBool);
            this.ultraGroupBox1.Font = new System.Drawing.Font("宋体", 9F);
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 24);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(992, 70);
            // 
            // ultraGrid1
            // 
            appearance1.FontData.SizeInPoints = 9F;
            this.ultraGrid1.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn1.Header.Caption = "板块号";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 110;
            ultraGridColumn2.Header.Caption = "计划号";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 120;
            ultraGridColumn3.Header.Caption = "计划订单";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 120;
            ultraGridColumn4.Header.Caption = "分配订单";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 120;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn5.Header.Caption = "计划牌号";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 100;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn6.Header.Caption = "入库牌号";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Width = 100;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn7.Header.Caption = "厚度";
            ultraGridColumn7.Header.VisiblePosition = 8;
            ultraGridColumn7.Width = 40;
            ultraGridColumn8.Header.Caption = "宽度";
            ultraGridColumn8.Header.VisiblePosition = 9;
            ultraGridColumn8.Width = 50;
            ultraGridColumn9.Header.Caption = "长度";
            ultraGridColumn9.Header.VisiblePosition = 10;
            ultraGridColumn9.Width = 50;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn10.Header.Caption = "冶炼炉号";
            ultraGridColumn10.Header.VisiblePosition = 11;
            ultraGridColumn10.Width = 80;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn11.EditorControl = this.ulcmeBaseCode;
            ultraGridColumn11.Header.Caption = "在库状态";
            ultraGridColumn11.Header.VisiblePosition = 12;
            ultraGridColumn11.Width = 50;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn12.Header.Caption = "订单牌号";
            ultraGridColumn12.Header.VisiblePosition = 6;
            ultraGridColumn12.Width = 100;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn13.EditorControl = this.ulcmeBaseCode;
            ultraGridColumn13.Header.Caption = "标准";
            ultraGridColumn13.Header.VisiblePosition = 16;
            ultraGridColumn13.Width = 120;
            ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn14.EditorControl = this.ulcmeBaseCode;
            ultraGridColumn14.Header.Caption = "用途";
            ultraGridColumn14.Header.VisiblePosition = 17;
            ultraGridColumn14.Width = 120;
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn15.Header.VisiblePosition = 18;
            ultraGridColumn15.Width = 100;
            ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn16.EditorControl = this.ulcmeBaseCode;
            ultraGridColumn16.Header.Caption = "检验机构";
            ultraGridColumn16.Header.VisiblePosition = 19;
            ultraGridColumn16.Width = 130;
            ultraGridColumn17.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn17.EditorControl = this.ulcmeBaseCode;
            ultraGridColumn17.Header.Caption = "探伤需求";
            ultraGridColumn17.Header.VisiblePosition = 20;
            ultraGridColumn17.Width = 130;
            ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn18.EditorControl = this.ulcmeBool;
            ultraGridColumn18.Header.Caption = "特殊要求";
            ultraGridColumn18.Header.VisiblePosition = 21;
            ultraGridColumn18.Width = 50;
            ultraGridColumn19.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn19.Header.Caption = "订单备注";
            ultraGridColumn19.Header.VisiblePosition = 22;
            ultraGridColumn19.Width = 300;
            ultraGridColumn20.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn20.Header.Caption = "订单多牌号要求";
            ultraGridColumn20.Header.VisiblePosition = 23;
            ultraGridColumn20.Width = 150;
            ultraGridColumn21.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn21.EditorControl = this.ulcmeBaseCode;
            ultraGridColumn21.Header.Caption = "判定情况";
            ultraGridColumn21.Header.VisiblePosition = 13;
            ultraGridColumn21.Width = 50;
            ultraGridColumn22.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn22.EditorControl = this.ulcmeBaseCode;
            ultraGridColumn22.Header.Caption = "判定结果";
            ultraGridColumn22.Header.VisiblePosition = 24;
            ultraGridColumn22.Width = 120;
            ultraGridColumn23.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn23.EditorControl = this.ulcmeBaseCode;
            ultraGridColumn23.Header.Caption = "判定原因";
            ultraGridColumn23.Header.VisiblePosition = 25;
            ultraGridColumn23.Width = 120;
            ultraGridColumn24.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn24.Header.Caption = "判定备注";
            ultraGridColumn24.Header.VisiblePosition = 26;
            ultraGridColumn24.Width = 150;
            ultraGridColumn25.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn25.Header.Caption = "现牌号";
            ultraGridColumn25.Header.VisiblePosition = 7;
            ultraGridColumn25.Width = 100;
            ultraGridColumn26.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn26.EditorControl = this.ulcmeBaseCode;
            ultraGridColumn26.Header.Caption = "判定标准";
            ultraGridColumn26.Header.VisiblePosition = 27;
            ultraGridColumn26.Width = 120;
            ultraGridColumn27.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn27.EditorControl = this.ulcmeBaseCode;
            ultraGridColumn27.Header.Caption = "判定用途";
            ultraGridColumn27.Header.VisiblePosition = 28;
            ultraGridColumn27.Width = 120;
            ultraGridColumn28.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn28.EditorControl = this.ulcmeBaseCode;
            ultraGridColumn28.Header.Caption = "探伤结果";
            ultraGridColumn28.Header.VisiblePosition = 29;
            ultraGridColumn28.Width = 130;
            ultraGridColumn29.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn29.EditorControl = this.ulcmeBaseCode;
            ultraGridColumn29.Header.Caption = "定尺";
            ultraGridColumn29.Header.VisiblePosition = 30;
            ultraGridColumn29.Width = 60;
            ultraGridColumn30.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn30.EditorControl = this.ulcmeBaseCode;
            ultraGridColumn30.Header.Caption = "切边";
            ultraGridColumn30.Header.VisiblePosition = 31;
            ultraGridColumn30.Width = 70;
            ultraGridColumn31.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn31.EditorControl = this.ulcmeBool;
            ultraGridColumn31.Header.Caption = "正火";
            ultraGridColumn31.Header.VisiblePosition = 32;
            ultraGridColumn31.Width = 45;
            ultraGridColumn32.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn32.EditorControl = this.ulcmeBool;
            ultraGridColumn32.Header.Caption = "热轧";
            ultraGridColumn32.Header.VisiblePosition = 33;
            ultraGridColumn32.Width = 45;
            ultraGridColumn33.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn33.EditorControl = this.ulcmeBool;
            ultraGridColumn33.Header.Caption = "控轧";
            ultraGridColumn33.Header.VisiblePosition = 34;
            ultraGridColumn33.Width = 45;
            ultraGridColumn34.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn34.EditorControl = this.ulcmeBool;
            ultraGridColumn34.Header.Caption = "正火轧制";
            ultraGridColumn34.Header.VisiblePosition = 35;
            ultraGridColumn34.Width = 45;
            ultraGridColumn35.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn35.EditorControl = this.ulcmeBool;
            ultraGridColumn35.Header.VisiblePosition = 36;
            ultraGridColumn35.Width = 45;
            ultraGridColumn36.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn36.EditorControl = this.ulcmeBool;
            ultraGridColumn36.Header.Caption = "立辊轧制";
            ultraGridColumn36.Header.VisiblePosition = 37;
            ultraGridColumn36.Width = 45;
            ultraGridColumn37.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn37.EditorControl = this.ulcmeBool;
            ultraGridColumn37.Header.Caption = "堆冷";
            ultraGridColumn37.Header.VisiblePosition = 38;
            ultraGridColumn37.Width = 45;
            ultraGridColumn38.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn38.EditorControl = this.ulcmeBool;
            ultraGridColumn38.Header.Caption = "淬火";
            ultraGridColumn38.Header.VisiblePosition = 39;
            ultraGridColumn38.Width = 45;
            ultraGridColumn39.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn39.Header.Caption = "认证结果";
            ultraGridColumn39.Header.VisiblePosition = 40;
            ultraGridColumn39.Width = 150;
            ultraGridColumn40.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn40.EditorControl = this.ulcmeBool;
            ultraGridColumn40.Header.Caption = "利用品";
            ultraGridColumn40.Header.VisiblePosition = 41;
            ultraGridColumn40.Width = 45;
            ultraGridColumn41.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn41.Header.Caption = "取样要求";
            ultraGridColumn41.Header.VisiblePosition = 14;
            ultraGridColumn41.Width = 150;
            ultraGridColumn42.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn42.Header.Caption = "实际已取样类型";
            ultraGridColumn42.Header.VisiblePosition = 15;
            ultraGridColumn42.Width = 150;
            ultraGridColumn43.Header.VisiblePosition = 42;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn44.Format = "yyyy-MM-dd HH:mm";
            ultraGridColumn44.Header.Caption = "入库时间";
            ultraGridColumn44.Header.VisiblePosition = 43;
            ultraGridColumn44.Width = 130;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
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
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 2;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 2;
            this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
            appearance2.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance2.TextHAlign = Infragistics.Win.HAlign.Center;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance2;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ultraGrid1.DisplayLayout.Override.MinRowHeight = 21;
            appearance3.BackColor = System.Drawing.Color.GhostWhite;
            this.ultraGrid1.DisplayLayout.Override.RowAlternateAppearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance4;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.RowIndex;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.UseFixedHeaders = true;
            this.ultraGrid1.Font = new System.Drawing.Font("宋体", 9F);
            this.ultraGrid1.Location = new System.Drawing.Point(0, 94);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(992, 579);
            this.ultraGrid1.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ultraGrid1_InitializeRow);
            // 
            // ulcmeBaseCode
            // 
            this.ulcmeBaseCode.Location = new System.Drawing.Point(808, 16);
            this.ulcmeBaseCode.Name = "ulcmeBaseCode";
            this.ulcmeBaseCode.Size = new System.Drawing.Size(40, 21);
            this.ulcmeBaseCode.TabIndex = 10;
            this.ulcmeBaseCode.Visible = false;
            // 
            // ulcmeBool
            // 
            valueListItem1.DataValue = "0";
            valueListItem1.DisplayText = "否";
            valueListItem2.DataValue = "1";
            valueListItem2.DisplayText = "是";
            this.ulcmeBool.Items.Add(valueListItem1);
            this.ulcmeBool.Items.Add(valueListItem2);
            this.ulcmeBool.Location = new System.Drawing.Point(744, 8);
            this.ulcmeBool.Name = "ulcmeBool";
            this.ulcmeBool.Size = new System.Drawing.Size(40, 21);
            this.ulcmeBool.TabIndex = 7;
            this.ulcmeBool.Visible = false;
            // 
            // rdbtnInTimeQ
            // 
            this.rdbtnInTimeQ.Checked = true;
            this.rdbtnInTimeQ.Location = new System.Drawing.Point(10, 10);
            this.rdbtnInTimeQ.Name = "rdbtnInTimeQ";
            this.rdbtnInTimeQ.Size = new System.Drawing.Size(78, 24);
            this.rdbtnInTimeQ.TabIndex = 0;
            this.rdbtnInTimeQ.TabStop = true;
            this.rdbtnInTimeQ.Text = "入库时间";
            // 
            // rdbtnSlabNoQ
            // 
            this.rdbtnSlabNoQ.Location = new System.Drawing.Point(392, 10);
            this.rdbtnSlabNoQ.Name = "rdbtnSlabNoQ";
            this.rdbtnSlabNoQ.Size = new System.Drawing.Size(64, 24);
            this.rdbtnSlabNoQ.TabIndex = 1;
            this.rdbtnSlabNoQ.Text = "扎批号";
            // 
            // uldtpTime1
            // 
            this.uldtpTime1.FormatString = "";
            this.uldtpTime1.Location = new System.Drawing.Point(88, 12);
            this.uldtpTime1.MaskInput = "yyyy-mm-dd";
            this.uldtpTime1.Name = "uldtpTime1";
            this.uldtpTime1.Size = new System.Drawing.Size(96, 21);
            this.uldtpTime1.TabIndex = 2;
            // 
            // uldtpTime2
            // 
            this.uldtpTime2.FormatString = "";
            this.uldtpTime2.Location = new System.Drawing.Point(200, 12);
            this.uldtpTime2.MaskInput = "yyyy-mm-dd";
            this.uldtpTime2.Name = "uldtpTime2";
            this.uldtpTime2.Size = new System.Drawing.Size(96, 21);
            this.uldtpTime2.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(188, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 17);
            this.label1.TabIndex = 4;
            this.label1.Text = "-";
            // 
            // ultxtBegin
            // 
            this.ultxtBegin.Location = new System.Drawing.Point(464, 8);
            this.ultxtBegin.MaxLength = 20;
            this.ultxtBegin.Name = "ultxtBegin";
            this.ultxtBegin.Size = new System.Drawing.Size(100, 21);
            this.ultxtBegin.TabIndex = 5;
            // 
            // chkAllowSort
            // 
            this.chkAllowSort.Checked = true;
            this.chkAllowSort.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAllowSort.Location = new System.Drawing.Point(888, 10);
            this.chkAllowSort.Name = "chkAllowSort";
            this.chkAllowSort.Size = new System.Drawing.Size(80, 24);
            this.chkAllowSort.TabIndex = 8;
            this.chkAllowSort.Text = "允许排序";
            this.chkAllowSort.CheckedChanged += new System.EventHandler(this.chkAllowSort_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkS_Height);
            this.panel1.Controls.Add(this.chkS_OrderSteel);
            this.panel1.Controls.Add(this.rdbtnOne);
            this.panel1.Controls.Add(this.rdbtnAll);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 34);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(986, 33);
            this.panel1.TabIndex = 9;
            // 
            // chkS_Height
            // 
            this.chkS_Height.BackColor = System.Drawing.Color.MediumAquamarine;
            this.chkS_Height.Checked = true;
            this.chkS_Height.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkS_Height.Enabled = false;
            this.chkS_Height.Location = new System.Drawing.Point(288, 8);
            this.chkS_Height.Name = "chkS_Height";
            this.chkS_Height.Size = new System.Drawing.Size(72, 24);
            this.chkS_Height.TabIndex = 3;
            this.chkS_Height.Text = "同直径]";
            this.chkS_Height.CheckedChanged += new System.EventHandler(this.chkS_OrderSteel_CheckedChanged);
            // 
            // chkS_OrderSteel
            // 
            this.chkS_OrderSteel.BackColor = System.Drawing.Color.MediumAquamarine;
            this.chkS_OrderSteel.Checked = true;
            this.chkS_OrderSteel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkS_OrderSteel.Enabled = false;
            this.chkS_OrderSteel.Location = new System.Drawing.Point(200, 8);
            this.chkS_OrderSteel.Name = "chkS_OrderSteel";
            this.chkS_OrderSteel.TabIndex = 2;
            this.chkS_OrderSteel.Text = "同订单牌号、";
            this.chkS_OrderSteel.CheckedChanged += new System.EventHandler(this.chkS_OrderSteel_CheckedChanged);
            // 
            // rdbtnOne
            // 
            this.rdbtnOne.BackColor = System.Drawing.Color.MediumAquamarine;
            this.rdbtnOne.Location = new System.Drawing.Point(88, 8);
            this.rdbtnOne.Name = "rdbtnOne";
            this.rdbtnOne.Size = new System.Drawing.Size(128, 24);
            this.rdbtnOne.TabIndex = 1;
            this.rdbtnOne.Text = "仅1块  [同轧批、";
            this.rdbtnOne.CheckedChanged += new System.EventHandler(this.rdbtnOne_CheckedChanged);
            // 
            // rdbtnAll
            // 
            this.rdbtnAll.Checked = true;
            this.rdbtnAll.Location = new System.Drawing.Point(8, 8);
            this.rdbtnAll.Name = "rdbtnAll";
            this.rdbtnAll.Size = new System.Drawing.Size(48, 24);
            this.rdbtnAll.TabIndex = 0;
            this.rdbtnAll.TabStop = true;
            this.rdbtnAll.Text = "全部";
            // 
            // ultxtEnd
            // 
            this.ultxtEnd.Location = new System.Drawing.Point(608, 8);
            this.ultxtEnd.MaxLength = 20;
            this.ultxtEnd.Name = "ultxtEnd";
            this.ultxtEnd.Size = new System.Drawing.Size(100, 21);
            this.ultxtEnd.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(576, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(16, 20);
            this.label2.TabIndex = 8;
            this.label2.Text = "至";
            // 
            // frm_KCXChoose
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(992, 673);
            this.Name = "frm_KCXChoose";
            this.Text = "二线材记录选择";
            this.Load += new System.EventHandler(this.frm_KCXChoose_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeBaseCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeBool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpTime1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldtpTime2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtBegin)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultxtEnd)).EndInit();

        }
        #region 获取基本信息列表
        /// <summary>
        /// Requests ID, NAME and SORT_CODE rows for a fixed list of sort codes. Each row is added
        /// to the combo with the ID as the data value and the NAME as the display text. A null
        /// result leaves the combo empty, and strErr is not shown.
        /// </summary>
        private void getBaseInfos() {
            try {
                string strErr = "";
                object returnDs = Core.Mes.ClientFrameWork.ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.GongYiFuZhu_Base_Info",
                     "Select_Sort", new object[]{"ID_, NAME_, SORT_CODE",
                     "SORT_CODE in ('1022', '1030', '4011', '4012', '4013', '4014', '4019', '4030', '5003', '5016')"},
                     ref strErr);
                if(returnDs != null) {
                    DataView dv = ((DataSet)returnDs).Tables[0].DefaultView;
                    for(int i=0;i<dv.Count; i++) {
                        ulcmeBaseCode.Items.Add(dv[i][0].ToString(), dv[i][1].ToString());
                    }
                }
            }
            catch(Exception ex) {
                MessageBox.Show(ex.Message);
            }
        } 
        #endregion

        /// <summary>
        /// The order matters here. The lookup is filled before the grid is bound so coded cells can
        /// show names. DoQuery then runs while the designer default rdbtnAll is still checked, so
        /// the grid gets the raw table. Checking rdbtnOne afterwards fires rdbtnOne_CheckedChanged,
        /// which enables the two checkboxes and applies FilterData. The first query uses the
        /// initial date picker values, because rdbtnInTimeQ starts checked.
        /// </summary>
        private void frm_KCXChoose_Load(object sender, EventArgs e) {
            getBaseInfos();
            DoQuery();
            // 默认值
            rdbtnOne.Checked = true;
            if(PLID == "GX2" || PLID == "GX1") {
                ultraGrid1.DisplayLayout.Bands[0].Columns["PLY"].Header.Caption = "直径";
                ultraGrid1.DisplayLayout.Bands[0].Columns["LENGTH"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[0].Columns["WIDTH"].Hidden = true;
            }
        }

        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e) {
            switch(e.Tool.Key) {
            case "tlbtnQuery":
                DoQuery();
                break;
            case "tlbtnOK":
                if(ultraGrid1.ActiveRow == null) {
                    MessageBox.Show("请选择表格中的板块记录！");
                    return;
                }
                // 选择返回设置
                if(ultraGrid1.Rows.Count > 0) {
                    // With two or more selected rows, the selection is returned in selection
                    // order. With zero or one selected row, the else branch returns only
                    // ActiveRow.
                    if(ultraGrid1.Selected.Rows.Count > 1) {
                        int iCount = ultraGrid1.Selected.Rows.Count;
                        OutInfo.strZBBH = new string[iCount];
                        OutInfo.strPH = new string[iCount];
                        OutInfo.strYT = new string[iCount];
                        OutInfo.strBZ = new string[iCount];
                        OutInfo.strGG = new string[iCount];
                        OutInfo.strLuNo = new string[iCount];
                        OutInfo.strPDPH = new string[iCount];
                        OutInfo.strPDYT = new string[iCount];
                        OutInfo.strPDBZ = new string[iCount];
                        OutInfo.strPDGG = new string[iCount];
                        OutInfo.strRCLH = new string[iCount];

                        for(int i = 0; i < ultraGrid1.Selected.Rows.Count; i++) {
                            OutInfo.strZBBH[i] = ultraGrid1.Selected.Rows[i].Cells["BILLETID"].Value.ToString();//坯料编号
                            // The grade comes from ORDERSTEEL when ORDERNO is not blank, and from
                            // PLANCARDNUMBER otherwise, always with ";" appended. For example, a
                            // blank ORDERNO with PLANCARDNUMBER "Q235" gives "Q235;".
                            OutInfo.strPH[i] = ultraGrid1.Selected.Rows[i].Cells["ORDERNO"].Value.ToString().Trim() != "" ? ultraGrid1.Selected.Rows[i].Cells["ORDERSTEEL"].Value.ToString() + ";" : ultraGrid1.Selected.Rows[i].Cells["PLANCARDNUMBER"].Value.ToString() + ";";//牌号
                            OutInfo.strYT[i] = ultraGrid1.Selected.Rows[i].Cells["PURPOSEID"].Value.ToString();//用途
                            OutInfo.strBZ[i] = ultraGrid1.Selected.Rows[i].Cells["USEDSTAND"].Value.ToString();//标准号
                            // strGG and strPDGG are both taken from PLY, and strRCLH is always the
                            // constant "000000".
                            OutInfo.strGG[i] = ultraGrid1.Selected.Rows[i].Cells["PLY"].Value.ToString();//规格
                            OutInfo.strLuNo[i] = ultraGrid1.Selected.Rows[i].Cells["STOVENO"].Value.ToString();
                            OutInfo.strPDPH[i] = ultraGrid1.Selected.Rows[i].Cells["DETERMINANTCARDNUMBER"].Value.ToString() + ";";
                            OutInfo.strPDYT[i] = ultraGrid1.Selected.Rows[i].Cells["USE"].Value.ToString();
                            OutInfo.strPDBZ[i] = ultraGrid1.Selected.Rows[i].Cells["STANDARNO"].Value.ToString();
                            OutInfo.strPDGG[i] = ultraGrid1.Selected.Rows[i].Cells["PLY"].Value.ToString();
                            OutInfo.strRCLH[i] = "000000";
                        }
                    }
                    else {
                        int iCount = 1;
                        OutInfo.strZBBH = new string[iCount];
                        OutInfo.strPH = new string[iCount];
                        OutInfo.strYT = new string[iCount];
                        OutInfo.strBZ = new string[iCount];
                        OutInfo.strGG = new string[iCount];
                        OutInfo.strLuNo = new string[iCount];
                        OutInfo.strPDPH = new string[iCount];
                        OutInfo.strPDYT = new string[iCount];
                        OutInfo.strPDBZ = new string[iCount];
                        OutInfo.strPDGG = new string[iCount];
                        OutInfo.strRCLH = new string[iCount];
                        UltraGridRow ugr = ultraGrid1.ActiveRow;
                        OutInfo.strZBBH[0] = ugr.Cells["BILLETID"].Value.ToString();//坯料编号
                        OutInfo.strPH[0] = ugr.Cells["ORDERNO"].Value.ToString().Trim() != "" ? ugr.Cells["ORDERSTEEL"].Value.ToString() + ";" : ugr.Cells["PLANCARDNUMBER"].Value.ToString() + ";";//牌号
                        OutInfo.strYT[0] = ugr.Cells["PURPOSEID"].Value.ToString();//用途
                        OutInfo.strBZ[0] = ugr.Cells["USEDSTAND"].Value.ToString();//标准号
                        OutInfo.strGG[0] = ugr.Cells["PLY"].Value.ToString();//规格
                        OutInfo.strLuNo[0] = ugr.Cells["STOVENO"].Value.ToString();
                        OutInfo.strPDPH[0] = ugr.Cells["DETERMINANTCARDNUMBER"].Value.ToString() + ";";
                        OutInfo.strPDYT[0] = ugr.Cells["USE"].Value.ToString();
                        OutInfo.strPDBZ[0] = ugr.Cells["STANDARNO"].Value.ToString();
                        OutInfo.strPDGG[0] = ugr.Cells["PLY"].Value.ToString();
                        OutInfo.strRCLH[0] = "000000";
                    }
                }
                // Setting DialogResult on a modal form closes it, so no explicit Close call is
                // needed here.
                this.DialogResult = DialogResult.OK;
                break;
            case "tlbtnClose":
                this.Close();
                break;
            }
        }
        /// <summary>
        /// Collects the filter bounds, calls getKCXData remotely, stores the raw table, and then
        /// binds it either directly or through FilterData. Any range that is not selected is sent
        /// as an empty string.
        /// </summary>
        private void DoQuery() {
            try {
                string strIDFrom = "", strIDTo = "";
                // Always sent as an empty string.
                string ry_no="";

                string strInTimeFrom = "";
                string strInTimeTo = "";
                if(rdbtnInTimeQ.Checked) {
                    // Only the dates are compared against each other. The two bounds below widen
                    // the range to cover the whole of both days, from 00:00:00 on the first day to
                    // 23:59:59 on the last day.
                    if(uldtpTime1.DateTime > uldtpTime2.DateTime) {
                        uldtpTime1.Focus();
                        MessageBox.Show("请选择正确的时间范围！");
                        return;
                    }
                    else {
                        strInTimeFrom = uldtpTime1.DateTime.ToString("yyyy-MM-dd") + " 00:00:00";
                        strInTimeTo = uldtpTime2.DateTime.ToString("yyyy-MM-dd") + " 23:59:59";
                    }
                }
                // Only the begin ID is required. An empty end ID is sent as "".
                if(rdbtnSlabNoQ.Checked) {
                    if(ultxtBegin.Text.Trim() == "") {
                        MessageBox.Show("请输入要查询的板块号!");
                        ultxtBegin.Focus();
                        return;
                    }
                    else {
                        strIDFrom = ultxtBegin.Text.Trim();
                        strIDTo = ultxtEnd.Text.Trim();
                    }
                }
                string strErr = "";
                object returnDs = Core.Mes.ClientFrameWork.ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation_GX", "Core.TelreNex.Server.ZLGL_GX.KCXChoose",
                    "getKCXData", new object[]{strInTimeFrom,
                    strInTimeTo,ry_no,strIDFrom, strIDTo,PLID},
                    ref strErr);
                if(returnDs != null) {
                    // Tables[0] replaces dtOriData even when the new result has no rows. That
                    // empty table is then what All or FilterData works from.
                    dtOriData = ((DataSet)returnDs).Tables[0];
                    if(rdbtnAll.Checked)
                        ultraGrid1.DataSource = dtOriData;
                    else
                        FilterData();
                }
                else {
                    //查询为空或出错
                    if(ultraGrid1.DataSource != null)
                        ((DataTable)(ultraGrid1.DataSource)).Rows.Clear();
                    // When the call returns null, the rows of the bound table (raw or filtered)
                    // are cleared first. A message is shown only if the server filled strErr.
                    if(strErr != "")
                        MessageBox.Show(strErr);
                }
            }
            catch(Exception exp) {
                MessageBox.Show(exp.Message);
            }
        }

        /// <summary>
        /// Coloring is applied only on a row's first initialization. The two code comparisons use
        /// raw cell values, while SAMPLINGTYPE is tested by its displayed text.
        /// </summary>
        private void ultraGrid1_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e) {

            //已判定为红色字体
            if(!e.ReInitialize) {
                if(e.Row.Cells["STORAGESTATUS"].Value.ToString() == "501601") {//在库状态
                    e.Row.Cells["STORAGESTATUS"].Appearance.ForeColor = Color.Red;
                }
                if(e.Row.Cells["DETERMINANTSTATE"].Value.ToString() == "500301") {
                    e.Row.Cells["DETERMINANTSTATE"].Appearance.ForeColor = Color.Red;
                }
                if(e.Row.Cells["SAMPLINGTYPE"].Text == "") {//取样类型
                    e.Row.Cells["SAMPLINGTYPE"].Appearance.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// When the box is unchecked, clicking a header no longer sorts, and existing sort arrows
        /// are removed from every column. The designer sets Checked before wiring this handler, so
        /// it runs only when the user toggles the box.
        /// </summary>
        private void chkAllowSort_CheckedChanged(object sender, EventArgs e) {
            ultraGrid1.DisplayLayout.Override.HeaderClickAction = chkAllowSort.Checked ? HeaderClickAction.SortSingle : HeaderClickAction.Default;
            if(!chkAllowSort.Checked) {
                foreach(UltraGridColumn ugc in ultraGrid1.DisplayLayout.Bands[0].Columns) {
                    ugc.SortIndicator = SortIndicator.None;
                }
            }
        }

        /// <summary>
        /// The two checkboxes only make sense in single-row mode, so they are enabled together with
        /// it. Switching back to All rebinds the raw table, if a query has stored one.
        /// </summary>
        private void rdbtnOne_CheckedChanged(object sender, EventArgs e) {
            chkS_OrderSteel.Enabled = rdbtnOne.Checked;
            chkS_Height.Enabled = rdbtnOne.Checked;
            if(rdbtnOne.Checked)
                FilterData();
            else {
                if(dtOriData != null) ultraGrid1.DataSource = dtOriData;
            }
        }

        /// <summary>
        /// Both checkboxes share this handler, so toggling either one rebuilds the filtered view.
        /// </summary>
        private void chkS_OrderSteel_CheckedChanged(object sender, EventArgs e) {
            FilterData();
        }
        /// <summary>
        /// Builds an empty clone of dtOriData whose primary key is ROLLNUMBER, optionally followed
        /// by ORDERSTEEL and PLY. It copies a raw row only if its key is not already present, so
        /// the first row for each key is kept. For example, rows R1/Q235/10, R1/Q235/12 and
        /// R1/Q345/10 give three rows with both boxes checked, but only the first row when both are
        /// unchecked.
        /// </summary>
        private void FilterData() {
            try {
                if(dtOriData == null) return;

                //同牌号，同直径
                bool bOS = chkS_OrderSteel.Checked;
                bool bP = chkS_Height.Checked;
                DataTable dt = dtOriData.Clone();
                ArrayList al = new ArrayList();
                al.Add(dt.Columns["ROLLNUMBER"]);
                if(bOS)
                    al.Add(dt.Columns["ORDERSTEEL"]);
                if(bP)
                    al.Add(dt.Columns["PLY"]);
                dt.PrimaryKey = (DataColumn[])al.ToArray(typeof(DataColumn));
                foreach(DataColumn dc in dt.PrimaryKey) dc.AllowDBNull = true;
                ArrayList findTheseVals = new ArrayList();
                foreach(DataRow dr in dtOriData.Rows) {
                    // Blank ORDERSTEEL values are written back into dtOriData itself as a space.
                    // The change remains visible when the raw table is bound again.
                    if(dr["ORDERSTEEL"] == DBNull.Value) dr["ORDERSTEEL"] = " ";
                    findTheseVals.Clear();
                    findTheseVals.Add(dr["ROLLNUMBER"]);
                    if(bOS)
                        findTheseVals.Add(dr["ORDERSTEEL"] != DBNull.Value ? dr["ORDERSTEEL"] : " ");
                    if(bP)
                        findTheseVals.Add(dr["PLY"]);

                    // The lookup values must be added in the same order as the key columns in al,
                    // because Find matches them by position.
                    if(dt.Rows.Find(findTheseVals.ToArray()) == null)
                        dt.Rows.Add(dr.ItemArray);
                }
                // The copied rows are marked unchanged before the table is bound, and rebinding
                // makes the grid raise InitializeRow for each new row.
                dt.AcceptChanges();
                ultraGrid1.DataSource = dt;
            }
            catch(Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

    }
}
