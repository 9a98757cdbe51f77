/*
 * A modal picker that shows a production line's judge-steel rows and returns the row the user
 * confirms. Load fills the catalog combo from a remote service, and setting its value raises
 * ulcmeCatalog_ValueChanged, which rebinds the grid, tries to preselect a matching row, and
 * filters it to rows with ISVALID "是". The OK button copies the active row's fields into the
 * private strings that the read-only properties expose and sets DialogResult to OK. Cancel closes
 * the form and leaves those strings unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Core.Mes.ClientFrameWork;
namespace Core.TelreNex.Client.ZLGL.Common
{
	/// <summary>
	/// frmJudgeChoose 的摘要说明。
	/// </summary>
	public class frmJudgeChoose : frmStyleBase
	{
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
		private Infragistics.Win.Misc.UltraButton btnOK;
		private Infragistics.Win.Misc.UltraButton btnCancel;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultxtPL;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ulcmeCatalog;
		/// <summary>
		/// Hidden combo used as EditorControl for several grid columns, so the code values in those
		/// cells are shown with the names that Load adds as item texts.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ulcmeBaseCodes;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// These stay empty strings until OK is clicked with an active row; the caller reads them
		/// through the properties below.
		/// </summary>
		private string _StandNo="";
		private string _PurposeID="";
		private string _SteelName="";
		private string _HIC="";
		private string _HICMemo="";
		private string _Delivery="";
		public string StandNo{get{return _StandNo;}}
		public string PurposeID{get{return _PurposeID;}}
		public string SteelName{get{return _SteelName;}}
		public string HIC{get{return _HIC;}}
		public string HICMemo{get{return _HICMemo;}}
		public string DeliveryState{get{return _Delivery;}}
		/// <summary>
		/// May hold one line code or a comma-joined pair such as "4001ZB1,4001HB1", which is why
		/// ValueChanged tests it with Contains.
		/// </summary>
		private string _PLID;
		private string _FirstCatalogID;
		private string _FirstSteelName;
        /// <summary>
        /// Chooses the DESCRIPTION substring searched during preselection: "N" when true, "AR" when
        /// false.
        /// </summary>
        private bool _IsHeat = false;
		public frmJudgeChoose(string sPLID,string sFirstCatalogID,string sFirstSteelName, bool isHeat)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			_PLID=sPLID;
			_FirstCatalogID=sFirstCatalogID;
            _FirstSteelName = sFirstSteelName;
            _IsHeat = isHeat;
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PLID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PURPOSEID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STEELNAME");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HIC");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STANDARDDOC");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DELIVERYSTATE");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CATALOGID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DESCRIPTION");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ISVALID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ISSHARE");
			this.ulcmeBaseCodes = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ulcmeCatalog = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultxtPL = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.btnOK = new Infragistics.Win.Misc.UltraButton();
			this.btnCancel = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.ulcmeBaseCodes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ulcmeCatalog)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultxtPL)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// ulcmeBaseCodes
			// 
			this.ulcmeBaseCodes.Location = new System.Drawing.Point(448, 8);
			this.ulcmeBaseCodes.Name = "ulcmeBaseCodes";
			this.ulcmeBaseCodes.TabIndex = 4;
			this.ulcmeBaseCodes.Visible = false;
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Controls.Add(this.ulcmeBaseCodes);
			this.ultraGroupBox1.Controls.Add(this.ulcmeCatalog);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
			this.ultraGroupBox1.Controls.Add(this.ultxtPL);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
			this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new System.Drawing.Size(962, 38);
			this.ultraGroupBox1.SupportThemes = false;
			this.ultraGroupBox1.TabIndex = 0;
			// 
			// ulcmeCatalog
			// 
			this.ulcmeCatalog.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ulcmeCatalog.Location = new System.Drawing.Point(208, 10);
			this.ulcmeCatalog.Name = "ulcmeCatalog";
			this.ulcmeCatalog.TabIndex = 3;
			this.ulcmeCatalog.ValueChanged += new System.EventHandler(this.ulcmeCatalog_ValueChanged);
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.AutoSize = true;
			this.ultraLabel2.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel2.Location = new System.Drawing.Point(176, 15);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(29, 16);
			this.ultraLabel2.TabIndex = 2;
			this.ultraLabel2.Text = "钢种";
			// 
			// ultxtPL
			// 
			this.ultxtPL.Location = new System.Drawing.Point(42, 10);
			this.ultxtPL.Name = "ultxtPL";
			this.ultxtPL.ReadOnly = true;
			this.ultxtPL.Size = new System.Drawing.Size(100, 21);
			this.ultxtPL.TabIndex = 1;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.AutoSize = true;
			this.ultraLabel1.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel1.Location = new System.Drawing.Point(10, 15);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(29, 16);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.Text = "产线";
			// 
			// ultraGrid1
			// 
			ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn1.EditorControl = this.ulcmeBaseCodes;
			ultraGridColumn1.Header.Caption = "产线";
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Width = 55;
			ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn2.EditorControl = this.ulcmeBaseCodes;
			ultraGridColumn2.Header.Caption = "用途";
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Width = 210;
			ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn3.Header.Caption = "牌号";
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Width = 91;
			ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.Width = 100;
			ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn5.EditorControl = this.ulcmeBaseCodes;
			ultraGridColumn5.Header.Caption = "标准号";
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridColumn5.Width = 187;
			ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn6.EditorControl = this.ulcmeBaseCodes;
			ultraGridColumn6.Header.Caption = "交货状态";
			ultraGridColumn6.Header.VisiblePosition = 6;
			ultraGridColumn6.Hidden = true;
			ultraGridColumn7.Header.VisiblePosition = 7;
			ultraGridColumn7.Hidden = true;
			ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn8.Header.Caption = "HIC描述";
			ultraGridColumn8.Header.VisiblePosition = 5;
			ultraGridColumn8.Width = 150;
			ultraGridColumn9.Header.Caption = "是否有效";
			ultraGridColumn9.Header.VisiblePosition = 8;
			ultraGridColumn9.Width = 70;
			ultraGridColumn10.Header.Caption = "通用标识";
			ultraGridColumn10.Header.VisiblePosition = 9;
			ultraGridColumn10.Width = 74;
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
															 ultraGridColumn10});
			this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsVista;
			this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraGrid1.Location = new System.Drawing.Point(0, 38);
			this.ultraGrid1.Name = "ultraGrid1";
			this.ultraGrid1.Size = new System.Drawing.Size(962, 402);
			this.ultraGrid1.TabIndex = 1;
			this.ultraGrid1.Text = "ultraGrid1";
			this.ultraGrid1.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ultraGrid1_InitializeRow);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(256, 448);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 24);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "确定";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(488, 448);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 24);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "取消";
			// 
			// frmJudgeChoose
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(962, 485);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.ultraGrid1);
			this.Controls.Add(this.ultraGroupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmJudgeChoose";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "选择";
			this.WindowState = System.Windows.Forms.FormWindowState.Normal;
			this.Load += new System.EventHandler(this.frmJudgeChoose_Load);
			((System.ComponentModel.ISupportInitialize)(this.ulcmeBaseCodes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ulcmeCatalog)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultxtPL)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void frmJudgeChoose_Load(object sender, System.EventArgs e)
		{
			// Codes not listed here leave the line text box empty.
			switch(_PLID)
			{
				case "4001ZB1":
					ultxtPL.Text="中板厂";
					break;
				case "4001HB1":
					ultxtPL.Text="厚板厂";
					break;
				case "4001ZB1,4001HB1":
					ultxtPL.Text="中、厚板厂";
					break;
				case "4001GX1":
					ultxtPL.Text="一高线";
					break;
				case "4001GX2":
					ultxtPL.Text="二高线";
					break;
				case "4001BC1":
					ultxtPL.Text="棒材厂";
					break;
				default:
					break;
			}
			
			try
			{
				string sErr = "";
                // Returns ID_, NAME_ and SORT_CODE rows for five sort codes; every row goes into
                // the hidden base-codes combo.
                object objValue = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.GongYiFuZhu_Base_Info", "Select_Sort", new Object[]{"ID_, NAME_, SORT_CODE", "SORT_CODE in ('1029', '4001', '4004', '4011', '4030')"}, ref sErr);
				if(sErr=="")
				{
					DataView dv=((DataSet)(objValue)).Tables[0].DefaultView;
					foreach(DataRowView drv in dv)
					{
						ulcmeBaseCodes.Items.Add(drv[0].ToString(),drv[1].ToString());
					}
					// Index 0 is always the "全部" entry, which ValueChanged turns into an empty
					// catalog argument.
					ulcmeCatalog.Items.Add("全部", "全部");
					// The two GX lines get their catalog items from a line-specific query; other
					// lines reuse the first result.
					if(_PLID=="4001GX2" || _PLID=="4001GX1")
					{
                        object objGXValue = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.GongYiFuZhu_Base_Info", "Select_Sort_GXsteelname", new Object[] { _PLID },ref sErr);
						if(sErr=="")
						{
							DataView dvgx=((DataSet)(objGXValue)).Tables[0].DefaultView;
							foreach(DataRowView drv in dvgx)
							{
								ulcmeCatalog.Items.Add(drv[0].ToString(),drv[1].ToString());
							}
						}
						else
							MessageBox.Show(sErr);
					}
					else
					{
						// This filters dv in place, so it must run after the base-codes loop
						// above, or the hidden combo would only receive SORT_CODE '4004' rows.
						dv.RowFilter="SORT_CODE='4004'";
						foreach(DataRowView drv in dv) 
						{
							ulcmeCatalog.Items.Add(drv[0].ToString(),drv[1].ToString());
						}
					}
					
					// A count above one means at least one real catalog besides "全部". Setting
					// Value or SelectedIndex raises ValueChanged, which loads the grid. For
					// example, items [全部, A, B] with an empty _FirstCatalogID select A at index 1.
					if(ulcmeCatalog.Items.Count>1)
					{
						if(_FirstCatalogID!="")
							ulcmeCatalog.Value=_FirstCatalogID;
						else
							ulcmeCatalog.SelectedIndex=1;
					}
					else
					{
						ulcmeCatalog.Text="全部";
					}

					this.ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["ISVALID"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, "是");
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void ulcmeCatalog_ValueChanged(object sender, System.EventArgs e)
		{
			// Removes every column filter, including any the user set, before the grid is rebound.
			this.ultraGrid1.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
			string sCatalog="";
			if(ulcmeCatalog.SelectedIndex!=0)
			{
				sCatalog=ulcmeCatalog.Value.ToString();
			}
			string sErr="";
			object objValue;
			if(_PLID.Contains("4001ZB1")||_PLID.Contains("4001HB1"))
			{
                objValue = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.PanGangShunXu_GYFZ", "GetPL_JudgeSteel", new Object[] { _PLID, sCatalog }, ref sErr);
				// A null result is treated as failure: the grid is emptied and sErr is shown.
				if(objValue!=null)
				{
					this.ultraGrid1.DataSource=(DataSet)objValue;
					// Preselection runs only while the chosen catalog equals the initial one and a
					// steel name was given. The search runs before the ISVALID filter is added
					// again, so it checks rows whatever their ISVALID value. Example: with _IsHeat
					// false and _FirstSteelName "X", the first row whose trimmed STEELNAME is "X"
					// and whose DESCRIPTION contains "AR" is activated.
					if(_FirstCatalogID==sCatalog&&_FirstSteelName!="")
					{
                        string steeltype = "AR";
                        if (_IsHeat)
                            steeltype = "N";
                        for (int i = 0; i < this.ultraGrid1.Rows.Count;i++ )
                        {
                            if (this.ultraGrid1.Rows[i].Cells["STEELNAME"].Text.Trim() == _FirstSteelName && this.ultraGrid1.Rows[i].Cells["DESCRIPTION"].Text.Trim().IndexOf(steeltype) > -1)
                            {
                                this.ultraGrid1.Rows[i].Activated = true;
                                this.ultraGrid1.Rows[i].Selected = true;
                                break;
                            }
                        }
					}
					this.ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["ISVALID"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, "是");
				}
				else
				{
					this.ultraGrid1.DataSource=null;
					MessageBox.Show(sErr);
				}
			}
			else
			{
                // Same call, rebinding and preselection as the branch above.
                objValue = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.PanGangShunXu_GYFZ", "GetPL_JudgeSteel", new Object[] { _PLID, sCatalog }, ref sErr);
				if(objValue!=null)
				{
					this.ultraGrid1.DataSource=(DataSet)objValue;
					if(_FirstCatalogID==sCatalog&&_FirstSteelName!="")
					{
                        string steeltype = "AR";
                        if (_IsHeat)
                            steeltype = "N";
                        for (int i = 0; i < this.ultraGrid1.Rows.Count; i++)
                        {
                            if (this.ultraGrid1.Rows[i].Cells["STEELNAME"].Text.Trim() == _FirstSteelName && this.ultraGrid1.Rows[i].Cells["DESCRIPTION"].Text.Trim().IndexOf(steeltype) > -1)
                            {
                                this.ultraGrid1.Rows[i].Activated = true;
                                this.ultraGrid1.Rows[i].Selected = true;
                                break;
                            }
                        }
					}
					this.ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["ISVALID"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, "是");
				}
				else
				{
					this.ultraGrid1.DataSource=null;
					MessageBox.Show(sErr);
				}
			}
			
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// With no active row the click does nothing and the dialog stays open.
			if(this.ultraGrid1.ActiveRow!=null)
			{
				_StandNo=this.ultraGrid1.ActiveRow.Cells["STANDARDDOC"].Value.ToString();
				_PurposeID=this.ultraGrid1.ActiveRow.Cells["PURPOSEID"].Value.ToString();
				_SteelName=this.ultraGrid1.ActiveRow.Cells["STEELNAME"].Value.ToString();
				_HIC=this.ultraGrid1.ActiveRow.Cells["HIC"].Value.ToString();
				_HICMemo=this.ultraGrid1.ActiveRow.Cells["DESCRIPTION"].Value.ToString();
				_Delivery=this.ultraGrid1.ActiveRow.Cells["DELIVERYSTATE"].Value.ToString();
				// Setting DialogResult closes the modal form and reports OK to the caller.
				this.DialogResult = DialogResult.OK;
			}
		}

		private void ultraGrid1_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
		{
			// Runs for each row as the grid initializes it, so rows are colored again after every
			// rebind: white for ISVALID "是", red otherwise.
			e.Row.Appearance.BackColor=e.Row.Cells["ISVALID"].Value.ToString()=="是"?Color.White:Color.Red;
		}
	}
}
