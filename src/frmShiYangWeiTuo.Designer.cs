namespace Core.TelreNex.Client.ZLGL.Common
{
	/// <summary>
	/// Function  :  试样委托登记窗体
	/// </summary>
	partial class frmShiYangWeiTuo
	{
		private System.ComponentModel.IContainer components = null;

		public frmShiYangWeiTuo()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("dtSYWT_Main", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WTBH");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SENDTIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DUTY_C");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DUTY_B");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SENDER");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RECEIVER");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RECEIVETIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REGISTER");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BZ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReltnSYWT");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ReltnSYWT", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WTBH");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("XH");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PID_MB_CB_ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SAMPLINGTYPE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STEELNAME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HEIGHT_DIA");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ALLPHYTESTNAMES");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SAMPLENUMCOUNT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MEMO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RECEIVEMEMO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ISELIGIBLE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SMELTINGID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MINHEIGHT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MAXHEIGHT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IMPACTNEEDD");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HEATPROCESSNO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("S_TYPE", -1, 592963);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(592963);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("dtSYWT_Detail", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WTBH");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("XH");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PID_MB_CB_ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SAMPLINGTYPE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STEELNAME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HEIGHT_DIA");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ALLPHYTESTNAMES");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SAMPLENUMCOUNT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MEMO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RECEIVEMEMO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ISELIGIBLE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ALLPHYTESTCODES");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SMELTINGID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MINHEIGHT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MAXHEIGHT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IMPACTNEEDD");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MUIPHYTEST");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("S_TYPE", -1, 9104954);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HEATPROCESSNO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UCCHECK", 0);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueList valueList2 = new Infragistics.Win.ValueList(9104954);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("dtSYWT_Main", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WTBH");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SENDTIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DUTY_C");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DUTY_B");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SENDER");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RECEIVER");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RECEIVETIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REGISTER");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BZ");
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Table1", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NAME_");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CODE_");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NUM_");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("dtSYWT_BY", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QUALITYINCEPTSIGN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("APPLYER");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("APPLYTIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ROLLNUMBER");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BILLETID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STEELTYPE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RECHECKCONTENT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumn1", 0);
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("dtBYTZ", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PKEY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ORI_CBID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MESSAGECONTENT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SENDER");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SENDTIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AFFIRMER");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AFFIRMTIME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PLID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("XZJL", 0);
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolAdd = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnAdd");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolEdit = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnEdit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolDelete = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnDelete");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolSend = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnSend");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolOK = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnOK");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolQuery = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolXLS = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnXLS");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolPrint = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnPrint");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolClose = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnClose");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolAdd1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnAdd");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolEdit1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnEdit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolDelete1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnDelete");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolQuery1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolClose1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnClose");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolOk1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnOK");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolAsExcel = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnXLS");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolForId = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnSend");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolPrintDocum1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("tlbtnPrint");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShiYangWeiTuo));
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane2 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.Floating, new System.Guid("88da1335-0541-4807-b452-70c31598d98d"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("f2038601-c5ce-4b98-8126-bf08ba4c1abb"), new System.Guid("88da1335-0541-4807-b452-70c31598d98d"), -1, new System.Guid("00000000-0000-0000-0000-000000000000"), -1);
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.Floating, new System.Guid("5eb12701-1cfa-423c-a115-458f973ec86b"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("6c0988d4-8172-4449-bc7f-7bf7ff8c592a"), new System.Guid("5eb12701-1cfa-423c-a115-458f973ec86b"), -1, new System.Guid("00000000-0000-0000-0000-000000000000"), -1);
            ulcmeBanCi = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ulcmeBanBie = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ulcmeHandlers = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ulcmeQYFL = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ulcmeCX = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            ulgridQuery = new Infragistics.Win.UltraWinGrid.UltraGrid();
            dsSYWT = new System.Data.DataSet();
            dtSYWT_Main = new System.Data.DataTable();
            dataColumn19 = new System.Data.DataColumn();
            dataColumn20 = new System.Data.DataColumn();
            dataColumn21 = new System.Data.DataColumn();
            dataColumn22 = new System.Data.DataColumn();
            dataColumn23 = new System.Data.DataColumn();
            dataColumn24 = new System.Data.DataColumn();
            dataColumn25 = new System.Data.DataColumn();
            dataColumn48 = new System.Data.DataColumn();
            dataColumn54 = new System.Data.DataColumn();
            dtSYWT_Detail = new System.Data.DataTable();
            dataColumn26 = new System.Data.DataColumn();
            dataColumn27 = new System.Data.DataColumn();
            dataColumn28 = new System.Data.DataColumn();
            dataColumn29 = new System.Data.DataColumn();
            dataColumn30 = new System.Data.DataColumn();
            dataColumn31 = new System.Data.DataColumn();
            dataColumn32 = new System.Data.DataColumn();
            dataColumn33 = new System.Data.DataColumn();
            dataColumn35 = new System.Data.DataColumn();
            dataColumn36 = new System.Data.DataColumn();
            dataColumn37 = new System.Data.DataColumn();
            dataColumn67 = new System.Data.DataColumn();
            dataColumn68 = new System.Data.DataColumn();
            dataColumn69 = new System.Data.DataColumn();
            dataColumn70 = new System.Data.DataColumn();
            dataColumn16 = new System.Data.DataColumn();
            dataColumn34 = new System.Data.DataColumn();
            ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            ultxtBH_Q = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ulchkBH_Q = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ultxtZBBH_Q = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ulchkWTBH = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ulcmeSYSJ_Query_E = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            ulcmeSYSJ_Query_S = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            ulchkExpand = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ullblSYSJ_Query_E = new Infragistics.Win.Misc.UltraLabel();
            ulchkSYSJ_Query_S = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            ulgridDetail = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ulexgrpEdit_Main = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            ulcmeSYR = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            label2 = new System.Windows.Forms.Label();
            uldteSYSJ = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            ultxtSYR = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            label1 = new System.Windows.Forms.Label();
            ultxtWTDBH = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ullblSYSJ = new Infragistics.Win.Misc.UltraLabel();
            ullblBanBie = new Infragistics.Win.Misc.UltraLabel();
            ullblBanCi = new Infragistics.Win.Misc.UltraLabel();
            ullblWTDBH = new Infragistics.Win.Misc.UltraLabel();
            ulgridMain = new Infragistics.Win.UltraWinGrid.UltraGrid();
            dataTable1 = new System.Data.DataTable();
            dataColumn1 = new System.Data.DataColumn();
            dataColumn2 = new System.Data.DataColumn();
            dataColumn3 = new System.Data.DataColumn();
            dataColumn4 = new System.Data.DataColumn();
            dataColumn5 = new System.Data.DataColumn();
            dataColumn6 = new System.Data.DataColumn();
            dataColumn7 = new System.Data.DataColumn();
            dataColumn47 = new System.Data.DataColumn();
            dataColumn52 = new System.Data.DataColumn();
            ulexgrpEdit_Detail = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            Cmb_Qylx = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            Cmb_Iscp = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            txtHeatProcessNo = new System.Windows.Forms.TextBox();
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            lvwJYXM = new System.Windows.Forms.ListView();
            tabPage2 = new System.Windows.Forms.TabPage();
            ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            dataSet2 = new System.Data.DataSet();
            dataTable3 = new System.Data.DataTable();
            dataColumn72 = new System.Data.DataColumn();
            dataColumn73 = new System.Data.DataColumn();
            dataColumn74 = new System.Data.DataColumn();
            btn_brush = new System.Windows.Forms.Button();
            chkImpact = new System.Windows.Forms.CheckBox();
            btnSetHeightRange = new System.Windows.Forms.Button();
            ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            ultxtMaxHeight = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultxtMinHeight = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            ultxtSmeltingID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultralableLuNo = new Infragistics.Win.Misc.UltraLabel();
            ultxtAlphy = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultxtBeiZhu = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            btnClearItem = new System.Windows.Forms.Button();
            btnCheckItem = new System.Windows.Forms.Button();
            ulnedtSYS = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            ulcmeBWDM = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            ultxtGuiGe = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            ultxtPaiHao = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            ultxtBH = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ullblBH = new Infragistics.Win.Misc.UltraLabel();
            ultxtWTDBH_Detail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            ultxtSAMPLE = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            ulgridBYWT = new Infragistics.Win.UltraWinGrid.UltraGrid();
            dtSYWT_BY = new System.Data.DataTable();
            dataColumn39 = new System.Data.DataColumn();
            dataColumn40 = new System.Data.DataColumn();
            dataColumn41 = new System.Data.DataColumn();
            dataColumn42 = new System.Data.DataColumn();
            dataColumn43 = new System.Data.DataColumn();
            dataColumn44 = new System.Data.DataColumn();
            dataColumn45 = new System.Data.DataColumn();
            dataColumn46 = new System.Data.DataColumn();
            ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            ulcmeJSQK = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ulchkJSQK = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            uldteSQSJ_E = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            uldteSQSJ_S = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ulchkSQSJ = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            ulgridFYTZ = new Infragistics.Win.UltraWinGrid.UltraGrid();
            dtBYTZ = new System.Data.DataTable();
            dataColumn55 = new System.Data.DataColumn();
            dataColumn56 = new System.Data.DataColumn();
            dataColumn57 = new System.Data.DataColumn();
            dataColumn58 = new System.Data.DataColumn();
            dataColumn59 = new System.Data.DataColumn();
            dataColumn60 = new System.Data.DataColumn();
            dataColumn61 = new System.Data.DataColumn();
            dataColumn62 = new System.Data.DataColumn();
            ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            ulcmeFYJS = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ulchkFYSJ = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            uldteFYTZ_E = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            uldteFYTZ_S = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            ulchkFYTZSJ = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            pnlSteelName = new System.Windows.Forms.Panel();
            btnSetSteelCancel = new System.Windows.Forms.Button();
            btnSetSteelOK = new System.Windows.Forms.Button();
            lstvwSteelName = new System.Windows.Forms.ListView();
            pnlHeightRange = new System.Windows.Forms.Panel();
            lstbxHeightFix = new System.Windows.Forms.ListBox();
            btnSetHeightCancel = new System.Windows.Forms.Button();
            btnSetHeightOK = new System.Windows.Forms.Button();
            dataTable2 = new System.Data.DataTable();
            dataColumn8 = new System.Data.DataColumn();
            dataColumn9 = new System.Data.DataColumn();
            dataColumn10 = new System.Data.DataColumn();
            dataColumn11 = new System.Data.DataColumn();
            dataColumn12 = new System.Data.DataColumn();
            dataColumn13 = new System.Data.DataColumn();
            dataColumn14 = new System.Data.DataColumn();
            dataColumn15 = new System.Data.DataColumn();
            dataColumn17 = new System.Data.DataColumn();
            dataColumn18 = new System.Data.DataColumn();
            dataColumn38 = new System.Data.DataColumn();
            dataColumn53 = new System.Data.DataColumn();
            dataColumn63 = new System.Data.DataColumn();
            dataColumn64 = new System.Data.DataColumn();
            dataColumn65 = new System.Data.DataColumn();
            dataColumn66 = new System.Data.DataColumn();
            dataColumn71 = new System.Data.DataColumn();
            dataColumn75 = new System.Data.DataColumn();
            dataColumn50 = new System.Data.DataColumn();
            dataColumn51 = new System.Data.DataColumn();
            ultlbrmSYWT = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            panel1 = new System.Windows.Forms.Panel();
            _panel1_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _panel1_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _panel1_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _panel1_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ultabSYWT = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            dataSet1 = new System.Data.DataSet();
            dataColumn49 = new System.Data.DataColumn();
            this.timeFYTZ = new System.Windows.Forms.Timer(this.components);
            ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            _FrmBaseUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            _FrmBaseUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            _FrmBaseUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            _FrmBaseUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            _FrmBaseAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeBanCi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeBanBie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeHandlers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeQYFL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeCX)).BeginInit();
            ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ulgridQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSYWT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSYWT_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSYWT_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ultraGroupBox1)).BeginInit();
            ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtBH_Q)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtZBBH_Q)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeSYSJ_Query_E)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeSYSJ_Query_S)).BeginInit();
            ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ulgridDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulexgrpEdit_Main)).BeginInit();
            this.ulexgrpEdit_Main.SuspendLayout();
            ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeSYR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldteSYSJ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtSYR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtWTDBH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulgridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulexgrpEdit_Detail)).BeginInit();
            this.ulexgrpEdit_Detail.SuspendLayout();
            ultraExpandableGroupBoxPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Cmb_Qylx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cmb_Iscp)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtMaxHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtMinHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtSmeltingID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtAlphy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtBeiZhu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulnedtSYS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeBWDM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtGuiGe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtPaiHao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtBH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtWTDBH_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtSAMPLE)).BeginInit();
            ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ulgridBYWT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSYWT_BY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ultraGroupBox2)).BeginInit();
            ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeJSQK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldteSQSJ_E)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldteSQSJ_S)).BeginInit();
            ultraTabPageControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ulgridFYTZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBYTZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ultraGroupBox3)).BeginInit();
            ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeFYJS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldteFYTZ_E)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldteFYTZ_S)).BeginInit();
            pnlSteelName.SuspendLayout();
            pnlHeightRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultlbrmSYWT)).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultabSYWT)).BeginInit();
            this.ultabSYWT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ultraDockManager1)).BeginInit();
            windowDockingArea1.SuspendLayout();
            dockableWindow1.SuspendLayout();
            windowDockingArea2.SuspendLayout();
            dockableWindow2.SuspendLayout();
            this.SuspendLayout();

            this.ulcmeBanCi.AutoSize = true;
            this.ulcmeBanCi.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ulcmeBanCi.Location = new System.Drawing.Point(320, 8);
            this.ulcmeBanCi.Name = "ulcmeBanCi";
            this.ulcmeBanCi.Size = new System.Drawing.Size(124, 21);
            this.ulcmeBanCi.TabIndex = 95;
            this.ulcmeBanBie.AutoSize = true;
            this.ulcmeBanBie.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ulcmeBanBie.Location = new System.Drawing.Point(552, 8);
            this.ulcmeBanBie.Name = "ulcmeBanBie";
            this.ulcmeBanBie.Size = new System.Drawing.Size(124, 21);
            this.ulcmeBanBie.TabIndex = 96;
            this.ulcmeHandlers.AutoSize = true;
            valueListItem4.DataValue = "ValueListItem2";
            valueListItem4.DisplayText = "不选择";
            valueListItem5.DataValue = "1";
            valueListItem5.DisplayText = "已接收";
            valueListItem6.DataValue = "0";
            valueListItem6.DisplayText = "未接收";
            this.ulcmeHandlers.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5,
            valueListItem6});
            this.ulcmeHandlers.Location = new System.Drawing.Point(748, 20);
            this.ulcmeHandlers.Name = "ulcmeHandlers";
            this.ulcmeHandlers.Size = new System.Drawing.Size(112, 21);
            this.ulcmeHandlers.TabIndex = 141;
            this.ulcmeHandlers.Visible = false;
            this.ulcmeQYFL.AutoSize = true;
            this.ulcmeQYFL.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ulcmeQYFL.Location = new System.Drawing.Point(356, 7);
            this.ulcmeQYFL.Name = "ulcmeQYFL";
            this.ulcmeQYFL.Size = new System.Drawing.Size(124, 21);
            this.ulcmeQYFL.TabIndex = 96;
            this.ulcmeCX.AutoSize = true;
            this.ulcmeCX.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ulcmeCX.Location = new System.Drawing.Point(716, 12);
            this.ulcmeCX.Name = "ulcmeCX";
            this.ulcmeCX.Size = new System.Drawing.Size(32, 21);
            this.ulcmeCX.TabIndex = 91;
            this.ulcmeCX.Visible = false;

            this.ultraTabPageControl1.Controls.Add(this.ulgridQuery);
            this.ultraTabPageControl1.Controls.Add(ultraGroupBox1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(1012, 627);
            this.ulgridQuery.DataSource = this.dsSYWT;

            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn47,
            ultraGridColumn52,
            ultraGridColumn37});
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
            ultraGridColumn3.EditorControl = ulcmeBanCi;
            ultraGridColumn3.Header.Caption = "班次";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn3.Width = 83;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.EditorControl = ulcmeBanBie;
            ultraGridColumn4.Header.Caption = "班别";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(78, 0);
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn4.Width = 114;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn5.EditorControl = ulcmeHandlers;
            ultraGridColumn5.Header.Caption = "登记人";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(91, 0);
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn6.EditorControl = ulcmeHandlers;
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
            ultraGridColumn47.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn47.Header.Caption = "送样人";
            ultraGridColumn47.Header.VisiblePosition = 7;
            ultraGridColumn47.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn47.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn47.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn47.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn52.Header.Caption = "记录标志";
            ultraGridColumn52.Header.VisiblePosition = 8;
            ultraGridColumn52.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(76, 0);
            ultraGridColumn37.Header.VisiblePosition = 9;
            ultraGridColumn37.Hidden = true;
            ultraGridBand2.UseRowLayout = true;

            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn12,
            ultraGridColumn11,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn16_1,
            ultraGridColumn34});
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn8.Header.Caption = "委托单编号";
            ultraGridColumn8.Header.VisiblePosition = 0;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(110, 0);
            ultraGridColumn8.Width = 118;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn9.Header.Caption = "序号";
            ultraGridColumn9.Header.VisiblePosition = 3;
            ultraGridColumn9.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(51, 0);
            ultraGridColumn9.Width = 53;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn10.Header.Caption = "批号或块号";
            ultraGridColumn10.Header.VisiblePosition = 4;
            ultraGridColumn10.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(97, 0);
            ultraGridColumn10.Width = 100;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn12.EditorControl = ulcmeQYFL;
            ultraGridColumn12.Header.Caption = "取样类型";
            ultraGridColumn12.Header.VisiblePosition = 6;
            ultraGridColumn12.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(83, 0);
            ultraGridColumn12.Width = 92;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn11.Header.Caption = "牌号";
            ultraGridColumn11.Header.VisiblePosition = 8;
            ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(98, 0);
            ultraGridColumn11.Width = 107;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn13.Header.Caption = "规格";
            ultraGridColumn13.Header.VisiblePosition = 9;
            ultraGridColumn13.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(56, 0);
            ultraGridColumn13.Width = 45;
            ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn14.Header.Caption = "检验项目集";
            ultraGridColumn14.Header.VisiblePosition = 10;
            ultraGridColumn14.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(476, 0);
            ultraGridColumn14.Width = 334;
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn15.Header.Caption = "试样数";
            ultraGridColumn15.Header.VisiblePosition = 11;
            ultraGridColumn15.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(69, 0);
            ultraGridColumn15.Width = 59;
            ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn16.Header.Caption = "备注";
            ultraGridColumn16.Header.VisiblePosition = 12;
            ultraGridColumn16.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(107, 0);
            ultraGridColumn17.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn17.Header.Caption = "验收备注";
            ultraGridColumn17.Header.VisiblePosition = 2;
            ultraGridColumn17.Width = 156;
            ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn18.Header.Caption = "是否合格";
            ultraGridColumn18.Header.VisiblePosition = 1;
            ultraGridColumn18.Width = 60;
            ultraGridColumn67.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn67.Header.Caption = "冶炼炉号";
            ultraGridColumn67.Header.VisiblePosition = 13;
            ultraGridColumn67.Width = 80;
            ultraGridColumn68.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn68.Header.Caption = "适用规格下限";
            ultraGridColumn68.Header.VisiblePosition = 14;
            ultraGridColumn68.Width = 85;
            ultraGridColumn69.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn69.Header.Caption = "适用规格上限";
            ultraGridColumn69.Header.VisiblePosition = 15;
            ultraGridColumn69.Width = 85;
            ultraGridColumn70.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn70.Header.Caption = "冲击是否做样";
            ultraGridColumn70.Header.VisiblePosition = 16;
            ultraGridColumn70.Hidden = true;
            ultraGridColumn70.Width = 85;
            ultraGridColumn16_1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn16_1.Header.Caption = "热处理号";
            ultraGridColumn16_1.Header.VisiblePosition = 5;
            ultraGridColumn16_1.Width = 70;
            ultraGridColumn34.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn34.Header.Caption = "试验类型";
            ultraGridColumn34.Header.VisiblePosition = 7;
            ultraGridColumn34.Width = 110;
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ultraGridBand1.Override.HeaderAppearance = appearance12;
            this.ulgridQuery.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ulgridQuery.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ulgridQuery.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ulgridQuery.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ulgridQuery.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            this.ulgridQuery.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
            valueList1});
            this.ulgridQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulgridQuery.Location = new System.Drawing.Point(0, 72);
            this.ulgridQuery.Name = "ulgridQuery";
            this.ulgridQuery.Size = new System.Drawing.Size(1012, 555);
            this.ulgridQuery.TabIndex = 2;
            this.ulgridQuery.Text = "ultraGrid1";

            this.dsSYWT.DataSetName = "NewDataSet";
            this.dsSYWT.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.dsSYWT.Relations.AddRange(new System.Data.DataRelation[] {
            new System.Data.DataRelation("ReltnSYWT", "dtSYWT_Main", "dtSYWT_Detail", new string[] {
                        "WTBH"}, new string[] {
                        "WTBH"}, false)});
            this.dsSYWT.Tables.AddRange(new System.Data.DataTable[] {
            this.dtSYWT_Main,
            this.dtSYWT_Detail});

            this.dtSYWT_Main.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn21,
            this.dataColumn22,
            this.dataColumn23,
            this.dataColumn24,
            this.dataColumn25,
            this.dataColumn48,
            this.dataColumn54});
            this.dtSYWT_Main.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "WTBH"}, true)});
            this.dtSYWT_Main.PrimaryKey = new System.Data.DataColumn[] {
        this.dataColumn19};
            this.dtSYWT_Main.TableName = "dtSYWT_Main";
            this.dataColumn19.AllowDBNull = false;
            this.dataColumn19.ColumnName = "WTBH";
            this.dataColumn20.ColumnName = "SENDTIME";
            this.dataColumn21.ColumnName = "DUTY_C";
            this.dataColumn22.ColumnName = "DUTY_B";
            this.dataColumn23.ColumnName = "SENDER";
            this.dataColumn24.ColumnName = "RECEIVER";
            this.dataColumn25.ColumnName = "RECEIVETIME";
            this.dataColumn48.ColumnName = "REGISTER";
            this.dataColumn54.ColumnName = "BZ";

            this.dtSYWT_Detail.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn26,
            this.dataColumn27,
            this.dataColumn28,
            this.dataColumn29,
            this.dataColumn30,
            this.dataColumn31,
            this.dataColumn32,
            this.dataColumn33,
            this.dataColumn35,
            this.dataColumn36,
            this.dataColumn37,
            this.dataColumn67,
            this.dataColumn68,
            this.dataColumn69,
            this.dataColumn70,
            this.dataColumn16,
            this.dataColumn34});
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
            this.dataColumn26.AllowDBNull = false;
            this.dataColumn26.ColumnName = "WTBH";
            this.dataColumn27.ColumnName = "XH";
            this.dataColumn28.ColumnName = "PID_MB_CB_ID";
            this.dataColumn29.ColumnName = "SAMPLINGTYPE";
            this.dataColumn30.ColumnName = "STEELNAME";
            this.dataColumn31.ColumnName = "HEIGHT_DIA";
            this.dataColumn32.ColumnName = "ALLPHYTESTNAMES";
            this.dataColumn33.ColumnName = "SAMPLENUMCOUNT";
            this.dataColumn35.ColumnName = "MEMO";
            this.dataColumn36.ColumnName = "RECEIVEMEMO";
            this.dataColumn37.ColumnName = "ISELIGIBLE";
            this.dataColumn67.ColumnName = "SMELTINGID";
            this.dataColumn68.ColumnName = "MINHEIGHT";
            this.dataColumn69.ColumnName = "MAXHEIGHT";
            this.dataColumn70.ColumnName = "IMPACTNEEDD";
            this.dataColumn16.ColumnName = "HEATPROCESSNO";
            this.dataColumn34.ColumnName = "S_TYPE";

            ultraGroupBox1.Controls.Add(this.ulcmeHandlers);
            ultraGroupBox1.Controls.Add(this.ultxtBH_Q);
            ultraGroupBox1.Controls.Add(ulchkBH_Q);
            ultraGroupBox1.Controls.Add(this.ultxtZBBH_Q);
            ultraGroupBox1.Controls.Add(ulchkWTBH);
            ultraGroupBox1.Controls.Add(this.ulcmeSYSJ_Query_E);
            ultraGroupBox1.Controls.Add(this.ulcmeSYSJ_Query_S);
            ultraGroupBox1.Controls.Add(ulchkExpand);
            ultraGroupBox1.Controls.Add(ullblSYSJ_Query_E);
            ultraGroupBox1.Controls.Add(ulchkSYSJ_Query_S);
            ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            ultraGroupBox1.Name = "ultraGroupBox1";
            ultraGroupBox1.Size = new System.Drawing.Size(1012, 72);
            ultraGroupBox1.SupportThemes = false;
            ultraGroupBox1.TabIndex = 0;
            this.ultxtBH_Q.AutoSize = true;
            this.ultxtBH_Q.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ultxtBH_Q.Location = new System.Drawing.Point(395, 43);
            this.ultxtBH_Q.Name = "ultxtBH_Q";
            this.ultxtBH_Q.Size = new System.Drawing.Size(130, 19);
            this.ultxtBH_Q.TabIndex = 140;
            ulchkBH_Q.BackColor = System.Drawing.Color.Transparent;
            ulchkBH_Q.Location = new System.Drawing.Point(289, 43);
            ulchkBH_Q.Name = "ulchkBH_Q";
            ulchkBH_Q.Size = new System.Drawing.Size(98, 20);
            ulchkBH_Q.TabIndex = 139;
            ulchkBH_Q.Text = "轧批号或块号";
            this.ultxtZBBH_Q.AutoSize = true;
            this.ultxtZBBH_Q.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ultxtZBBH_Q.Location = new System.Drawing.Point(101, 43);
            this.ultxtZBBH_Q.Name = "ultxtZBBH_Q";
            this.ultxtZBBH_Q.Size = new System.Drawing.Size(136, 19);
            this.ultxtZBBH_Q.TabIndex = 138;
            ulchkWTBH.BackColor = System.Drawing.Color.Transparent;
            ulchkWTBH.Location = new System.Drawing.Point(10, 43);
            ulchkWTBH.Name = "ulchkWTBH";
            ulchkWTBH.Size = new System.Drawing.Size(86, 20);
            ulchkWTBH.TabIndex = 137;
            ulchkWTBH.Text = "委托单编号";
            this.ulcmeSYSJ_Query_E.Location = new System.Drawing.Point(321, 11);
            this.ulcmeSYSJ_Query_E.MaskInput = "yyyy-mm-dd hh:mm";
            this.ulcmeSYSJ_Query_E.Name = "ulcmeSYSJ_Query_E";
            this.ulcmeSYSJ_Query_E.Size = new System.Drawing.Size(176, 21);
            this.ulcmeSYSJ_Query_E.TabIndex = 96;
            this.ulcmeSYSJ_Query_S.Location = new System.Drawing.Point(101, 11);
            this.ulcmeSYSJ_Query_S.MaskInput = "yyyy-mm-dd hh:mm";
            this.ulcmeSYSJ_Query_S.Name = "ulcmeSYSJ_Query_S";
            this.ulcmeSYSJ_Query_S.Size = new System.Drawing.Size(176, 21);
            this.ulcmeSYSJ_Query_S.TabIndex = 95;
            appearance13.FontData.BoldAsString = "True";
            appearance13.ForeColor = System.Drawing.Color.DarkOrchid;
            ulchkExpand.Appearance = appearance13;
            ulchkExpand.BackColor = System.Drawing.Color.Transparent;
            ulchkExpand.Location = new System.Drawing.Point(546, 12);
            ulchkExpand.Name = "ulchkExpand";
            ulchkExpand.Size = new System.Drawing.Size(132, 20);
            ulchkExpand.TabIndex = 89;
            ulchkExpand.Text = "展开委托单数据";
            ulchkExpand.CheckedChanged += new System.EventHandler(this.ulchkExpand_CheckedChanged);
            ullblSYSJ_Query_E.BackColor = System.Drawing.Color.Transparent;
            ullblSYSJ_Query_E.Location = new System.Drawing.Point(294, 16);
            ullblSYSJ_Query_E.Name = "ullblSYSJ_Query_E";
            ullblSYSJ_Query_E.Size = new System.Drawing.Size(11, 14);
            ullblSYSJ_Query_E.TabIndex = 86;
            ullblSYSJ_Query_E.Text = "-";
            ulchkSYSJ_Query_S.BackColor = System.Drawing.Color.Transparent;
            ulchkSYSJ_Query_S.Checked = true;
            ulchkSYSJ_Query_S.CheckState = System.Windows.Forms.CheckState.Checked;
            ulchkSYSJ_Query_S.Location = new System.Drawing.Point(24, 10);
            ulchkSYSJ_Query_S.Name = "ulchkSYSJ_Query_S";
            ulchkSYSJ_Query_S.Size = new System.Drawing.Size(72, 20);
            ulchkSYSJ_Query_S.TabIndex = 85;
            ulchkSYSJ_Query_S.Text = "送样时间";
            this.ultraTabPageControl3.Enabled = false;
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(1012, 627);

            ultraTabPageControl4.Controls.Add(this.ulgridDetail);
            ultraTabPageControl4.Controls.Add(this.ulexgrpEdit_Main);
            ultraTabPageControl4.Controls.Add(this.ulgridMain);
            ultraTabPageControl4.Controls.Add(this.ulexgrpEdit_Detail);
            ultraTabPageControl4.Location = new System.Drawing.Point(2, 23);
            ultraTabPageControl4.Name = "ultraTabPageControl4";
            ultraTabPageControl4.Size = new System.Drawing.Size(1012, 627);

            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn24,
            ultraGridColumn22,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn35,
            ultraGridColumn38,
            ultraGridColumn36});
            ultraGridColumn19.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn19.Header.Caption = "委托单编号";
            ultraGridColumn19.Header.VisiblePosition = 1;
            ultraGridColumn19.Width = 112;
            ultraGridColumn20.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn20.Header.Caption = "序号";
            ultraGridColumn20.Header.VisiblePosition = 2;
            ultraGridColumn20.Width = 45;
            ultraGridColumn21.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn21.Header.Caption = "块号";
            ultraGridColumn21.Header.VisiblePosition = 3;
            ultraGridColumn21.Width = 110;
            ultraGridColumn24.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn24.EditorControl = ulcmeQYFL;
            ultraGridColumn24.Header.Caption = "取样类型";
            ultraGridColumn24.Header.VisiblePosition = 5;
            ultraGridColumn24.Width = 95;
            ultraGridColumn22.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn22.Header.Caption = "适用牌号";
            ultraGridColumn22.Header.VisiblePosition = 6;
            ultraGridColumn22.Width = 100;
            ultraGridColumn25.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn25.Header.Caption = "规格";
            ultraGridColumn25.Header.VisiblePosition = 7;
            ultraGridColumn25.Width = 50;
            ultraGridColumn26.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn26.Header.Caption = "检验项集合";
            ultraGridColumn26.Header.VisiblePosition = 9;
            ultraGridColumn26.Width = 509;
            ultraGridColumn27.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn27.Header.Caption = "试样数";
            ultraGridColumn27.Header.VisiblePosition = 10;
            ultraGridColumn27.Width = 58;
            ultraGridColumn28.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn28.Header.Caption = "备注";
            ultraGridColumn28.Header.VisiblePosition = 11;
            ultraGridColumn29.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn29.Header.Caption = "验收备注";
            ultraGridColumn29.Header.VisiblePosition = 12;
            ultraGridColumn30.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn30.Header.Caption = "是否合格";
            ultraGridColumn30.Header.VisiblePosition = 13;
            ultraGridColumn71.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn71.Header.VisiblePosition = 14;
            ultraGridColumn71.Hidden = true;
            ultraGridColumn72.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn72.Header.Caption = "冶炼炉号";
            ultraGridColumn72.Header.VisiblePosition = 15;
            ultraGridColumn72.Width = 100;
            ultraGridColumn73.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn73.Header.Caption = "适用最小";
            ultraGridColumn73.Header.VisiblePosition = 16;
            ultraGridColumn73.Width = 60;
            ultraGridColumn74.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn74.Header.Caption = "适用最大";
            ultraGridColumn74.Header.VisiblePosition = 17;
            ultraGridColumn74.Width = 60;
            ultraGridColumn75.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn75.Header.Caption = "冲击是否做样";
            ultraGridColumn75.Header.VisiblePosition = 18;
            ultraGridColumn75.Hidden = true;
            ultraGridColumn75.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn75.Width = 85;
            ultraGridColumn76.Header.VisiblePosition = 19;
            ultraGridColumn76.Hidden = true;
            ultraGridColumn35.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn35.Header.Caption = "实验类型";
            ultraGridColumn35.Header.VisiblePosition = 8;
            ultraGridColumn35.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn38.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn38.Header.Caption = "热处理号";
            ultraGridColumn38.Header.VisiblePosition = 4;
            ultraGridColumn38.Width = 70;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ultraGridColumn36.CellAppearance = appearance5;
            ultraGridColumn36.Header.Caption = "选择";
            ultraGridColumn36.Header.VisiblePosition = 0;
            ultraGridColumn36.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn36.Width = 50;
            this.ulgridDetail.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ulgridDetail.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ulgridDetail.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            this.ulgridDetail.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
            valueList2});
            this.ulgridDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulgridDetail.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ulgridDetail.Location = new System.Drawing.Point(0, 100);
            this.ulgridDetail.Name = "ulgridDetail";
            this.ulgridDetail.Size = new System.Drawing.Size(1012, 135);
            this.ulgridDetail.TabIndex = 6;
            this.ulgridDetail.Text = "ultraGrid4";
            ulgridDetail.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ulgridDetail_MouseDown);
            ulgridDetail.AfterRowActivate += new System.EventHandler(this.ulgridDetail_AfterRowActivate);

            this.ulexgrpEdit_Main.Controls.Add(ultraExpandableGroupBoxPanel1);
            this.ulexgrpEdit_Main.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ulexgrpEdit_Main.ExpandedSize = new System.Drawing.Size(1012, 92);
            this.ulexgrpEdit_Main.Location = new System.Drawing.Point(0, 235);
            this.ulexgrpEdit_Main.Name = "ulexgrpEdit_Main";
            this.ulexgrpEdit_Main.Size = new System.Drawing.Size(1012, 92);
            this.ulexgrpEdit_Main.SupportThemes = false;
            this.ulexgrpEdit_Main.TabIndex = 5;
            this.ulexgrpEdit_Main.Text = "编辑区域";

            ultraExpandableGroupBoxPanel1.Controls.Add(this.ulcmeSYR);
            ultraExpandableGroupBoxPanel1.Controls.Add(label2);
            ultraExpandableGroupBoxPanel1.Controls.Add(this.ulcmeBanBie);
            ultraExpandableGroupBoxPanel1.Controls.Add(this.ulcmeBanCi);
            ultraExpandableGroupBoxPanel1.Controls.Add(uldteSYSJ);
            ultraExpandableGroupBoxPanel1.Controls.Add(ultxtSYR);
            ultraExpandableGroupBoxPanel1.Controls.Add(label1);
            ultraExpandableGroupBoxPanel1.Controls.Add(this.ultxtWTDBH);
            ultraExpandableGroupBoxPanel1.Controls.Add(ullblSYSJ);
            ultraExpandableGroupBoxPanel1.Controls.Add(ullblBanBie);
            ultraExpandableGroupBoxPanel1.Controls.Add(ullblBanCi);
            ultraExpandableGroupBoxPanel1.Controls.Add(ullblWTDBH);
            ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 19);
            ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(1006, 70);
            ultraExpandableGroupBoxPanel1.TabIndex = 0;
            this.ulcmeSYR.AutoSize = true;
            this.ulcmeSYR.Location = new System.Drawing.Point(80, 8);
            this.ulcmeSYR.Name = "ulcmeSYR";
            this.ulcmeSYR.Size = new System.Drawing.Size(124, 21);
            this.ulcmeSYR.TabIndex = 98;
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Location = new System.Drawing.Point(31, 12);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(41, 12);
            label2.TabIndex = 97;
            label2.Text = "送样人";
            uldteSYSJ.Location = new System.Drawing.Point(552, 40);
            uldteSYSJ.MaskInput = "yyyy-mm-dd hh:mm";
            uldteSYSJ.Name = "uldteSYSJ";
            uldteSYSJ.Size = new System.Drawing.Size(208, 21);
            uldteSYSJ.TabIndex = 94;
            ultxtSYR.AutoSize = true;
            ultxtSYR.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            ultxtSYR.Location = new System.Drawing.Point(80, 40);
            ultxtSYR.Name = "ultxtSYR";
            ultxtSYR.ReadOnly = true; 
            ultxtSYR.Size = new System.Drawing.Size(124, 19);
            ultxtSYR.TabIndex = 93;
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Location = new System.Drawing.Point(33, 43);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(41, 12);
            label1.TabIndex = 92;
            label1.Text = "登记人";
            this.ultxtWTDBH.AutoSize = true;
            this.ultxtWTDBH.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ultxtWTDBH.Location = new System.Drawing.Point(320, 40);
            this.ultxtWTDBH.Name = "ultxtWTDBH";
            this.ultxtWTDBH.ReadOnly = true; 
            this.ultxtWTDBH.Size = new System.Drawing.Size(124, 19);
            this.ultxtWTDBH.TabIndex = 91;
            ullblSYSJ.BackColor = System.Drawing.Color.Transparent;
            ullblSYSJ.Location = new System.Drawing.Point(491, 43);
            ullblSYSJ.Name = "ullblSYSJ";
            ullblSYSJ.Size = new System.Drawing.Size(54, 16);
            ullblSYSJ.TabIndex = 90;
            ullblSYSJ.Text = "送样时间";
            ullblBanBie.BackColor = System.Drawing.Color.Transparent;
            ullblBanBie.Location = new System.Drawing.Point(515, 10);
            ullblBanBie.Name = "ullblBanBie";
            ullblBanBie.Size = new System.Drawing.Size(29, 16);
            ullblBanBie.TabIndex = 88;
            ullblBanBie.Text = "班别";
            ullblBanCi.BackColor = System.Drawing.Color.Transparent;
            ullblBanCi.Location = new System.Drawing.Point(282, 10);
            ullblBanCi.Name = "ullblBanCi";
            ullblBanCi.Size = new System.Drawing.Size(29, 16);
            ullblBanCi.TabIndex = 86;
            ullblBanCi.Text = "班次";
            ullblWTDBH.BackColor = System.Drawing.Color.Transparent;
            ullblWTDBH.Location = new System.Drawing.Point(247, 43);
            ullblWTDBH.Name = "ullblWTDBH";
            ullblWTDBH.Size = new System.Drawing.Size(66, 16);
            ullblWTDBH.TabIndex = 85;
            ullblWTDBH.Text = "委托单编号";

            this.ulgridMain.DataSource = this.dataTable1;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn51
        });
            ultraGridColumn39.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn39.Header.Caption = "委托单编号";
            ultraGridColumn39.Header.VisiblePosition = 0;
            ultraGridColumn39.Width = 119;
            ultraGridColumn40.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn40.Format = "yyyy-MM-dd HH:mm:ss";
            ultraGridColumn40.Header.Caption = "送样时间";
            ultraGridColumn40.Header.VisiblePosition = 1;
            ultraGridColumn40.Width = 161;
            ultraGridColumn41.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn41.EditorControl = ulcmeBanCi;
            ultraGridColumn41.Header.Caption = "班次";
            ultraGridColumn41.Header.VisiblePosition = 2;
            ultraGridColumn41.Width = 85;
            ultraGridColumn42.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn42.EditorControl = ulcmeBanBie;
            ultraGridColumn42.Header.Caption = "班别";
            ultraGridColumn42.Header.VisiblePosition = 3;
            ultraGridColumn42.Width = 78;
            ultraGridColumn43.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn43.EditorControl = ulcmeHandlers;
            ultraGridColumn43.Header.Caption = "登记人";
            ultraGridColumn43.Header.VisiblePosition = 4;
            ultraGridColumn44.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn44.EditorControl = ulcmeHandlers;
            ultraGridColumn44.Header.Caption = "收样人";
            ultraGridColumn44.Header.VisiblePosition = 7;
            ultraGridColumn45.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn45.Format = "yyyy-MM-dd HH:mm:ss";
            ultraGridColumn45.Header.Caption = "收样时间";
            ultraGridColumn45.Header.VisiblePosition = 8;
            ultraGridColumn45.Width = 158;
            ultraGridColumn46.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn46.Header.Caption = "送样人";
            ultraGridColumn46.Header.VisiblePosition = 5;
            ultraGridColumn51.Header.Caption = "记录标志";
            ultraGridColumn51.Header.VisiblePosition = 6;
            ultraGridColumn51.Width = 72;
            this.ulgridMain.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.ulgridMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ulgridMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            this.ulgridMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulgridMain.Location = new System.Drawing.Point(0, 0);
            this.ulgridMain.Name = "ulgridMain";
            this.ulgridMain.Size = new System.Drawing.Size(1012, 100);
            this.ulgridMain.TabIndex = 4;
            this.ulgridMain.Text = "ultraGrid3";
            ulgridMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ulgridMain_MouseDown);
            ulgridMain.AfterRowActivate += new System.EventHandler(this.ulgridMain_AfterRowActivate);

            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn47,
            this.dataColumn52});
            this.dataTable1.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "WTBH"}, true)});
            this.dataTable1.PrimaryKey = new System.Data.DataColumn[] {
        this.dataColumn1};
            this.dataTable1.TableName = "dtSYWT_Main";
            this.dataColumn1.AllowDBNull = false;
            this.dataColumn1.ColumnName = "WTBH";
            this.dataColumn2.ColumnName = "SENDTIME";
            this.dataColumn3.ColumnName = "DUTY_C";
            this.dataColumn4.ColumnName = "DUTY_B";
            this.dataColumn5.ColumnName = "SENDER";
            this.dataColumn6.ColumnName = "RECEIVER";
            this.dataColumn7.ColumnName = "RECEIVETIME";
            this.dataColumn47.ColumnName = "REGISTER";
            this.dataColumn52.ColumnName = "BZ";
            this.ulexgrpEdit_Detail.Controls.Add(ultraExpandableGroupBoxPanel2);
            this.ulexgrpEdit_Detail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ulexgrpEdit_Detail.ExpandedSize = new System.Drawing.Size(1012, 300);
            this.ulexgrpEdit_Detail.Location = new System.Drawing.Point(0, 327);
            this.ulexgrpEdit_Detail.Name = "ulexgrpEdit_Detail";
            this.ulexgrpEdit_Detail.Size = new System.Drawing.Size(1012, 300);
            this.ulexgrpEdit_Detail.SupportThemes = false;
            this.ulexgrpEdit_Detail.TabIndex = 2;
            this.ulexgrpEdit_Detail.Text = "编辑区域";
            ultraExpandableGroupBoxPanel2.Controls.Add(this.Cmb_Qylx);
            ultraExpandableGroupBoxPanel2.Controls.Add(ultraLabel16);
            ultraExpandableGroupBoxPanel2.Controls.Add(this.Cmb_Iscp);
            ultraExpandableGroupBoxPanel2.Controls.Add(ultraLabel15);
            ultraExpandableGroupBoxPanel2.Controls.Add(ultraLabel13);
            ultraExpandableGroupBoxPanel2.Controls.Add(ultraLabel14);
            ultraExpandableGroupBoxPanel2.Controls.Add(ultraLabel12);
            ultraExpandableGroupBoxPanel2.Controls.Add(this.txtHeatProcessNo);
            ultraExpandableGroupBoxPanel2.Controls.Add(this.tabControl1);
            ultraExpandableGroupBoxPanel2.Controls.Add(this.btn_brush);
            ultraExpandableGroupBoxPanel2.Controls.Add(this.chkImpact);
            ultraExpandableGroupBoxPanel2.Controls.Add(this.btnSetHeightRange);
            ultraExpandableGroupBoxPanel2.Controls.Add(this.ultraLabel11);
            ultraExpandableGroupBoxPanel2.Controls.Add(this.ultxtMaxHeight);
            ultraExpandableGroupBoxPanel2.Controls.Add(this.ultxtMinHeight);
            ultraExpandableGroupBoxPanel2.Controls.Add(this.ultraLabel10);
            ultraExpandableGroupBoxPanel2.Controls.Add(this.ultxtSmeltingID);
            ultraExpandableGroupBoxPanel2.Controls.Add(this.ultralableLuNo);
            ultraExpandableGroupBoxPanel2.Controls.Add(this.ultxtAlphy);
            ultraExpandableGroupBoxPanel2.Controls.Add(this.ultxtBeiZhu);
            ultraExpandableGroupBoxPanel2.Controls.Add(this.btnClearItem);
            ultraExpandableGroupBoxPanel2.Controls.Add(this.btnCheckItem);
            ultraExpandableGroupBoxPanel2.Controls.Add(ulnedtSYS);
            ultraExpandableGroupBoxPanel2.Controls.Add(this.ulcmeBWDM);
            ultraExpandableGroupBoxPanel2.Controls.Add(ultraLabel6);
            ultraExpandableGroupBoxPanel2.Controls.Add(this.ulcmeQYFL);
            ultraExpandableGroupBoxPanel2.Controls.Add(this.ultxtGuiGe);
            ultraExpandableGroupBoxPanel2.Controls.Add(ultraLabel8);
            ultraExpandableGroupBoxPanel2.Controls.Add(this.ultxtPaiHao);
            ultraExpandableGroupBoxPanel2.Controls.Add(ultraLabel7);
            ultraExpandableGroupBoxPanel2.Controls.Add(this.ultxtBH);
            ultraExpandableGroupBoxPanel2.Controls.Add(ullblBH);
            ultraExpandableGroupBoxPanel2.Controls.Add(this.ultxtWTDBH_Detail);
            ultraExpandableGroupBoxPanel2.Controls.Add(ultraLabel2);
            ultraExpandableGroupBoxPanel2.Controls.Add(ultraLabel5);
            ultraExpandableGroupBoxPanel2.Controls.Add(ultraLabel3);
            ultraExpandableGroupBoxPanel2.Controls.Add(ultraLabel4);
            ultraExpandableGroupBoxPanel2.Controls.Add(this.ultxtSAMPLE);

            ultraExpandableGroupBoxPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraExpandableGroupBoxPanel2.Location = new System.Drawing.Point(3, 19);
            ultraExpandableGroupBoxPanel2.Name = "ultraExpandableGroupBoxPanel2";
            ultraExpandableGroupBoxPanel2.Size = new System.Drawing.Size(1006, 278);
            ultraExpandableGroupBoxPanel2.TabIndex = 0;

            this.Cmb_Qylx.AutoSize = true;
            this.Cmb_Qylx.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.Cmb_Qylx.Location = new System.Drawing.Point(356, 154);
            this.Cmb_Qylx.Name = "Cmb_Qylx";
            this.Cmb_Qylx.ReadOnly = true;
            this.Cmb_Qylx.Size = new System.Drawing.Size(124, 21);
            this.Cmb_Qylx.TabIndex = 122;
            ultraLabel16.BackColor = System.Drawing.Color.Transparent;
            ultraLabel16.Location = new System.Drawing.Point(270, 157);
            ultraLabel16.Name = "ultraLabel16";
            ultraLabel16.Size = new System.Drawing.Size(80, 16);
            ultraLabel16.TabIndex = 121;
            ultraLabel16.Text = "成品取样类型";
            this.Cmb_Iscp.AutoSize = true;
            this.Cmb_Iscp.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem1.DataValue = "0";
            valueListItem1.DisplayText = "否";
            valueListItem7.DataValue = "1";
            valueListItem7.DisplayText = "是";
            this.Cmb_Iscp.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem7});
            this.Cmb_Iscp.Location = new System.Drawing.Point(84, 154);
            this.Cmb_Iscp.Name = "Cmb_Iscp";
            this.Cmb_Iscp.ReadOnly = true;
            this.Cmb_Iscp.Size = new System.Drawing.Size(180, 21);
            this.Cmb_Iscp.TabIndex = 120;
            ultraLabel15.BackColor = System.Drawing.Color.Transparent;
            ultraLabel15.Location = new System.Drawing.Point(3, 157);
            ultraLabel15.Name = "ultraLabel15";
            ultraLabel15.Size = new System.Drawing.Size(71, 16);
            ultraLabel15.TabIndex = 119;
            ultraLabel15.Text = "是否成品样";
            ultraLabel13.BackColor = System.Drawing.Color.Transparent;
            ultraLabel13.Location = new System.Drawing.Point(24, 215);
            ultraLabel13.Name = "ultraLabel13";
            ultraLabel13.Size = new System.Drawing.Size(16, 68);
            ultraLabel13.TabIndex = 118;
            ultraLabel13.Text = "订单备注";
            ultraLabel14.BackColor = System.Drawing.Color.Transparent;
            ultraLabel14.Location = new System.Drawing.Point(488, 216);
            ultraLabel14.Name = "ultraLabel14";
            ultraLabel14.Size = new System.Drawing.Size(16, 68);
            ultraLabel14.TabIndex = 117;
            ultraLabel14.Text = "质检备注";
            ultraLabel12.BackColor = System.Drawing.Color.Transparent;
            ultraLabel12.Location = new System.Drawing.Point(295, 130);
            ultraLabel12.Name = "ultraLabel12";
            ultraLabel12.Size = new System.Drawing.Size(54, 16);
            ultraLabel12.TabIndex = 115;
            ultraLabel12.Text = "热处理号";
            this.txtHeatProcessNo.Location = new System.Drawing.Point(356, 127);
            this.txtHeatProcessNo.MaxLength = 6;
            this.txtHeatProcessNo.Name = "txtHeatProcessNo";
            this.txtHeatProcessNo.ReadOnly = true;
            this.txtHeatProcessNo.Size = new System.Drawing.Size(124, 21);
            this.txtHeatProcessNo.TabIndex = 99;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.ItemSize = new System.Drawing.Size(96, 21);
            this.tabControl1.Location = new System.Drawing.Point(488, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(512, 176);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 114;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabPage1.BackColor = System.Drawing.Color.DarkCyan;
            this.tabPage1.Controls.Add(this.lvwJYXM);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(504, 147);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "检验项目集";
            this.lvwJYXM.CheckBoxes = true;
            this.lvwJYXM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwJYXM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lvwJYXM.Location = new System.Drawing.Point(0, 0);
            this.lvwJYXM.Name = "lvwJYXM";
            this.lvwJYXM.Size = new System.Drawing.Size(504, 147);
            this.lvwJYXM.TabIndex = 42;
            this.lvwJYXM.UseCompatibleStateImageBehavior = false;
            this.lvwJYXM.View = System.Windows.Forms.View.List;
            this.lvwJYXM.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lvwJYXM_ItemCheck);
            this.tabPage2.Controls.Add(this.ultraGrid1);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(504, 147);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "多检验值设置";
            this.tabPage2.Visible = false;

            this.ultraGrid1.DataSource = this.dataSet2;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50});
            ultraGridColumn48.Header.Caption = "检验项目";
            ultraGridColumn48.Header.VisiblePosition = 0;
            ultraGridColumn48.Width = 282;
            ultraGridColumn49.Header.VisiblePosition = 1;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn50.Header.Caption = "检验值个数";
            ultraGridColumn50.Header.VisiblePosition = 2;
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.GroupByBox.Hidden = true;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance1.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance1.TextHAlign = Infragistics.Win.HAlign.Center;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance1;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            this.ultraGrid1.DisplayLayout.Override.MinRowHeight = 21;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Location = new System.Drawing.Point(0, 0);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(504, 147);
            this.ultraGrid1.TabIndex = 0;
            this.ultraGrid1.Text = "ultraGrid1";
            dataSet2.DataSetName = "NewDataSet";
            dataSet2.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.dataSet2.Tables.AddRange(new System.Data.DataTable[] {
                                                                                   this.dataTable3});
            this.dataTable3.Columns.AddRange(new System.Data.DataColumn[] {
                                                                                  this.dataColumn72,
                                                                                  this.dataColumn73,
                                                                                  this.dataColumn74});
            this.dataTable3.TableName = "Table1";
            this.dataColumn72.Caption = "NAME_";
            this.dataColumn72.ColumnName = "NAME_";
            this.dataColumn73.ColumnName = "CODE_";
            this.dataColumn74.Caption = "NUM_";
            this.dataColumn74.ColumnName = "NUM_";
            this.dataColumn74.DataType = typeof(decimal);

            this.btn_brush.Location = new System.Drawing.Point(264, 36);
            this.btn_brush.Name = "btn_brush";
            this.btn_brush.Size = new System.Drawing.Size(40, 23);
            this.btn_brush.TabIndex = 112;
            this.btn_brush.Text = "刷新";
            this.btn_brush.Click += new System.EventHandler(this.btn_brush_Click);
            this.chkImpact.BackColor = System.Drawing.Color.Transparent;
            this.chkImpact.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkImpact.Location = new System.Drawing.Point(296, 128);
            this.chkImpact.Name = "chkImpact";
            this.chkImpact.Size = new System.Drawing.Size(104, 24);
            this.chkImpact.TabIndex = 111;
            this.chkImpact.Text = "冲击是否做样";
            this.chkImpact.UseVisualStyleBackColor = false;
            this.chkImpact.Visible = false;
            this.btnSetHeightRange.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.btnSetHeightRange.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSetHeightRange.ForeColor = System.Drawing.Color.DarkOrchid;
            this.btnSetHeightRange.Location = new System.Drawing.Point(224, 124);
            this.btnSetHeightRange.Name = "btnSetHeightRange";
            this.btnSetHeightRange.Size = new System.Drawing.Size(40, 23);
            this.btnSetHeightRange.TabIndex = 110;
            this.btnSetHeightRange.Text = "设置";
            this.btnSetHeightRange.UseVisualStyleBackColor = false;
            this.btnSetHeightRange.Click += new System.EventHandler(this.btnSetHeightRange_Click);
            ultraLabel11.BackColor = System.Drawing.Color.Transparent;
            ultraLabel11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            ultraLabel11.Location = new System.Drawing.Point(144, 132);
            ultraLabel11.Name = "ultraLabel11";
            ultraLabel11.Size = new System.Drawing.Size(11, 14);
            ultraLabel11.TabIndex = 109;
            ultraLabel11.Text = "~";
            this.ultxtMaxHeight.AutoSize = true;
            this.ultxtMaxHeight.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ultxtMaxHeight.Location = new System.Drawing.Point(164, 127);
            this.ultxtMaxHeight.Name = "ultxtMaxHeight";
            this.ultxtMaxHeight.ReadOnly = true;
            this.ultxtMaxHeight.Size = new System.Drawing.Size(52, 19);
            this.ultxtMaxHeight.TabIndex = 108;
            this.ultxtMinHeight.AutoSize = true;
            this.ultxtMinHeight.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ultxtMinHeight.Location = new System.Drawing.Point(84, 127);
            this.ultxtMinHeight.Name = "ultxtMinHeight";
            this.ultxtMinHeight.ReadOnly = true;
            this.ultxtMinHeight.Size = new System.Drawing.Size(52, 19);
            this.ultxtMinHeight.TabIndex = 107;
            ultraLabel10.BackColor = System.Drawing.Color.Transparent;
            ultraLabel10.Location = new System.Drawing.Point(0, 130);
            ultraLabel10.Name = "ultraLabel10";
            ultraLabel10.Size = new System.Drawing.Size(79, 16);
            ultraLabel10.TabIndex = 106;
            ultraLabel10.Text = "适用规格范围";
            this.ultxtSmeltingID.AutoSize = true;
            this.ultxtSmeltingID.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ultxtSmeltingID.Location = new System.Drawing.Point(176, 97);
            this.ultxtSmeltingID.Name = "ultxtSmeltingID";
            this.ultxtSmeltingID.ReadOnly = true;
            this.ultxtSmeltingID.Size = new System.Drawing.Size(88, 19);
            this.ultxtSmeltingID.TabIndex = 105;
            ultralableLuNo.BackColor = System.Drawing.Color.Transparent;
            ultralableLuNo.Location = new System.Drawing.Point(144, 100);
            ultralableLuNo.Name = "ultralableLuNo";
            ultralableLuNo.Size = new System.Drawing.Size(29, 16);
            ultralableLuNo.TabIndex = 104;
            ultralableLuNo.Text = "炉号";
            this.ultxtAlphy.AutoSize = true;
            this.ultxtAlphy.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.ultxtAlphy.Location = new System.Drawing.Point(48, 212);
            this.ultxtAlphy.Multiline = true;
            this.ultxtAlphy.Name = "ultxtAlphy";
            this.ultxtAlphy.ReadOnly = true;
            this.ultxtAlphy.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.ultxtAlphy.Size = new System.Drawing.Size(432, 60);
            this.ultxtAlphy.TabIndex = 103;
            this.ultxtBeiZhu.AutoSize = true;
            this.ultxtBeiZhu.Location = new System.Drawing.Point(80, 183);
            this.ultxtBeiZhu.Name = "ultxtBeiZhu";
            this.ultxtBeiZhu.Size = new System.Drawing.Size(400, 21);
            this.ultxtBeiZhu.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.ultxtBeiZhu.TabIndex = 102;
            this.btnClearItem.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.btnClearItem.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClearItem.ForeColor = System.Drawing.Color.DarkOrchid;
            this.btnClearItem.Location = new System.Drawing.Point(416, 36);
            this.btnClearItem.Name = "btnClearItem";
            this.btnClearItem.Size = new System.Drawing.Size(64, 23);
            this.btnClearItem.TabIndex = 101;
            this.btnClearItem.Text = "清空选择";
            this.btnClearItem.UseVisualStyleBackColor = false;
            this.btnClearItem.Click += new System.EventHandler(this.btnClearItem_Click);
            this.btnCheckItem.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.btnCheckItem.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCheckItem.ForeColor = System.Drawing.Color.DarkOrchid;
            this.btnCheckItem.Location = new System.Drawing.Point(336, 36);
            this.btnCheckItem.Name = "btnCheckItem";
            this.btnCheckItem.Size = new System.Drawing.Size(64, 23);
            this.btnCheckItem.TabIndex = 100;
            this.btnCheckItem.Text = "自动选择";
            this.btnCheckItem.UseVisualStyleBackColor = false;
            this.btnCheckItem.Click += new System.EventHandler(this.btnCheckItem_Click);
            ulnedtSYS.Location = new System.Drawing.Point(356, 67);
            ulnedtSYS.MaxValue = 100;
            ulnedtSYS.MinValue = 0;
            ulnedtSYS.Name = "ulnedtSYS";
            ulnedtSYS.Size = new System.Drawing.Size(124, 21);
            ulnedtSYS.TabIndex = 99;
            ulnedtSYS.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ulnedtSYS_MouseDown);
            ulnedtSYS.Enter += new System.EventHandler(this.ulnedtSYS_Enter);
            this.ulcmeBWDM.AutoSize = true;
            this.ulcmeBWDM.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ulcmeBWDM.Location = new System.Drawing.Point(356, 97);
            this.ulcmeBWDM.Name = "ulcmeBWDM";
            this.ulcmeBWDM.Size = new System.Drawing.Size(124, 21);
            this.ulcmeBWDM.TabIndex = 98;
            ultraLabel6.BackColor = System.Drawing.Color.Transparent;
            ultraLabel6.Location = new System.Drawing.Point(295, 100);
            ultraLabel6.Name = "ultraLabel6";
            ultraLabel6.Size = new System.Drawing.Size(54, 16);
            ultraLabel6.TabIndex = 97;
            ultraLabel6.Text = "实验类型";
            this.ultxtGuiGe.AutoSize = true;
            this.ultxtGuiGe.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ultxtGuiGe.Location = new System.Drawing.Point(84, 97);
            this.ultxtGuiGe.Name = "ultxtGuiGe";
            this.ultxtGuiGe.Size = new System.Drawing.Size(52, 19);
            this.ultxtGuiGe.TabIndex = 51;
            this.ultxtGuiGe.ValueChanged += new System.EventHandler(this.ultxtGuiGe_ValueChanged);
            ultraLabel8.BackColor = System.Drawing.Color.Transparent;
            ultraLabel8.Location = new System.Drawing.Point(50, 100);
            ultraLabel8.Name = "ultraLabel8";
            ultraLabel8.Size = new System.Drawing.Size(29, 16);
            ultraLabel8.TabIndex = 50;
            ultraLabel8.Text = "规格";
            this.ultxtPaiHao.AutoSize = true;
            this.ultxtPaiHao.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ultxtPaiHao.ButtonsRight.Add(editorButton1);
            this.ultxtPaiHao.Location = new System.Drawing.Point(84, 67);
            this.ultxtPaiHao.Name = "ultxtPaiHao";
            this.ultxtPaiHao.ReadOnly = true;
            this.ultxtPaiHao.Size = new System.Drawing.Size(180, 19);
            this.ultxtPaiHao.TabIndex = 49;
            this.ultxtPaiHao.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ultxtPaiHao_EditorButtonClick);
            ultraLabel7.BackColor = System.Drawing.Color.Transparent;
            ultraLabel7.Location = new System.Drawing.Point(25, 70);
            ultraLabel7.Name = "ultraLabel7";
            ultraLabel7.Size = new System.Drawing.Size(54, 16);
            ultraLabel7.TabIndex = 48;
            ultraLabel7.Text = "适用牌号";
            this.ultxtBH.AutoSize = true;
            this.ultxtBH.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ultxtBH.ButtonsRight.Add(editorButton2);
            this.ultxtBH.Location = new System.Drawing.Point(84, 37);
            this.ultxtBH.MaxLength = 18;
            this.ultxtBH.Name = "ultxtBH";
            this.ultxtBH.Size = new System.Drawing.Size(180, 19);
            this.ultxtBH.TabIndex = 47;
            this.ultxtBH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultxtBH_KeyDown);
            this.ultxtBH.AfterExitEditMode += new System.EventHandler(this.ultxtBH_AfterExitEditMode);
            this.ultxtBH.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ultxtBH_EditorButtonClick);
            ullblBH.BackColor = System.Drawing.Color.Transparent;
            ullblBH.Location = new System.Drawing.Point(50, 40);
            ullblBH.Name = "ullblBH";
            ullblBH.Size = new System.Drawing.Size(29, 16);
            ullblBH.TabIndex = 46;
            ullblBH.Text = "块号";
            this.ultxtWTDBH_Detail.AutoSize = true;
            this.ultxtWTDBH_Detail.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ultxtWTDBH_Detail.Location = new System.Drawing.Point(84, 7);
            this.ultxtWTDBH_Detail.Name = "ultxtWTDBH_Detail";
            this.ultxtWTDBH_Detail.ReadOnly = true;
            this.ultxtWTDBH_Detail.Size = new System.Drawing.Size(180, 19);
            this.ultxtWTDBH_Detail.TabIndex = 45;
            ultraLabel2.BackColor = System.Drawing.Color.Transparent;
            ultraLabel2.Location = new System.Drawing.Point(13, 10);
            ultraLabel2.Name = "ultraLabel2";
            ultraLabel2.Size = new System.Drawing.Size(66, 16);
            ultraLabel2.TabIndex = 44;
            ultraLabel2.Text = "委托单编号";
            ultraLabel5.BackColor = System.Drawing.Color.Transparent;
            ultraLabel5.Location = new System.Drawing.Point(45, 186);
            ultraLabel5.Name = "ultraLabel5";
            ultraLabel5.Size = new System.Drawing.Size(29, 16);
            ultraLabel5.TabIndex = 36;
            ultraLabel5.Text = "备注";
            ultraLabel3.BackColor = System.Drawing.Color.Transparent;
            ultraLabel3.Location = new System.Drawing.Point(307, 70);
            ultraLabel3.Name = "ultraLabel3";
            ultraLabel3.Size = new System.Drawing.Size(42, 16);
            ultraLabel3.TabIndex = 39;
            ultraLabel3.Text = "试样数";
            ultraLabel4.BackColor = System.Drawing.Color.Transparent;
            ultraLabel4.Location = new System.Drawing.Point(295, 10);
            ultraLabel4.Name = "ultraLabel4";
            ultraLabel4.Size = new System.Drawing.Size(54, 16);
            ultraLabel4.TabIndex = 37;
            ultraLabel4.Text = "取样类型";
            this.ultxtSAMPLE.AutoSize = true;
            this.ultxtSAMPLE.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.ultxtSAMPLE.Location = new System.Drawing.Point(516, 212);
            this.ultxtSAMPLE.Multiline = true;
            this.ultxtSAMPLE.Name = "ultxtSAMPLE";
            this.ultxtSAMPLE.ReadOnly = true;
            this.ultxtSAMPLE.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.ultxtSAMPLE.Size = new System.Drawing.Size(432, 60);
            this.ultxtSAMPLE.TabIndex = 103;
            this.ultraTabPageControl2.Controls.Add(this.ulgridBYWT);
            this.ultraTabPageControl2.Controls.Add(ultraGroupBox2);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(1012, 627);
            this.ulgridBYWT.DataSource = this.dtSYWT_BY;

            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn66});
            ultraGridColumn55.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn55.Header.VisiblePosition = 0;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn56.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn56.Header.Caption = "是否已接收";
            ultraGridColumn56.Header.VisiblePosition = 2;
            ultraGridColumn56.Width = 86;
            ultraGridColumn57.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn57.Header.Caption = "接收人";
            ultraGridColumn57.Header.VisiblePosition = 3;
            ultraGridColumn57.Width = 83;
            ultraGridColumn58.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn58.Format = "yyyy-MM-dd HH:mm:ss";
            ultraGridColumn58.Header.Caption = "接收时间";
            ultraGridColumn58.Header.VisiblePosition = 4;
            ultraGridColumn58.Width = 166;
            ultraGridColumn59.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn59.Header.Caption = "轧批号";
            ultraGridColumn59.Header.VisiblePosition = 5;
            ultraGridColumn59.Width = 93;
            ultraGridColumn60.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn60.Header.Caption = "块号";
            ultraGridColumn60.Header.VisiblePosition = 6;
            ultraGridColumn61.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn61.Header.Caption = "牌号";
            ultraGridColumn61.Header.VisiblePosition = 7;
            ultraGridColumn61.Width = 104;
            ultraGridColumn62.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn62.Header.Caption = "补样内容";
            ultraGridColumn62.Header.VisiblePosition = 8;
            ultraGridColumn62.Width = 278;
            ultraGridColumn66.DataType = typeof(bool);
            ultraGridColumn66.DefaultCellValue = false;
            ultraGridColumn66.Header.Caption = "选择记录";
            ultraGridColumn66.Header.VisiblePosition = 1;
            this.ulgridBYWT.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.ulgridBYWT.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ulgridBYWT.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            this.ulgridBYWT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulgridBYWT.Location = new System.Drawing.Point(0, 38);
            this.ulgridBYWT.Name = "ulgridBYWT";
            this.ulgridBYWT.Size = new System.Drawing.Size(1012, 589);
            this.ulgridBYWT.TabIndex = 2;
            this.ulgridBYWT.Text = "ultraGrid2";
            this.ulgridBYWT.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ulgridBYWT_CellChange);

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
            this.dataColumn39.ColumnName = "ID";
            this.dataColumn40.ColumnName = "QUALITYINCEPTSIGN";
            this.dataColumn41.ColumnName = "APPLYER";
            this.dataColumn42.ColumnName = "APPLYTIME";
            this.dataColumn43.ColumnName = "ROLLNUMBER";
            this.dataColumn44.ColumnName = "BILLETID";
            this.dataColumn45.ColumnName = "STEELTYPE";
            this.dataColumn46.ColumnName = "RECHECKCONTENT";

            ultraGroupBox2.Controls.Add(this.ulcmeJSQK);
            ultraGroupBox2.Controls.Add(ulchkJSQK);
            ultraGroupBox2.Controls.Add(uldteSQSJ_E);
            ultraGroupBox2.Controls.Add(uldteSQSJ_S);
            ultraGroupBox2.Controls.Add(ultraLabel1);
            ultraGroupBox2.Controls.Add(ulchkSQSJ);
            ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            ultraGroupBox2.Name = "ultraGroupBox2";
            ultraGroupBox2.Size = new System.Drawing.Size(1012, 38);
            ultraGroupBox2.SupportThemes = false;
            ultraGroupBox2.TabIndex = 1;
            this.ulcmeJSQK.AutoSize = true;
            valueListItem10.DataValue = "ValueListItem2";
            valueListItem10.DisplayText = "不选择";
            valueListItem11.DataValue = "1";
            valueListItem11.DisplayText = "已接收";
            valueListItem12.DataValue = "0";
            valueListItem12.DisplayText = "未接收";
            this.ulcmeJSQK.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem10,
            valueListItem11,
            valueListItem12});
            this.ulcmeJSQK.Location = new System.Drawing.Point(424, 9);
            this.ulcmeJSQK.Name = "ulcmeJSQK";
            this.ulcmeJSQK.Size = new System.Drawing.Size(112, 21);
            this.ulcmeJSQK.TabIndex = 90;
            ulchkJSQK.BackColor = System.Drawing.Color.Transparent;
            ulchkJSQK.Location = new System.Drawing.Point(352, 10);
            ulchkJSQK.Name = "ulchkJSQK";
            ulchkJSQK.Size = new System.Drawing.Size(72, 20);
            ulchkJSQK.TabIndex = 89;
            ulchkJSQK.Text = "接收情况";
            uldteSQSJ_E.FormatString = "";
            uldteSQSJ_E.Location = new System.Drawing.Point(224, 9);
            uldteSQSJ_E.MaskInput = "yyyy-mm-dd";
            uldteSQSJ_E.Name = "uldteSQSJ_E";
            uldteSQSJ_E.Size = new System.Drawing.Size(96, 21);
            uldteSQSJ_E.TabIndex = 88;
            uldteSQSJ_S.FormatString = "";
            uldteSQSJ_S.Location = new System.Drawing.Point(88, 9);
            uldteSQSJ_S.MaskInput = "yyyy-mm-dd";
            uldteSQSJ_S.Name = "uldteSQSJ_S";
            uldteSQSJ_S.Size = new System.Drawing.Size(108, 21);
            uldteSQSJ_S.TabIndex = 87;
            ultraLabel1.BackColor = System.Drawing.Color.Transparent;
            ultraLabel1.Location = new System.Drawing.Point(208, 12);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new System.Drawing.Size(11, 14);
            ultraLabel1.TabIndex = 86;
            ultraLabel1.Text = "-";
            ulchkSQSJ.BackColor = System.Drawing.Color.Transparent;
            ulchkSQSJ.Checked = true;
            ulchkSQSJ.CheckState = System.Windows.Forms.CheckState.Checked;
            ulchkSQSJ.Location = new System.Drawing.Point(10, 10);
            ulchkSQSJ.Name = "ulchkSQSJ";
            ulchkSQSJ.Size = new System.Drawing.Size(72, 20);
            ulchkSQSJ.TabIndex = 85;
            ulchkSQSJ.Text = "申请时间";
            this.ultraTabPageControl5.Controls.Add(this.ulgridFYTZ);
            this.ultraTabPageControl5.Controls.Add(ultraGroupBox3);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(1012, 627);
            this.ulgridFYTZ.DataSource = this.dtBYTZ;

            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94});
            ultraGridColumn86.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn86.Header.VisiblePosition = 0;
            ultraGridColumn86.Hidden = true;
            ultraGridColumn87.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn87.Header.Caption = "块号";
            ultraGridColumn87.Header.VisiblePosition = 2;
            ultraGridColumn88.AutoSizeEdit = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn88.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn88.Header.Caption = "通知内容";
            ultraGridColumn88.Header.VisiblePosition = 3;
            ultraGridColumn88.Width = 309;
            ultraGridColumn89.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn89.EditorControl = ulcmeHandlers;
            ultraGridColumn89.Header.Caption = "通知人";
            ultraGridColumn89.Header.VisiblePosition = 4;
            ultraGridColumn89.Width = 90;
            ultraGridColumn90.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn90.Format = "yyyy-MM-dd HH:mm:ss";
            ultraGridColumn90.Header.Caption = "通知时间";
            ultraGridColumn90.Header.VisiblePosition = 5;
            ultraGridColumn90.Width = 131;
            ultraGridColumn91.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn91.EditorControl = ulcmeHandlers;
            ultraGridColumn91.Header.Caption = "接收人";
            ultraGridColumn91.Header.VisiblePosition = 6;
            ultraGridColumn91.Width = 95;
            ultraGridColumn92.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn92.Format = "yyyy-MM-dd HH:mm:ss";
            ultraGridColumn92.Header.Caption = "接收时间";
            ultraGridColumn92.Header.VisiblePosition = 7;
            ultraGridColumn92.Width = 137;
            ultraGridColumn93.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn93.EditorControl = ulcmeCX;
            ultraGridColumn93.Header.Caption = "产线";
            ultraGridColumn93.Header.VisiblePosition = 8;
            ultraGridColumn94.DataType = typeof(bool);
            ultraGridColumn94.DefaultCellValue = false;
            ultraGridColumn94.Header.Caption = "选择记录";
            ultraGridColumn94.Header.VisiblePosition = 1;
            ultraGridColumn94.Width = 52;
            this.ulgridFYTZ.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.ulgridFYTZ.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ulgridFYTZ.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            this.ulgridFYTZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulgridFYTZ.Location = new System.Drawing.Point(0, 38);
            this.ulgridFYTZ.Name = "ulgridFYTZ";
            this.ulgridFYTZ.Size = new System.Drawing.Size(1012, 589);
            this.ulgridFYTZ.TabIndex = 4;
            this.ulgridFYTZ.Text = "ultraGrid2";
            
            this.dtBYTZ.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn55,
            this.dataColumn56,
            this.dataColumn57,
            this.dataColumn58,
            this.dataColumn59,
            this.dataColumn60,
            this.dataColumn61,
            this.dataColumn62});
            this.dtBYTZ.TableName = "dtBYTZ";
            this.dataColumn55.ColumnName = "PKEY";
            this.dataColumn56.ColumnName = "ORI_CBID";
            this.dataColumn57.ColumnName = "MESSAGECONTENT";
            this.dataColumn58.ColumnName = "SENDER";
            this.dataColumn59.ColumnName = "SENDTIME";
            this.dataColumn60.ColumnName = "AFFIRMER";
            this.dataColumn61.ColumnName = "AFFIRMTIME";
            this.dataColumn62.ColumnName = "PLID";

            ultraGroupBox3.Controls.Add(this.ulcmeCX);
            ultraGroupBox3.Controls.Add(this.ulcmeFYJS);
            ultraGroupBox3.Controls.Add(ulchkFYSJ);
            ultraGroupBox3.Controls.Add(uldteFYTZ_E);
            ultraGroupBox3.Controls.Add(uldteFYTZ_S);
            ultraGroupBox3.Controls.Add(ultraLabel9);
            ultraGroupBox3.Controls.Add(ulchkFYTZSJ);
            ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            ultraGroupBox3.Location = new System.Drawing.Point(0, 0);
            ultraGroupBox3.Name = "ultraGroupBox3";
            ultraGroupBox3.Size = new System.Drawing.Size(1012, 38);
            ultraGroupBox3.SupportThemes = false;
            ultraGroupBox3.TabIndex = 3;
            this.ulcmeFYJS.AutoSize = true;
            valueListItem13.DataValue = "ValueListItem2";
            valueListItem13.DisplayText = "全部";
            valueListItem14.DataValue = "1";
            valueListItem14.DisplayText = "已接收";
            valueListItem15.DataValue = "0";
            valueListItem15.DisplayText = "未接收";
            this.ulcmeFYJS.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem13,
            valueListItem14,
            valueListItem15});
            this.ulcmeFYJS.Location = new System.Drawing.Point(467, 9);
            this.ulcmeFYJS.Name = "ulcmeFYJS";
            this.ulcmeFYJS.Size = new System.Drawing.Size(112, 21);
            this.ulcmeFYJS.TabIndex = 90;
            ulchkFYSJ.BackColor = System.Drawing.Color.Transparent;
            ulchkFYSJ.Location = new System.Drawing.Point(391, 10);
            ulchkFYSJ.Name = "ulchkFYSJ";
            ulchkFYSJ.Size = new System.Drawing.Size(72, 20);
            ulchkFYSJ.TabIndex = 89;
            ulchkFYSJ.Text = "接收情况";
            uldteFYTZ_E.FormatString = "";
            uldteFYTZ_E.Location = new System.Drawing.Point(236, 9);
            uldteFYTZ_E.MaskInput = "yyyy-mm-dd";
            uldteFYTZ_E.Name = "uldteFYTZ_E";
            uldteFYTZ_E.Size = new System.Drawing.Size(96, 21);
            uldteFYTZ_E.TabIndex = 88;
            uldteFYTZ_S.FormatString = "";
            uldteFYTZ_S.Location = new System.Drawing.Point(100, 9);
            uldteFYTZ_S.MaskInput = "yyyy-mm-dd";
            uldteFYTZ_S.Name = "uldteFYTZ_S";
            uldteFYTZ_S.Size = new System.Drawing.Size(108, 21);
            uldteFYTZ_S.TabIndex = 87;
            ultraLabel9.BackColor = System.Drawing.Color.Transparent;
            ultraLabel9.Location = new System.Drawing.Point(218, 12);
            ultraLabel9.Name = "ultraLabel9";
            ultraLabel9.Size = new System.Drawing.Size(11, 14);
            ultraLabel9.TabIndex = 86;
            ultraLabel9.Text = "-";
            ulchkFYTZSJ.BackColor = System.Drawing.Color.Transparent;
            ulchkFYTZSJ.Checked = true;
            ulchkFYTZSJ.CheckState = System.Windows.Forms.CheckState.Checked;
            ulchkFYTZSJ.Location = new System.Drawing.Point(22, 10);
            ulchkFYTZSJ.Name = "ulchkFYTZSJ";
            ulchkFYTZSJ.Size = new System.Drawing.Size(72, 20);
            ulchkFYTZSJ.TabIndex = 85;
            ulchkFYTZSJ.Text = "通知时间";

            this.pnlSteelName.Controls.Add(this.btnSetSteelCancel);
            this.pnlSteelName.Controls.Add(this.btnSetSteelOK);
            this.pnlSteelName.Controls.Add(this.lstvwSteelName);
            this.pnlSteelName.Location = new System.Drawing.Point(0, 18);
            this.pnlSteelName.Name = "pnlSteelName";
            this.pnlSteelName.Size = new System.Drawing.Size(627, 343);
            this.pnlSteelName.TabIndex = 111;
            this.btnSetSteelCancel.Location = new System.Drawing.Point(412, 284);
            this.btnSetSteelCancel.Name = "btnSetSteelCancel";
            this.btnSetSteelCancel.Size = new System.Drawing.Size(75, 23);
            this.btnSetSteelCancel.TabIndex = 2;
            this.btnSetSteelCancel.Text = "取消";
            this.btnSetSteelCancel.Click += new System.EventHandler(this.btnSetSteelCancel_Click);
            this.btnSetSteelOK.Location = new System.Drawing.Point(96, 284);
            this.btnSetSteelOK.Name = "btnSetSteelOK";
            this.btnSetSteelOK.Size = new System.Drawing.Size(75, 23);
            this.btnSetSteelOK.TabIndex = 1;
            this.btnSetSteelOK.Text = "确定";
            this.btnSetSteelOK.Click += new System.EventHandler(this.btnSetSteelOK_Click);
            this.lstvwSteelName.CheckBoxes = true;
            this.lstvwSteelName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lstvwSteelName.Location = new System.Drawing.Point(0, 0);
            this.lstvwSteelName.Name = "lstvwSteelName";
            this.lstvwSteelName.Size = new System.Drawing.Size(627, 270);
            this.lstvwSteelName.TabIndex = 0;
            this.lstvwSteelName.UseCompatibleStateImageBehavior = false;
            this.lstvwSteelName.View = System.Windows.Forms.View.List;
            this.lstvwSteelName.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lstvwSteelName_ItemCheck);
            this.pnlHeightRange.Controls.Add(this.lstbxHeightFix);
            this.pnlHeightRange.Controls.Add(this.btnSetHeightCancel);
            this.pnlHeightRange.Controls.Add(this.btnSetHeightOK);
            this.pnlHeightRange.Location = new System.Drawing.Point(0, 20);
            this.pnlHeightRange.Name = "pnlHeightRange";
            this.pnlHeightRange.Size = new System.Drawing.Size(282, 143);
            this.pnlHeightRange.TabIndex = 112;
            this.lstbxHeightFix.ItemHeight = 12;
            this.lstbxHeightFix.Items.AddRange(new object[] {
            "-2 +3",
            "-2 +2"});
            this.lstbxHeightFix.Location = new System.Drawing.Point(12, 12);
            this.lstbxHeightFix.Name = "lstbxHeightFix";
            this.lstbxHeightFix.Size = new System.Drawing.Size(250, 64);
            this.lstbxHeightFix.TabIndex = 2;
            this.btnSetHeightCancel.Location = new System.Drawing.Point(164, 88);
            this.btnSetHeightCancel.Name = "btnSetHeightCancel";
            this.btnSetHeightCancel.Size = new System.Drawing.Size(75, 23);
            this.btnSetHeightCancel.TabIndex = 1;
            this.btnSetHeightCancel.Text = "取消";
            this.btnSetHeightCancel.Click += new System.EventHandler(this.btnSetHeightCancel_Click);
            this.btnSetHeightOK.Location = new System.Drawing.Point(28, 88);
            this.btnSetHeightOK.Name = "btnSetHeightOK";
            this.btnSetHeightOK.Size = new System.Drawing.Size(75, 23);
            this.btnSetHeightOK.TabIndex = 0;
            this.btnSetHeightOK.Text = "确定";
            this.btnSetHeightOK.Click += new System.EventHandler(this.btnSetHeightOK_Click);

            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn38,
            this.dataColumn53,
            this.dataColumn63,
            this.dataColumn64,
            this.dataColumn65,
            this.dataColumn66,
            this.dataColumn71,
            this.dataColumn75});
            this.dataTable2.TableName = "dtSYWT_Detail";
            this.dataColumn8.AllowDBNull = false;
            this.dataColumn8.ColumnName = "WTBH";
            this.dataColumn9.ColumnName = "XH";
            this.dataColumn10.ColumnName = "PID_MB_CB_ID";
            this.dataColumn11.ColumnName = "SAMPLINGTYPE";
            this.dataColumn12.ColumnName = "STEELNAME";
            this.dataColumn13.ColumnName = "HEIGHT_DIA";
            this.dataColumn14.ColumnName = "ALLPHYTESTNAMES";
            this.dataColumn15.ColumnName = "SAMPLENUMCOUNT";
            this.dataColumn17.ColumnName = "MEMO";
            this.dataColumn18.ColumnName = "RECEIVEMEMO";
            this.dataColumn38.ColumnName = "ISELIGIBLE";
            this.dataColumn53.ColumnName = "ALLPHYTESTCODES";
            this.dataColumn63.ColumnName = "SMELTINGID";
            this.dataColumn64.ColumnName = "MINHEIGHT";
            this.dataColumn65.ColumnName = "MAXHEIGHT";
            this.dataColumn66.ColumnName = "IMPACTNEEDD";
            this.dataColumn71.ColumnName = "MUIPHYTEST";
            dataColumn75.ColumnName = "S_TYPE";
            dataColumn75.MaxLength = 20;
            dataColumn50.ColumnName = "SAMPLINGTYPE_ID";
            dataColumn51.ColumnName = "ALLPHYTESTCODES_ID";
            this.ultlbrmSYWT.DesignerFlags = 1;
            this.ultlbrmSYWT.DockWithinContainer = this.panel1;
            this.ultlbrmSYWT.LockToolbars = true;
            this.ultlbrmSYWT.ShowFullMenusDelay = 500;
            this.ultlbrmSYWT.ShowQuickCustomizeButton = false;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.Text = "UltraToolbar1";
            buttonToolEdit.InstanceProps.IsFirstInGroup = true;
            buttonToolDelete.InstanceProps.IsFirstInGroup = true;
            buttonToolSend.InstanceProps.IsFirstInGroup = true;
            buttonToolOK.InstanceProps.IsFirstInGroup = true;
            buttonToolQuery.InstanceProps.IsFirstInGroup = true;
            buttonToolXLS.InstanceProps.IsFirstInGroup = true;
            buttonToolPrint.InstanceProps.IsFirstInGroup = true;
            buttonToolClose.InstanceProps.IsFirstInGroup = true;
            ultraToolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolAdd,
            buttonToolEdit,
            buttonToolDelete,
            buttonToolSend,
            buttonToolOK,
            buttonToolQuery,
            buttonToolXLS,
            buttonToolPrint,
            buttonToolClose});
            this.ultlbrmSYWT.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            buttonToolAdd1.SharedProps.Caption = "增加(&A)";
            buttonToolAdd1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonToolEdit1.SharedProps.Caption = "修改(&E)";
            buttonToolEdit1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonToolDelete1.SharedProps.Caption = "删除(&D)";
            buttonToolDelete1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonToolQuery1.SharedProps.Caption = "查询(&Q)";
            buttonToolQuery1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonToolClose1.SharedProps.Caption = "关闭(&C)";
            buttonToolClose1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonToolOk1.SharedProps.Caption = "确定(&O)";
            buttonToolOk1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonToolAsExcel.SharedProps.Caption = "导出到Excel(&X)";
            buttonToolAsExcel.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonToolForId.SharedProps.Caption = "发送(&S)";
            buttonToolForId.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonToolPrintDocum1.SharedProps.Caption = "打印(&P)";
            buttonToolPrintDocum1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            this.ultlbrmSYWT.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolAdd1,
            buttonToolEdit1,
            buttonToolDelete1,
            buttonToolQuery1,
            buttonToolClose1,
            buttonToolOk1,
            buttonToolAsExcel,
            buttonToolForId,
            buttonToolPrintDocum1});
            this.ultlbrmSYWT.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultlbrmSYWT_ToolClick);
            panel1.Controls.Add(_panel1_Toolbars_Dock_Area_Left);
            panel1.Controls.Add(_panel1_Toolbars_Dock_Area_Right);
            panel1.Controls.Add(_panel1_Toolbars_Dock_Area_Top);
            panel1.Controls.Add(_panel1_Toolbars_Dock_Area_Bottom);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1016, 25);
            panel1.TabIndex = 1;

            this._panel1_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel1_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._panel1_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._panel1_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel1_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 22);
            this._panel1_Toolbars_Dock_Area_Left.Name = "_panel1_Toolbars_Dock_Area_Left";
            this._panel1_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 3);
            this._panel1_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultlbrmSYWT;
            this._panel1_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel1_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._panel1_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._panel1_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel1_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1016, 22);
            this._panel1_Toolbars_Dock_Area_Right.Name = "_panel1_Toolbars_Dock_Area_Right";
            this._panel1_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 3);
            this._panel1_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultlbrmSYWT;
            this._panel1_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel1_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._panel1_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._panel1_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel1_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._panel1_Toolbars_Dock_Area_Top.Name = "_panel1_Toolbars_Dock_Area_Top";
            this._panel1_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1016, 22);
            this._panel1_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultlbrmSYWT;
            this._panel1_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel1_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._panel1_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._panel1_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel1_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 25);
            this._panel1_Toolbars_Dock_Area_Bottom.Name = "_panel1_Toolbars_Dock_Area_Bottom";
            this._panel1_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1016, 0);
            this._panel1_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultlbrmSYWT;
            appearance16.FontData.SizeInPoints = 10F;
            this.ultabSYWT.Appearance = appearance16;
            this.ultabSYWT.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultabSYWT.Controls.Add(this.ultraTabPageControl1);
            this.ultabSYWT.Controls.Add(this.ultraTabPageControl2);
            this.ultabSYWT.Controls.Add(this.ultraTabPageControl3);
            this.ultabSYWT.Controls.Add(this.ultraTabPageControl4);
            this.ultabSYWT.Controls.Add(this.ultraTabPageControl5);
            this.ultabSYWT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultabSYWT.Location = new System.Drawing.Point(0, 25);
            this.ultabSYWT.Name = "ultabSYWT";
            this.ultabSYWT.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultabSYWT.Size = new System.Drawing.Size(1016, 652);
            this.ultabSYWT.TabIndex = 2;         
            ultraTab1.TabPage = ultraTabPageControl1;
            ultraTab1.Text = "试样委托单浏览";
            ultraTab3.TabPage = ultraTabPageControl3;
            ultraTab3.Text = "试样委托单主记录";
            ultraTab3.Visible = false;
            ultraTab4.TabPage = ultraTabPageControl4;
            ultraTab4.Text = "编辑试样委托单";
            ultraTab2.TabPage = ultraTabPageControl2;
            ultraTab2.Text = "补样委托记录";
            ultraTab5.TabPage = ultraTabPageControl5;
            ultraTab5.Text = "复样通知";
            this.ultabSYWT.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab3,
            ultraTab4,
            ultraTab2,
            ultraTab5});
            this.ultabSYWT.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2003;
            this.ultabSYWT.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultabSYWT_SelectedTabChanged);
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1012, 627);
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1,
            this.dataTable2,
            this.dtSYWT_BY,
            this.dtBYTZ});

            this.dataColumn49.ColumnName = "BZ";
            this.timeFYTZ.Enabled = true;
            this.timeFYTZ.Interval = 60000;
            this.timeFYTZ.Tick += new System.EventHandler(this.timeFYTZ_Tick);

            dockAreaPane2.DockedBefore = new System.Guid("5eb12701-1cfa-423c-a115-458f973ec86b");
            dockAreaPane2.FloatingLocation = new System.Drawing.Point(314, 269);
            dockableControlPane1.Closed = true;
            dockableControlPane1.Control = this.pnlSteelName;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(264, 8, 652, 208);
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            dockableControlPane1.Text = "请选择适用牌号";
            dockAreaPane2.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane2.Size = new System.Drawing.Size(627, 361);
            dockAreaPane1.FloatingLocation = new System.Drawing.Point(129, 488);
            dockableControlPane2.Closed = true;
            dockableControlPane2.Control = this.pnlHeightRange;
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(84, 148, 200, 100);
            dockableControlPane2.Size = new System.Drawing.Size(100, 100);
            dockableControlPane2.Text = "选择";
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane2});
            dockAreaPane1.Size = new System.Drawing.Size(282, 163);
            this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane2,
            dockAreaPane1});
            this.ultraDockManager1.HostControl = this;

            this._FrmBaseUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._FrmBaseUnpinnedTabAreaLeft.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._FrmBaseUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._FrmBaseUnpinnedTabAreaLeft.Name = "_FrmBaseUnpinnedTabAreaLeft";
            this._FrmBaseUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
            this._FrmBaseUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 677);
            this._FrmBaseUnpinnedTabAreaLeft.TabIndex = 3;
            this._FrmBaseUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._FrmBaseUnpinnedTabAreaRight.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._FrmBaseUnpinnedTabAreaRight.Location = new System.Drawing.Point(1016, 0);
            this._FrmBaseUnpinnedTabAreaRight.Name = "_FrmBaseUnpinnedTabAreaRight";
            this._FrmBaseUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
            this._FrmBaseUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 677);
            this._FrmBaseUnpinnedTabAreaRight.TabIndex = 4;
            this._FrmBaseUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._FrmBaseUnpinnedTabAreaTop.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._FrmBaseUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            this._FrmBaseUnpinnedTabAreaTop.Name = "_FrmBaseUnpinnedTabAreaTop";
            this._FrmBaseUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
            this._FrmBaseUnpinnedTabAreaTop.Size = new System.Drawing.Size(1016, 0);
            this._FrmBaseUnpinnedTabAreaTop.TabIndex = 5;
            this._FrmBaseUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._FrmBaseUnpinnedTabAreaBottom.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._FrmBaseUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 677);           
            this._FrmBaseUnpinnedTabAreaBottom.Name = "_FrmBaseUnpinnedTabAreaBottom";
            this._FrmBaseUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
            this._FrmBaseUnpinnedTabAreaBottom.Size = new System.Drawing.Size(1016, 0);
            this._FrmBaseUnpinnedTabAreaBottom.TabIndex = 6;
            this._FrmBaseAutoHideControl.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this._FrmBaseAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._FrmBaseAutoHideControl.Name = "_FrmBaseAutoHideControl";
            this._FrmBaseAutoHideControl.Owner = this.ultraDockManager1;
            this._FrmBaseAutoHideControl.Size = new System.Drawing.Size(0, 0);
            this._FrmBaseAutoHideControl.TabIndex = 7;
            windowDockingArea1.Controls.Add(this.dockableWindow1);
            windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            windowDockingArea1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            windowDockingArea1.Location = new System.Drawing.Point(4, 4);
            windowDockingArea1.Name = "windowDockingArea1";
            windowDockingArea1.Owner = this.ultraDockManager1;
            windowDockingArea1.Size = new System.Drawing.Size(627, 361);
            windowDockingArea1.TabIndex = 0;
            this.dockableWindow1.Controls.Add(this.pnlSteelName);
            this.dockableWindow1.Location = new System.Drawing.Point(-10000, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.ultraDockManager1;
            this.dockableWindow1.Size = new System.Drawing.Size(627, 361);
            this.dockableWindow1.TabIndex = 0;
            windowDockingArea2.Controls.Add(this.dockableWindow2);
            windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Fill;
            windowDockingArea2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            windowDockingArea2.Location = new System.Drawing.Point(4, 4);
            windowDockingArea2.Name = "windowDockingArea2";
            windowDockingArea2.Owner = this.ultraDockManager1;
            windowDockingArea2.Size = new System.Drawing.Size(282, 163);
            windowDockingArea2.TabIndex = 0;
            this.dockableWindow2.Controls.Add(this.pnlHeightRange);
            this.dockableWindow2.Location = new System.Drawing.Point(-10000, 0);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.ultraDockManager1;
            this.dockableWindow2.Size = new System.Drawing.Size(282, 163);
            this.dockableWindow2.TabIndex = 0;
            base.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            base.ClientSize = new System.Drawing.Size(1016, 677);
            base.Controls.Add(this.ultabSYWT);
            base.Controls.Add(panel1);
            base.Controls.Add(this._FrmBaseAutoHideControl);
            base.Controls.Add(this._FrmBaseUnpinnedTabAreaTop);
            base.Controls.Add(this._FrmBaseUnpinnedTabAreaBottom);
            base.Controls.Add(this._FrmBaseUnpinnedTabAreaLeft);
            base.Controls.Add(this._FrmBaseUnpinnedTabAreaRight);
            base.Name = "frmShiYangWeiTuo";
            this.Text = "试样委托登记";
            this.Load += new System.EventHandler(this.frmShiYangWeiTuo_Load);
          
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeBanCi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeBanBie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeHandlers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeQYFL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeCX)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ulgridQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSYWT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSYWT_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSYWT_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ultraGroupBox1)).EndInit();
            ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultxtBH_Q)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtZBBH_Q)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeSYSJ_Query_E)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeSYSJ_Query_S)).EndInit();
            ultraTabPageControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ulgridDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulexgrpEdit_Main)).EndInit();
            this.ulexgrpEdit_Main.ResumeLayout(false);
            ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            ultraExpandableGroupBoxPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeSYR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldteSYSJ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtSYR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtWTDBH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulgridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulexgrpEdit_Detail)).EndInit();
            this.ulexgrpEdit_Detail.ResumeLayout(false);
            ultraExpandableGroupBoxPanel2.ResumeLayout(false);
            ultraExpandableGroupBoxPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Cmb_Qylx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cmb_Iscp)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtMaxHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtMinHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtSmeltingID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtAlphy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtBeiZhu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulnedtSYS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeBWDM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtGuiGe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtPaiHao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtBH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtWTDBH_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultxtSAMPLE)).EndInit();
            ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ulgridBYWT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSYWT_BY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ultraGroupBox2)).EndInit();
            ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeJSQK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldteSQSJ_E)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldteSQSJ_S)).EndInit();
            ultraTabPageControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ulgridFYTZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBYTZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ultraGroupBox3)).EndInit();
            ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ulcmeFYJS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldteFYTZ_E)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uldteFYTZ_S)).EndInit();
            this.pnlSteelName.ResumeLayout(false);
            this.pnlHeightRange.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultlbrmSYWT)).EndInit();
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultabSYWT)).EndInit();
            this.ultabSYWT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ultraDockManager1)).EndInit();
            windowDockingArea1.ResumeLayout(false);
            dockableWindow1.ResumeLayout(false);
            windowDockingArea2.ResumeLayout(false);
            dockableWindow2.ResumeLayout(false);
            base.ResumeLayout(false);
        }

		private Infragistics.Win.UltraWinEditors.UltraComboEditor ulcmeBanCi;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ulcmeBanBie;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ulcmeHandlers;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ulcmeQYFL;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ulcmeCX;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinGrid.UltraGrid ulgridQuery;
		private System.Data.DataSet dsSYWT;
		private System.Data.DataTable dtSYWT_Main;
		private System.Data.DataColumn dataColumn19;
		private System.Data.DataColumn dataColumn20;
		private System.Data.DataColumn dataColumn21;
		private System.Data.DataColumn dataColumn22;
		private System.Data.DataColumn dataColumn23;
		private System.Data.DataColumn dataColumn24;
		private System.Data.DataColumn dataColumn25;
		private System.Data.DataColumn dataColumn48;
		private System.Data.DataColumn dataColumn54;
		private System.Data.DataTable dtSYWT_Detail;
		private System.Data.DataColumn dataColumn26;
		private System.Data.DataColumn dataColumn27;
		private System.Data.DataColumn dataColumn28;
		private System.Data.DataColumn dataColumn29;
		private System.Data.DataColumn dataColumn30;
		private System.Data.DataColumn dataColumn31;
		private System.Data.DataColumn dataColumn32;
		private System.Data.DataColumn dataColumn33;
		private System.Data.DataColumn dataColumn35;
		private System.Data.DataColumn dataColumn36;
		private System.Data.DataColumn dataColumn37;
		private System.Data.DataColumn dataColumn67;
		private System.Data.DataColumn dataColumn68;
		private System.Data.DataColumn dataColumn69;
		private System.Data.DataColumn dataColumn70;
		private System.Data.DataColumn dataColumn16;
		private System.Data.DataColumn dataColumn34;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtBH_Q;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ulchkBH_Q;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtZBBH_Q;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ulchkWTBH;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ulcmeSYSJ_Query_E;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ulcmeSYSJ_Query_S;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ulchkExpand;
		private Infragistics.Win.Misc.UltraLabel ullblSYSJ_Query_E;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ulchkSYSJ_Query_S;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
		private Infragistics.Win.UltraWinGrid.UltraGrid ulgridDetail;
		private Infragistics.Win.Misc.UltraExpandableGroupBox ulexgrpEdit_Main;
		private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ulcmeSYR;
		private System.Windows.Forms.Label label2;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldteSYSJ;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtSYR;
		private System.Windows.Forms.Label label1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtWTDBH;
		private Infragistics.Win.Misc.UltraLabel ullblSYSJ;
		private Infragistics.Win.Misc.UltraLabel ullblBanBie;
		private Infragistics.Win.Misc.UltraLabel ullblBanCi;
		private Infragistics.Win.Misc.UltraLabel ullblWTDBH;
		private Infragistics.Win.UltraWinGrid.UltraGrid ulgridMain;
		private System.Data.DataTable dataTable1;
		private System.Data.DataColumn dataColumn1;
		private System.Data.DataColumn dataColumn2;
		private System.Data.DataColumn dataColumn3;
		private System.Data.DataColumn dataColumn4;
		private System.Data.DataColumn dataColumn5;
		private System.Data.DataColumn dataColumn6;
		private System.Data.DataColumn dataColumn7;
		private System.Data.DataColumn dataColumn47;
		private System.Data.DataColumn dataColumn52;
		private Infragistics.Win.Misc.UltraExpandableGroupBox ulexgrpEdit_Detail;
		private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor Cmb_Qylx;
		private Infragistics.Win.Misc.UltraLabel ultraLabel16;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor Cmb_Iscp;
		private Infragistics.Win.Misc.UltraLabel ultraLabel15;
		private Infragistics.Win.Misc.UltraLabel ultraLabel13;
		private Infragistics.Win.Misc.UltraLabel ultraLabel14;
		private Infragistics.Win.Misc.UltraLabel ultraLabel12;
		private System.Windows.Forms.TextBox txtHeatProcessNo;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.ListView lvwJYXM;
		private System.Windows.Forms.TabPage tabPage2;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
		private System.Data.DataSet dataSet2;
		private System.Data.DataTable dataTable3;
		private System.Data.DataColumn dataColumn72;
		private System.Data.DataColumn dataColumn73;
		private System.Data.DataColumn dataColumn74;
		private System.Windows.Forms.Button btn_brush;
		private System.Windows.Forms.CheckBox chkImpact;
		private System.Windows.Forms.Button btnSetHeightRange;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtMaxHeight;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtMinHeight;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtSmeltingID;
		private Infragistics.Win.Misc.UltraLabel ultralableLuNo;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtAlphy;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ultxtBeiZhu;
		private System.Windows.Forms.Button btnClearItem;
		private System.Windows.Forms.Button btnCheckItem;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor ulnedtSYS;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ulcmeBWDM;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtGuiGe;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtPaiHao;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtBH;
		private Infragistics.Win.Misc.UltraLabel ullblBH;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtWTDBH_Detail;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtSAMPLE;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.UltraWinGrid.UltraGrid ulgridBYWT;
		private System.Data.DataTable dtSYWT_BY;
		private System.Data.DataColumn dataColumn39;
		private System.Data.DataColumn dataColumn40;
		private System.Data.DataColumn dataColumn41;
		private System.Data.DataColumn dataColumn42;
		private System.Data.DataColumn dataColumn43;
		private System.Data.DataColumn dataColumn44;
		private System.Data.DataColumn dataColumn45;
		private System.Data.DataColumn dataColumn46;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ulcmeJSQK;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ulchkJSQK;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldteSQSJ_E;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldteSQSJ_S;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ulchkSQSJ;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
		private Infragistics.Win.UltraWinGrid.UltraGrid ulgridFYTZ;
		private System.Data.DataTable dtBYTZ;
		private System.Data.DataColumn dataColumn55;
		private System.Data.DataColumn dataColumn56;
		private System.Data.DataColumn dataColumn57;
		private System.Data.DataColumn dataColumn58;
		private System.Data.DataColumn dataColumn59;
		private System.Data.DataColumn dataColumn60;
		private System.Data.DataColumn dataColumn61;
		private System.Data.DataColumn dataColumn62;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ulcmeFYJS;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ulchkFYSJ;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldteFYTZ_E;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldteFYTZ_S;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ulchkFYTZSJ;
		private System.Windows.Forms.Panel pnlSteelName;
		private System.Windows.Forms.Button btnSetSteelCancel;
		private System.Windows.Forms.Button btnSetSteelOK;
		private System.Windows.Forms.ListView lstvwSteelName;
		private System.Windows.Forms.Panel pnlHeightRange;
		private System.Windows.Forms.ListBox lstbxHeightFix;
		private System.Windows.Forms.Button btnSetHeightCancel;
		private System.Windows.Forms.Button btnSetHeightOK;
		private System.Data.DataTable dataTable2;
		private System.Data.DataColumn dataColumn8;
		private System.Data.DataColumn dataColumn9;
		private System.Data.DataColumn dataColumn10;
		private System.Data.DataColumn dataColumn11;
		private System.Data.DataColumn dataColumn12;
		private System.Data.DataColumn dataColumn13;
		private System.Data.DataColumn dataColumn14;
		private System.Data.DataColumn dataColumn15;
		private System.Data.DataColumn dataColumn17;
		private System.Data.DataColumn dataColumn18;
		private System.Data.DataColumn dataColumn38;
		private System.Data.DataColumn dataColumn53;
		private System.Data.DataColumn dataColumn63;
		private System.Data.DataColumn dataColumn64;
		private System.Data.DataColumn dataColumn65;
		private System.Data.DataColumn dataColumn66;
		private System.Data.DataColumn dataColumn71;
		private System.Data.DataColumn dataColumn75;
		private System.Data.DataColumn dataColumn50;
		private System.Data.DataColumn dataColumn51;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultlbrmSYWT;
		private System.Windows.Forms.Panel panel1;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultabSYWT;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private System.Data.DataSet dataSet1;
		private System.Data.DataColumn dataColumn49;
		private System.Windows.Forms.Timer timeFYTZ;
		private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _FrmBaseUnpinnedTabAreaLeft;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _FrmBaseUnpinnedTabAreaRight;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _FrmBaseUnpinnedTabAreaTop;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _FrmBaseUnpinnedTabAreaBottom;
		private Infragistics.Win.UltraWinDock.AutoHideControl _FrmBaseAutoHideControl;
		private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
		private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea2;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;

		private string strCX = "";
		private string TableName = "";
		private string strPLID = "";
		private string strBHInfo = "";
		private string strCXInfo = "";
		private string strWTBH = "";
		private string strWTBH_Query = "";
		private string strBH = "";
		private string strBH_Detail = "";
		private string strXH_Detail = "";
		private string strCBID = "";
		private string sUserName = "";
		private int intLoad = 0;
		private bool bAdds = false;
		private string[] CBIDList;
		private string[] HeightList;
		private string[] PHList;
		private string[] LuNoList;
		private string[] RCLHList;
	}	
}
