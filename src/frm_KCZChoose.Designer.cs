namespace Core.TelreNex.Client.ZLGL.Common
{
    /// <summary>
    /// frm_KCZChoose
    /// </summary>
    public class frm_KCZChoose : frmQryBase
    {
        private System.Windows.Forms.RadioButton rdbtnSlabNoQ;
        private System.Windows.Forms.RadioButton rdbtnInTimeQ;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldtpTime1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldtpTime2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkAllowSort;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rdbtnAll;
        private System.Windows.Forms.RadioButton rdbtnOne;
        private System.Windows.Forms.CheckBox chkS_OrderSteel;
        private System.Windows.Forms.CheckBox chkS_Height;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtBegin;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtEnd;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ulcmeBaseCode;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ulcmeBool;

        private System.Data.DataTable dtOriData;

        private System.ComponentModel.IContainer components = null;

        #region 变量及属性

        /// <summary>
        /// 需要的锭选择传出的信息
        /// </summary>
        public Globals.PMCInfo OutInfo;

        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public frm_KCZChoose()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null ) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Designer generated code      

        /// <summary>
        /// Component Designer generated code
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            Infragistics.Win.UltraWinToolbars.ButtonTool tlbtnQuery = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool tlbtnOK = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnOK");
            Infragistics.Win.UltraWinToolbars.ButtonTool tlbtnClose = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnClose");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnClose");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnOK");
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frm_KCZChoose));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn BILLETID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BILLETID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn PLANPLANNO = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PLANPLANNO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn PLANORDERNO = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PLANORDERNO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ORDERNO = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ORDERNO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn PLANCARDNUMBER = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PLANCARDNUMBER");
            Infragistics.Win.UltraWinGrid.UltraGridColumn INSTEEL = new Infragistics.Win.UltraWinGrid.UltraGridColumn("INSTEEL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn PLY = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PLY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn WIDTH = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WIDTH");
            Infragistics.Win.UltraWinGrid.UltraGridColumn LENGTH = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LENGTH");
            Infragistics.Win.UltraWinGrid.UltraGridColumn STOVENO = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STOVENO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn STORAGESTATUS = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STORAGESTATUS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ORDERSTEEL = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ORDERSTEEL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn USEDSTAND = new Infragistics.Win.UltraWinGrid.UltraGridColumn("USEDSTAND");
            Infragistics.Win.UltraWinGrid.UltraGridColumn PURPOSEID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PURPOSEID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn HIC = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HIC");
            Infragistics.Win.UltraWinGrid.UltraGridColumn CHECKORG = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CHECKORG");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ISCHECKSCAR = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ISCHECKSCAR");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ISSPECIAL = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ISSPECIAL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ORDERCONTENT = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ORDERCONTENT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn MULTISTEELNAME = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MULTISTEELNAME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn DETERMINANTSTATE = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DETERMINANTSTATE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn DETERMINANTRESULT = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DETERMINANTRESULT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn JUDGEEASONCODE = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JUDGEEASONCODE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn DETERMINANTREASON = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DETERMINANTREASON");
            Infragistics.Win.UltraWinGrid.UltraGridColumn DETERMINANTCARDNUMBER = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DETERMINANTCARDNUMBER");
            Infragistics.Win.UltraWinGrid.UltraGridColumn STANDARNO = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STANDARNO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn USE = new Infragistics.Win.UltraWinGrid.UltraGridColumn("USE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn DETECTMARBOOKIN = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DETECTMARBOOKIN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn RULE = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RULE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn CUTSIDESTATE = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CUTSIDESTATE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn HEATDEAL = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HEATDEAL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn HEATROLL = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HEATROLL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn CONTROLROLL = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CONTROLROLL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ISHEATROLL = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ISHEATROLL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn TMCP = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TMCP");
            Infragistics.Win.UltraWinGrid.UltraGridColumn STANDROLLERROLL = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STANDROLLERROLL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn PILECOLD = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PILECOLD");
            Infragistics.Win.UltraWinGrid.UltraGridColumn QUENCH = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QUENCH");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ATTESTATIONRESULT = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ATTESTATIONRESULT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ISCLEAR = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ISCLEAR");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ASKSAMPLINGTYPE = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ASKSAMPLINGTYPE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn SAMPLINGTYPE = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SAMPLINGTYPE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ROLLNUMBER = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ROLLNUMBER");
            Infragistics.Win.UltraWinGrid.UltraGridColumn INTIME = new Infragistics.Win.UltraWinGrid.UltraGridColumn("INTIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn RCL_STATE = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RCL_STATE");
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
            // 
            // UltraToolbar1
            // 
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.Text = "UltraToolbar1";
            tlbtnClose.InstanceProps.IsFirstInGroup = true;
            ultraToolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            tlbtnQuery,
            tlbtnOK,
            tlbtnClose});
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.ultraToolbarsManager1.ToolbarSettings.ForceSerialization = true;
            // 
            // tlbtnQuery
            // 
            buttonTool1.SharedProps.Caption = "查询(&Q)";
            buttonTool1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            // 
            // tlbtnClose
            // 
            buttonTool2.SharedProps.Caption = "关闭(&C)";
            buttonTool2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            // 
            // tlbtnOK
            // 
            buttonTool3.SharedProps.Caption = "确定(&O)";
            buttonTool3.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3});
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
            BILLETID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            BILLETID.Header.Caption = "板块号";
            BILLETID.Header.VisiblePosition = 0;
            BILLETID.Width = 110;
            PLANPLANNO.Header.Caption = "计划号";
            PLANPLANNO.Header.VisiblePosition = 2;
            PLANPLANNO.Width = 120;
            PLANORDERNO.Header.Caption = "计划订单";
            PLANORDERNO.Header.VisiblePosition = 3;
            PLANORDERNO.Width = 120;
            ORDERNO.Header.Caption = "分配订单";
            ORDERNO.Header.VisiblePosition = 4;
            ORDERNO.Width = 120;
            PLANCARDNUMBER.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            PLANCARDNUMBER.Header.Caption = "计划牌号";
            PLANCARDNUMBER.Header.VisiblePosition = 5;
            PLANCARDNUMBER.Width = 100;
            INSTEEL.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            INSTEEL.Header.Caption = "入库牌号";
            INSTEEL.Header.VisiblePosition = 6;
            INSTEEL.Hidden = true;
            INSTEEL.Width = 100;
            PLY.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            PLY.Header.Caption = "厚度";
            PLY.Header.VisiblePosition = 7;
            PLY.Width = 40;
            WIDTH.Header.Caption = "宽度";
            WIDTH.Header.VisiblePosition = 10;
            WIDTH.Width = 50;
            LENGTH.Header.Caption = "长度";
            LENGTH.Header.VisiblePosition = 11;
            LENGTH.Width = 50;
            STOVENO.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            STOVENO.Header.Caption = "冶炼炉号";
            STOVENO.Header.VisiblePosition = 12;
            STOVENO.Width = 80;
            STORAGESTATUS.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            STORAGESTATUS.EditorControl = this.ulcmeBaseCode;
            STORAGESTATUS.Header.Caption = "在库状态";
            STORAGESTATUS.Header.VisiblePosition = 13;
            STORAGESTATUS.Width = 50;
            ORDERSTEEL.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ORDERSTEEL.Header.Caption = "订单牌号";
            ORDERSTEEL.Header.VisiblePosition = 8;
            ORDERSTEEL.Width = 100;
            USEDSTAND.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            USEDSTAND.EditorControl = this.ulcmeBaseCode;
            USEDSTAND.Header.Caption = "标准";
            USEDSTAND.Header.VisiblePosition = 14;
            USEDSTAND.Width = 120;
            PURPOSEID.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            PURPOSEID.EditorControl = this.ulcmeBaseCode;
            PURPOSEID.Header.Caption = "用途";
            PURPOSEID.Header.VisiblePosition = 15;
            PURPOSEID.Width = 120;
            HIC.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            HIC.Header.VisiblePosition = 19;
            HIC.Width = 100;
            CHECKORG.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            CHECKORG.EditorControl = this.ulcmeBaseCode;
            CHECKORG.Header.Caption = "检验机构";
            CHECKORG.Header.VisiblePosition = 20;
            CHECKORG.Width = 130;
            ISCHECKSCAR.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ISCHECKSCAR.EditorControl = this.ulcmeBaseCode;
            ISCHECKSCAR.Header.Caption = "探伤需求";
            ISCHECKSCAR.Header.VisiblePosition = 21;
            ISCHECKSCAR.Width = 130;
            ISSPECIAL.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ISSPECIAL.EditorControl = this.ulcmeBool;
            ISSPECIAL.Header.Caption = "特殊要求";
            ISSPECIAL.Header.VisiblePosition = 22;
            ISSPECIAL.Width = 50;
            ORDERCONTENT.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ORDERCONTENT.Header.Caption = "订单备注";
            ORDERCONTENT.Header.VisiblePosition = 23;
            ORDERCONTENT.Width = 300;
            MULTISTEELNAME.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            MULTISTEELNAME.Header.Caption = "订单多牌号要求";
            MULTISTEELNAME.Header.VisiblePosition = 24;
            MULTISTEELNAME.Width = 150;
            DETERMINANTSTATE.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            DETERMINANTSTATE.EditorControl = this.ulcmeBaseCode;
            DETERMINANTSTATE.Header.Caption = "判定情况";
            DETERMINANTSTATE.Header.VisiblePosition = 18;
            DETERMINANTSTATE.Width = 50;
            DETERMINANTRESULT.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            DETERMINANTRESULT.EditorControl = this.ulcmeBaseCode;
            DETERMINANTRESULT.Header.Caption = "判定结果";
            DETERMINANTRESULT.Header.VisiblePosition = 25;
            DETERMINANTRESULT.Width = 120;
            JUDGEEASONCODE.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            JUDGEEASONCODE.EditorControl = this.ulcmeBaseCode;
            JUDGEEASONCODE.Header.Caption = "判定原因";
            JUDGEEASONCODE.Header.VisiblePosition = 26;
            JUDGEEASONCODE.Width = 120;
            DETERMINANTREASON.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            DETERMINANTREASON.Header.Caption = "判定备注";
            DETERMINANTREASON.Header.VisiblePosition = 27;
            DETERMINANTREASON.Width = 150;
            DETERMINANTCARDNUMBER.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            DETERMINANTCARDNUMBER.Header.Caption = "现牌号";
            DETERMINANTCARDNUMBER.Header.VisiblePosition = 9;
            DETERMINANTCARDNUMBER.Width = 100;
            STANDARNO.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            STANDARNO.EditorControl = this.ulcmeBaseCode;
            STANDARNO.Header.Caption = "判定标准";
            STANDARNO.Header.VisiblePosition = 28;
            STANDARNO.Width = 120;
            USE.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            USE.EditorControl = this.ulcmeBaseCode;
            USE.Header.Caption = "判定用途";
            USE.Header.VisiblePosition = 29;
            USE.Width = 120;
            DETECTMARBOOKIN.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            DETECTMARBOOKIN.EditorControl = this.ulcmeBaseCode;
            DETECTMARBOOKIN.Header.Caption = "探伤结果";
            DETECTMARBOOKIN.Header.VisiblePosition = 30;
            DETECTMARBOOKIN.Width = 130;
            RULE.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            RULE.EditorControl = this.ulcmeBaseCode;
            RULE.Header.Caption = "定尺";
            RULE.Header.VisiblePosition = 31;
            RULE.Width = 60;
            CUTSIDESTATE.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            CUTSIDESTATE.EditorControl = this.ulcmeBaseCode;
            CUTSIDESTATE.Header.Caption = "切边";
            CUTSIDESTATE.Header.VisiblePosition = 32;
            CUTSIDESTATE.Width = 70;
            HEATDEAL.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            HEATDEAL.EditorControl = this.ulcmeBool;
            HEATDEAL.Header.Caption = "正火";
            HEATDEAL.Header.VisiblePosition = 33;
            HEATDEAL.Width = 45;
            HEATROLL.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            HEATROLL.EditorControl = this.ulcmeBool;
            HEATROLL.Header.Caption = "热轧";
            HEATROLL.Header.VisiblePosition = 34;
            HEATROLL.Width = 45;
            CONTROLROLL.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            CONTROLROLL.EditorControl = this.ulcmeBool;
            CONTROLROLL.Header.Caption = "控轧";
            CONTROLROLL.Header.VisiblePosition = 35;
            CONTROLROLL.Width = 45;
            ISHEATROLL.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ISHEATROLL.EditorControl = this.ulcmeBool;
            ISHEATROLL.Header.Caption = "正火轧制";
            ISHEATROLL.Header.VisiblePosition = 36;
            ISHEATROLL.Width = 45;
            TMCP.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            TMCP.EditorControl = this.ulcmeBool;
            TMCP.Header.VisiblePosition = 37;
            TMCP.Width = 45;
            STANDROLLERROLL.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            STANDROLLERROLL.EditorControl = this.ulcmeBool;
            STANDROLLERROLL.Header.Caption = "立辊轧制";
            STANDROLLERROLL.Header.VisiblePosition = 38;
            STANDROLLERROLL.Width = 45;
            PILECOLD.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            PILECOLD.EditorControl = this.ulcmeBool;
            PILECOLD.Header.Caption = "堆冷";
            PILECOLD.Header.VisiblePosition = 39;
            PILECOLD.Width = 45;
            QUENCH.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            QUENCH.EditorControl = this.ulcmeBool;
            QUENCH.Header.Caption = "淬火";
            QUENCH.Header.VisiblePosition = 40;
            QUENCH.Width = 45;
            ATTESTATIONRESULT.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ATTESTATIONRESULT.Header.Caption = "认证结果";
            ATTESTATIONRESULT.Header.VisiblePosition = 41;
            ATTESTATIONRESULT.Width = 150;
            ISCLEAR.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ISCLEAR.EditorControl = this.ulcmeBool;
            ISCLEAR.Header.Caption = "利用品";
            ISCLEAR.Header.VisiblePosition = 42;
            ISCLEAR.Width = 45;
            ASKSAMPLINGTYPE.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ASKSAMPLINGTYPE.Header.Caption = "取样要求";
            ASKSAMPLINGTYPE.Header.VisiblePosition = 16;
            ASKSAMPLINGTYPE.Width = 150;
            SAMPLINGTYPE.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            SAMPLINGTYPE.Header.Caption = "实际已取样类型";
            SAMPLINGTYPE.Header.VisiblePosition = 17;
            SAMPLINGTYPE.Width = 150;
            ROLLNUMBER.Header.VisiblePosition = 43;
            ROLLNUMBER.Hidden = true;
            INTIME.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            INTIME.Format = "yyyy-MM-dd HH:mm";
            INTIME.Header.Caption = "入库时间";
            INTIME.Header.VisiblePosition = 44;
            INTIME.Width = 130;
            RCL_STATE.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            RCL_STATE.Header.Caption = "热处理号";
            RCL_STATE.Header.VisiblePosition = 1;
            RCL_STATE.Width = 70;
            ultraGridBand1.Columns.AddRange(new object[] {
            BILLETID,
            PLANPLANNO,
            PLANORDERNO,
            ORDERNO,
            PLANCARDNUMBER,
            INSTEEL,
            PLY,
            WIDTH,
            LENGTH,
            STOVENO,
            STORAGESTATUS,
            ORDERSTEEL,
            USEDSTAND,
            PURPOSEID,
            HIC,
            CHECKORG,
            ISCHECKSCAR,
            ISSPECIAL,
            ORDERCONTENT,
            MULTISTEELNAME,
            DETERMINANTSTATE,
            DETERMINANTRESULT,
            JUDGEEASONCODE,
            DETERMINANTREASON,
            DETERMINANTCARDNUMBER,
            STANDARNO,
            USE,
            DETECTMARBOOKIN,
            RULE,
            CUTSIDESTATE,
            HEATDEAL,
            HEATROLL,
            CONTROLROLL,
            ISHEATROLL,
            TMCP,
            STANDROLLERROLL,
            PILECOLD,
            QUENCH,
            ATTESTATIONRESULT,
            ISCLEAR,
            ASKSAMPLINGTYPE,
            SAMPLINGTYPE,
            ROLLNUMBER,
            INTIME,
            RCL_STATE});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 2;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 2;
            this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
            appearance2.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance2.TextHAlign = Infragistics.Win.HAlign.Center;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance2;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            this.ultraGrid1.DisplayLayout.Override.MinRowHeight = 21;
            appearance3.BackColor = System.Drawing.Color.GhostWhite;
            this.ultraGrid1.DisplayLayout.Override.RowAlternateAppearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance4;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.RowIndex;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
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
            this.chkS_Height.Text = "同厚度]";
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
            // frm_KCZChoose
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(992, 673);
            this.Name = "frm_KCZChoose";
            this.Text = "中板板块记录选择";
            this.Load += new System.EventHandler(this.frm_KCZChoose_Load);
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
        #endregion


        #region 初始化
        /// <summary>
        /// 获取基础数据
        /// </summary>
        private void getBaseInfos()
        {
            try
            {
                string vMessage = "";
                object objReturn = Core.Mes.ClientFrameWork.ClientCommon._RemotingHelp.ExecuteMethod(
                    "ZlOperation",
                    "Core.TelreNex.Server.ZLGL.GongYiFuZhu_Base_Info",
                    "Select_Sort",
                    new object[] { "ID_, NAME_, SORT_CODE", 
                        "SORT_CODE in ('1022', '1030', '4011', '4012', '4013', '4014', '4019', '4030', '5003', '5016')" },
                    ref vMessage);                                                   
                if (objReturn != null)
                {
                    System.Data.DataView dataView = ((System.Data.DataSet)objReturn).Tables[0].DefaultView;

                    //将基础代码逐条填入下拉框
                    for (int i = 0; i < dataView.Count; i++)
                    {
                        ulcmeBaseCode.Items.Add(dataView[i][0].ToString(), dataView[i][1].ToString());
                    }
                }
            }
            catch (System.Exception Err)
            {
                System.Windows.Forms.MessageBox.Show(Err.Message);
            }
        }
        #endregion

        #region 窗体事件

        /// <summary>
        /// 客户端的加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frm_KCZChoose_Load(object sender, System.EventArgs e)
        {
            getBaseInfos();

            //窗口一开始就加载出数据
            this.DoQuery();

            rdbtnOne.Checked = true;
        }
        

        /// <summary>
        /// 工具条的单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "tlbtnQuery":      //查询
                    DoQuery();
                    break;
                case "tlbtnOK":         //确定
                    if (this.ultraGrid1.ActiveRow == null)
                    {
                        System.Windows.Forms.MessageBox.Show("请选择表格中的板块记录！");
                        return;
                    }
                    else
                    {
                        if (ultraGrid1.Rows.Count > 0)
                        {
                            if (ultraGrid1.Selected.Rows.Count > 1)
                            {
                                int length = ultraGrid1.Selected.Rows.Count;
                                OutInfo.strZBBH = new string[length];
                                OutInfo.strPH = new string[length];
                                OutInfo.strYT = new string[length];
                                OutInfo.strBZ = new string[length];
                                OutInfo.strGG = new string[length];
                                OutInfo.strLuNo = new string[length];
                                OutInfo.strPDPH = new string[length];
                                OutInfo.strPDYT = new string[length];
                                OutInfo.strPDBZ = new string[length];
                                OutInfo.strPDGG = new string[length];
                                OutInfo.strRCLH = new string[length];

                                for (int i = 0; i < ultraGrid1.Selected.Rows.Count; i++)
                                {
                                    OutInfo.strZBBH[i] = ultraGrid1.Selected.Rows[i].Cells["BILLETID"].Value.ToString();
                                    OutInfo.strPH[i] = ultraGrid1.Selected.Rows[i].Cells["ORDERNO"].Value.ToString().Trim() != "" ? ultraGrid1.Selected.Rows[i].Cells["ORDERSTEEL"].Value.ToString() + ";" : ultraGrid1.Selected.Rows[i].Cells["PLANCARDNUMBER"].Value.ToString() + ";";
                                    OutInfo.strYT[i] = ultraGrid1.Selected.Rows[i].Cells["PURPOSEID"].Value.ToString();
                                    OutInfo.strBZ[i] = ultraGrid1.Selected.Rows[i].Cells["USEDSTAND"].Value.ToString();
                                    OutInfo.strGG[i] = ultraGrid1.Selected.Rows[i].Cells["PLY"].Value.ToString();
                                    OutInfo.strLuNo[i] = ultraGrid1.Selected.Rows[i].Cells["STOVENO"].Value.ToString();
                                    OutInfo.strPDPH[i] = ultraGrid1.Selected.Rows[i].Cells["DETERMINANTCARDNUMBER"].Value.ToString() + ";";
                                    OutInfo.strPDYT[i] = ultraGrid1.Selected.Rows[i].Cells["USE"].Value.ToString();
                                    OutInfo.strPDBZ[i] = ultraGrid1.Selected.Rows[i].Cells["STANDARNO"].Value.ToString();
                                    OutInfo.strPDGG[i] = ultraGrid1.Selected.Rows[i].Cells["PLY"].Value.ToString();
                                    OutInfo.strRCLH[i] = ultraGrid1.Selected.Rows[i].Cells["RCL_STATE"].Value.ToString();
                                }
                            }
                            else
                                {
                                int length = 1;
                                OutInfo.strZBBH = new string[length];
                                OutInfo.strPH = new string[length];
                                OutInfo.strYT = new string[length];
                                OutInfo.strBZ = new string[length];
                                OutInfo.strGG = new string[length];
                                OutInfo.strLuNo = new string[length];
                                OutInfo.strPDPH = new string[length];
                                OutInfo.strPDYT = new string[length];
                                OutInfo.strPDBZ = new string[length];
                                OutInfo.strPDGG = new string[length];
                                OutInfo.strRCLH = new string[length];

                                Infragistics.Win.UltraWinGrid.UltraGridRow activeRow = this.ultraGrid1.ActiveRow;
                                OutInfo.strZBBH[0] = activeRow.Cells["BILLETID"].Value.ToString();
                                OutInfo.strPH[0] = activeRow.Cells["ORDERNO"].Value.ToString().Trim() != "" ? activeRow.Cells["ORDERSTEEL"].Value.ToString() + ";" : activeRow.Cells["PLANCARDNUMBER"].Value.ToString() + ";";
                                OutInfo.strYT[0] = activeRow.Cells["PURPOSEID"].Value.ToString();
                                OutInfo.strBZ[0] = activeRow.Cells["USEDSTAND"].Value.ToString();
                                OutInfo.strGG[0] = activeRow.Cells["PLY"].Value.ToString();
                                OutInfo.strLuNo[0] = activeRow.Cells["STOVENO"].Value.ToString();
                                OutInfo.strPDPH[0] = activeRow.Cells["DETERMINANTCARDNUMBER"].Value.ToString() + ";";
                                OutInfo.strPDYT[0] = activeRow.Cells["USE"].Value.ToString();
                                OutInfo.strPDBZ[0] = activeRow.Cells["STANDARNO"].Value.ToString();
                                OutInfo.strPDGG[0] = activeRow.Cells["PLY"].Value.ToString();
                                OutInfo.strRCLH[0] = activeRow.Cells["RCL_STATE"].Value.ToString();
                               }
                        }
                    }

                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    break;

                case "tlbtnClose":      //关闭
                    this.Close();
                    break;
            }
        }

        #endregion

        #region 查询
        /// <summary>
        /// 查询处理
        /// </summary>
        private void DoQuery()
        {
            try
            {                               
                #region 参数收集
                string sBegin = "", sEnd = "";
                string sTime1 = "", sTime2 = "";
                string sRcl_state = "";
                if (rdbtnInTimeQ.Checked)
                {
                    if (this.uldtpTime1.DateTime > this.uldtpTime2.DateTime)
                    {
                        this.uldtpTime1.Focus();
                        System.Windows.Forms.MessageBox.Show("请选择正确的时间范围！");
                        return;
                    }
                    sTime1 = this.uldtpTime1.DateTime.ToString("yyyy-MM-dd") + " 00:00:00";
                    sTime2 = this.uldtpTime2.DateTime.ToString("yyyy-MM-dd") + " 23:59:59";
                }
                if (rdbtnSlabNoQ.Checked)
                {
                    if (this.ultxtBegin.Text.Trim() == "")
                    {
                        System.Windows.Forms.MessageBox.Show("请输入要查询的板块号!");
                        this.ultxtBegin.Focus();
                        return;
                    }
                    sBegin = this.ultxtBegin.Text.Trim();
                    sEnd = this.ultxtEnd.Text.Trim();
                }
                #endregion

                #region 执行数据查询
                string vMessage = "";
                object objReturn = Core.Mes.ClientFrameWork.ClientCommon._RemotingHelp.ExecuteMethod(
                    "ZlOperation_ZB",
                    "Core.TelreNex.Server.ZLGL_ZB.KCZChoose",
                    "getKCZData",
                    new object[] { sTime1, sTime2, sRcl_state, sBegin, sEnd },
                    ref vMessage);
                if (objReturn != null)
                {
                    dtOriData = ((System.Data.DataSet)objReturn).Tables[0];
                    if (rdbtnAll.Checked)
                        this.ultraGrid1.DataSource = dtOriData;
                    else
                        FilterData();
                }
                else
                {
                    if (this.ultraGrid1.DataSource != null)
                        ((System.Data.DataTable)this.ultraGrid1.DataSource).Rows.Clear();
                    if (vMessage != "")
                        System.Windows.Forms.MessageBox.Show(vMessage);
                }
                #endregion
            }
            catch (System.Exception err)
            {
                System.Windows.Forms.MessageBox.Show(err.Message);
            }
        }
        #endregion

        #region 窗体控件变化事件
        /// <summary>
        /// 数据绑定后 对特定状态进行改色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraGrid1_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            if (!e.ReInitialize)
            {
                if (e.Row.Cells["STORAGESTATUS"].Value.ToString() == "501601")
                {
                    e.Row.Cells["STORAGESTATUS"].Appearance.ForeColor = System.Drawing.Color.Red;
                }
                if (e.Row.Cells["DETERMINANTSTATE"].Value.ToString() == "500301")
                {
                    e.Row.Cells["DETERMINANTSTATE"].Appearance.ForeColor = System.Drawing.Color.Red;
                }
                //取样类型为空则标黄
                if (e.Row.Cells["SAMPLINGTYPE"].Text == "")
                {
                    e.Row.Cells["SAMPLINGTYPE"].Appearance.BackColor = System.Drawing.Color.Yellow;
                }
            }

        }

        #endregion

        #region 允许排序
        /// <summary>
        /// 允许排序是否被选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkAllowSort_CheckedChanged(object sender, System.EventArgs e)
        {
            //针对排序选项的检查
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = chkAllowSort.Checked ?
                Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti : Infragistics.Win.UltraWinGrid.HeaderClickAction.Default;
            if (!chkAllowSort.Checked)
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in this.ultraGrid1.DisplayLayout.Bands[0].Columns)
                {
                    col.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.None;      //当不允许时，把以前可能设置过的排序附加排掉
                }
            }
        }

        #endregion

        #region 带出集板号的方式调整
        private void rdbtnOne_CheckedChanged(object sender, System.EventArgs e)
        {
            chkS_OrderSteel.Enabled = rdbtnOne.Checked;
            chkS_Height.Enabled = rdbtnOne.Checked;

            if (rdbtnOne.Checked)
                FilterData();
            else
            {
                if (dtOriData != null)
                    this.ultraGrid1.DataSource = dtOriData;
            }
        }

        private void chkS_OrderSteel_CheckedChanged(object sender, System.EventArgs e)
        {
            FilterData();
        }

        private void FilterData()
        {
            try
            {
                if (dtOriData == null)
                    return;

                bool IsS_OrderSteel = chkS_OrderSteel.Checked;
                bool IsS_Height = chkS_Height.Checked;

                System.Data.DataTable dtCloned = dtOriData.Clone();

                System.Collections.ArrayList arrPrimaryKeys = new System.Collections.ArrayList();
                arrPrimaryKeys.Add(dtCloned.Columns["ROLLNUMBER"]);
                if (IsS_OrderSteel) arrPrimaryKeys.Add(dtCloned.Columns["ORDERSTEEL"]);
                if (IsS_Height) arrPrimaryKeys.Add(dtCloned.Columns["PLY"]);
                dtCloned.PrimaryKey = (System.Data.DataColumn[])arrPrimaryKeys.ToArray(typeof(System.Data.DataColumn));
                foreach (System.Data.DataColumn dc in dtCloned.PrimaryKey) dc.AllowDBNull = true;

                System.Collections.ArrayList arrFilterValues = new System.Collections.ArrayList();
                foreach (System.Data.DataRow dr in dtOriData.Rows)
                {
                    if (dr["ORDERSTEEL"] == System.DBNull.Value) dr["ORDERSTEEL"] = " ";
                        
                    arrFilterValues.Clear();
                    arrFilterValues.Add(dr["ROLLNUMBER"]);
                    if (IsS_OrderSteel) arrFilterValues.Add(dr["ORDERSTEEL"]!= System.DBNull.Value? dr["ORDERSTEEL"]:" ");
                    if (IsS_Height) arrFilterValues.Add(dr["PLY"]);
                    if (dtCloned.Rows.Find(arrFilterValues.ToArray()) == null)
                        dtCloned.Rows.Add(dr.ItemArray);
                }
                dtCloned.AcceptChanges();
                this.ultraGrid1.DataSource = dtCloned;
            }
            catch (System.Exception err)
            {
                System.Windows.Forms.MessageBox.Show(err.Message);
            }
        }
        #endregion
    }
}
