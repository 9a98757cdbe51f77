/*
 * Fetches block records from the ZlOperation service, either by a date range or by a block-number
 * range, and shows them in the grid. On OK it copies the chosen rows' fields into OutInfo and
 * closes with DialogResult.OK. The full fetched table is kept in dtOriData. The 全部 option shows
 * that table as it is, while 仅1块 shows FilterData's reduced copy, and the two tick boxes choose
 * which columns that copy groups by.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace Core.TelreNex.Client.ZLGL.Common
{
	/// <summary>
	/// 厚板板块记录选择 (HB1): queries the blocks of ZJH_ReNew_Units and hands the chosen ones back in OutInfo.
	/// </summary>
	public class frmPMCInfo_ZH : frmQryBase
	{
		private RadioButton rdbtnInTimeQ;
		private RadioButton rdbtnSlabNoQ;
		private UltraDateTimeEditor uldtpTime1;
		private UltraDateTimeEditor uldtpTime2;
		private UltraTextEditor ultxtBegin;
		private UltraTextEditor ultxtEnd;
		private CheckBox chkAllowSort;
		private RadioButton rdbtnAll;
		private RadioButton rdbtnOne;
		private CheckBox chkS_OrderSteel;
		private CheckBox chkS_Height;
		private DataTable dtOriData;

		/// <summary>
		/// 需要的锭选择传出的信息
		/// </summary>
		public Globals.PMCInfo OutInfo;

		/// <param name="queryTypes">the caller's query types ({1, 2}); the chooser offers both ways, by time and by block number</param>
		public frmPMCInfo_ZH(int[] queryTypes, string key, string text)
		{
			InitializeComponent();
			this.Key = key;
			this.Text = text + " - 板块记录选择";
		}

		/// <summary>
		/// Builds the toolbar, the query fields and the grid band on the controls that frmQryBase
		/// creates. The band's column keys are the names that the OK and InitializeRow handlers use
		/// to read cells.
		/// </summary>
		private void InitializeComponent()
		{
			UltraToolbar ultraToolbar1 = new UltraToolbar("UltraToolbar1");
			string[,] tools = { { "tlbtnQuery", "查询(&Q)" }, { "tlbtnOK", "确定(&O)" }, { "tlbtnClose", "关闭(&C)" } };
			for (int i = 0; i < tools.GetLength(0); i++)
			{
				ButtonTool tool = new ButtonTool(tools[i, 0]);
				tool.SharedProps.Caption = tools[i, 1];
				this.ultraToolbarsManager1.Tools.AddRange(new ToolBase[] { tool });
				ultraToolbar1.Tools.AddRange(new ToolBase[] { new ButtonTool(tools[i, 0]) });
			}
			this.ultraToolbarsManager1.Toolbars.AddRange(new UltraToolbar[] { ultraToolbar1 });
			this.ultraToolbarsManager1.ToolClick += new ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);

			this.rdbtnInTimeQ = new RadioButton();
			this.rdbtnSlabNoQ = new RadioButton();
			this.uldtpTime1 = new UltraDateTimeEditor();
			this.uldtpTime2 = new UltraDateTimeEditor();
			this.ultxtBegin = new UltraTextEditor();
			this.ultxtEnd = new UltraTextEditor();
			this.chkAllowSort = new CheckBox();
			this.rdbtnAll = new RadioButton();
			this.rdbtnOne = new RadioButton();
			this.chkS_OrderSteel = new CheckBox();
			this.chkS_Height = new CheckBox();
			Panel panel1 = new Panel();
			this.rdbtnInTimeQ.Text = "入库时间";
			this.rdbtnInTimeQ.Checked = true;
			this.rdbtnInTimeQ.SetBounds(8, 10, 80, 24);
			this.uldtpTime1.SetBounds(88, 12, 110, 21);
			this.uldtpTime1.Value = DateTime.Today;
			this.uldtpTime2.SetBounds(212, 12, 110, 21);
			this.uldtpTime2.Value = DateTime.Today;
			this.rdbtnSlabNoQ.Text = "板块号";
			this.rdbtnSlabNoQ.SetBounds(340, 10, 70, 24);
			this.ultxtBegin.SetBounds(412, 12, 100, 21);
			this.ultxtEnd.SetBounds(530, 12, 100, 21);
			this.chkAllowSort.Text = "允许排序";
			this.chkAllowSort.Checked = true;
			this.chkAllowSort.SetBounds(660, 10, 80, 24);
			this.chkAllowSort.CheckedChanged += new EventHandler(this.chkAllowSort_CheckedChanged);
			this.rdbtnAll.Text = "全部";
			this.rdbtnAll.Checked = true;
			this.rdbtnAll.SetBounds(8, 4, 60, 24);
			this.rdbtnOne.Text = "仅1块  [同轧批、";
			this.rdbtnOne.SetBounds(88, 4, 128, 24);
			this.rdbtnOne.CheckedChanged += new EventHandler(this.rdbtnOne_CheckedChanged);
			this.chkS_OrderSteel.Text = "同订单牌号、";
			this.chkS_OrderSteel.Checked = true;
			this.chkS_OrderSteel.Enabled = false;
			this.chkS_OrderSteel.SetBounds(216, 4, 100, 24);
			this.chkS_OrderSteel.CheckedChanged += new EventHandler(this.chkS_OrderSteel_CheckedChanged);
			this.chkS_Height.Text = "同厚度]";
			this.chkS_Height.Checked = true;
			this.chkS_Height.Enabled = false;
			this.chkS_Height.SetBounds(316, 4, 72, 24);
			this.chkS_Height.CheckedChanged += new EventHandler(this.chkS_OrderSteel_CheckedChanged);
			panel1.Dock = DockStyle.Bottom;
			panel1.Height = 33;
			panel1.Controls.AddRange(new Control[] { this.rdbtnAll, this.rdbtnOne, this.chkS_OrderSteel, this.chkS_Height });
			this.ultraGroupBox1.Controls.AddRange(new Control[] { panel1, this.rdbtnInTimeQ, this.uldtpTime1, this.uldtpTime2,
				this.rdbtnSlabNoQ, this.ultxtBegin, this.ultxtEnd, this.chkAllowSort });
			this.ultraGroupBox1.SetBounds(0, 24, 992, 70);
			this.ultraGrid1.SetBounds(0, 94, 992, 579);
			string[,] captions = { { "BILLETID", "板块号" }, { "PLANPLANNO", "计划号" }, { "PLANORDERNO", "计划订单" }, { "ORDERNO", "分配订单" },
				{ "PLANCARDNUMBER", "计划牌号" }, { "INSTEEL", "入库牌号" }, { "PLY", "厚度" }, { "WIDTH", "宽度" }, { "LENGTH", "长度" }, { "STOVENO", "冶炼炉号" },
				{ "STORAGESTATUS", "在库状态" }, { "ORDERSTEEL", "订单牌号" }, { "USEDSTAND", "标准" }, { "PURPOSEID", "用途" }, { "CHECKORG", "检验机构" },
				{ "ISCHECKSCAR", "探伤需求" }, { "ISSPECIAL", "特殊要求" }, { "ORDERCONTENT", "订单备注" }, { "MULTISTEELNAME", "订单多牌号要求" },
				{ "DETERMINANTSTATE", "判定情况" }, { "DETERMINANTRESULT", "判定结果" }, { "JUDGEEASONCODE", "判定原因" }, { "DETERMINANTREASON", "判定备注" },
				{ "DETERMINANTCARDNUMBER", "现牌号" }, { "STANDARNO", "判定标准" }, { "USE", "判定用途" }, { "DETECTMARBOOKIN", "探伤结果" }, { "RULE", "定尺" },
				{ "CUTSIDESTATE", "切边" }, { "HEATDEAL", "正火" }, { "HEATROLL", "热轧" }, { "CONTROLROLL", "控轧" }, { "ISHEATROLL", "正火轧制" },
				{ "STANDROLLERROLL", "立辊轧制" }, { "PILECOLD", "堆冷" }, { "QUENCH", "淬火" }, { "ATTESTATIONRESULT", "认证结果" }, { "ISCLEAR", "利用品" },
				{ "ASKSAMPLINGTYPE", "取样要求" }, { "SAMPLINGTYPE", "实际已取样类型" }, { "INTIME", "入库时间" }, { "RCL_STATE", "热处理号" } };
			UltraGridBand band = new UltraGridBand("Table", -1);
			for (int i = 0; i < captions.GetLength(0); i++)
			{
				UltraGridColumn column = new UltraGridColumn(captions[i, 0]);
				column.Header.Caption = captions[i, 1];
				band.Columns.AddRange(new object[] { column });
			}
			this.ultraGrid1.DisplayLayout.BandsSerializer.Add(band);
			this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
			this.ultraGrid1.InitializeRow += new InitializeRowEventHandler(this.ultraGrid1_InitializeRow);
			this.ClientSize = new Size(992, 673);
			this.Load += new EventHandler(this.frmPMCInfo_ZH_Load);
		}

		private void frmPMCInfo_ZH_Load(object sender, EventArgs e)
		{
			// The first query runs while 全部 is still checked, so the grid gets the full table.
			// Checking 仅1块 afterwards fires rdbtnOne_CheckedChanged, which enables the two tick
			// boxes and replaces the full table with the filtered copy.
			DoQuery();
			rdbtnOne.Checked = true;
		}

		private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
		{
			switch (e.Tool.Key)
			{
				case "tlbtnQuery":
					DoQuery();
					break;
				case "tlbtnOK":
					// OK needs an active row. When more than one row is selected, those rows are
					// used; otherwise only the active row is used.
					if (ultraGrid1.ActiveRow == null)
					{
						MessageBox.Show("请选择表格中的板块记录！");
						return;
					}
					ArrayList rows = new ArrayList();
					if (ultraGrid1.Selected.Rows.Count > 1)
						for (int i = 0; i < ultraGrid1.Selected.Rows.Count; i++) rows.Add(ultraGrid1.Selected.Rows[i]);
					else
						rows.Add(ultraGrid1.ActiveRow);
					int n = rows.Count;
					// Every array is sized to the number of chosen rows, so index i in each array
					// refers to the same block.
					OutInfo.strZBBH = new string[n]; OutInfo.strPH = new string[n]; OutInfo.strYT = new string[n];
					OutInfo.strBZ = new string[n]; OutInfo.strGG = new string[n]; OutInfo.strLuNo = new string[n];
					OutInfo.strPDPH = new string[n]; OutInfo.strPDYT = new string[n]; OutInfo.strPDBZ = new string[n];
					OutInfo.strPDGG = new string[n]; OutInfo.strRCLH = new string[n];
					for (int i = 0; i < n; i++)
					{
						UltraGridRow row = (UltraGridRow)rows[i];
						OutInfo.strZBBH[i] = row.Cells["BILLETID"].Value.ToString();
						// The steel comes from ORDERSTEEL when ORDERNO is not blank after
						// trimming, otherwise from PLANCARDNUMBER. A ';' is appended, so a plan
						// steel A gives "A;". strPDPH below gets the same suffix.
						OutInfo.strPH[i] = (row.Cells["ORDERNO"].Value.ToString().Trim() != "" ? row.Cells["ORDERSTEEL"] : row.Cells["PLANCARDNUMBER"]).Value.ToString() + ";";
						OutInfo.strYT[i] = row.Cells["PURPOSEID"].Value.ToString();
						OutInfo.strBZ[i] = row.Cells["USEDSTAND"].Value.ToString();
						// PLY fills both strGG and strPDGG.
						OutInfo.strGG[i] = OutInfo.strPDGG[i] = row.Cells["PLY"].Value.ToString();
						OutInfo.strLuNo[i] = row.Cells["STOVENO"].Value.ToString();
						OutInfo.strPDPH[i] = row.Cells["DETERMINANTCARDNUMBER"].Value.ToString() + ";";
						OutInfo.strPDYT[i] = row.Cells["USE"].Value.ToString();
						OutInfo.strPDBZ[i] = row.Cells["STANDARNO"].Value.ToString();
						OutInfo.strRCLH[i] = row.Cells["RCL_STATE"].Value.ToString();
					}
					// Setting DialogResult closes the form when it is shown modally, and the
					// caller then reads OutInfo.
					this.DialogResult = DialogResult.OK;
					break;
				case "tlbtnClose":
					this.Close();
					break;
			}
		}

		private void DoQuery()
		{
			try
			{
				string sBegin = "", sEnd = "", sTime1 = "", sTime2 = "";
				// Only the checked mode fills its pair of values; the other pair goes to the
				// server as empty strings.
				if (rdbtnInTimeQ.Checked)
				{
					if (uldtpTime1.DateTime > uldtpTime2.DateTime)
					{
						uldtpTime1.Focus();
						MessageBox.Show("请选择正确的时间范围！");
						return;
					}
					// The chosen days are widened to whole days, from 00:00:00 on the first day to
					// 23:59:59 on the last.
					sTime1 = uldtpTime1.DateTime.ToString("yyyy-MM-dd") + " 00:00:00";
					sTime2 = uldtpTime2.DateTime.ToString("yyyy-MM-dd") + " 23:59:59";
				}
				if (rdbtnSlabNoQ.Checked)
				{
					// Block-number mode needs a start number; the end number may stay empty.
					if (ultxtBegin.Text.Trim() == "")
					{
						MessageBox.Show("请输入要查询的板块号!");
						ultxtBegin.Focus();
						return;
					}
					sBegin = ultxtBegin.Text.Trim();
					sEnd = ultxtEnd.Text.Trim();
				}
				string strErr = "";
				object returnDs = Core.Mes.ClientFrameWork.ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.PMCInfo_ZH",
					"Select_PMCInfo_ZH", new object[] { sTime1, sTime2, sBegin, sEnd }, ref strErr);
				// ExecuteMethod returns null and puts the error text in strErr when the remote
				// call throws.
				if (returnDs != null)
				{
					dtOriData = ((DataSet)returnDs).Tables[0];
					// The fetched table is kept in dtOriData, so switching between 全部 and 仅1块
					// filters it again without a new query.
					if (rdbtnAll.Checked)
						ultraGrid1.DataSource = dtOriData;
					else
						FilterData();
				}
				else
					MessageBox.Show(strErr);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void ultraGrid1_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			// Colours are set only on a row's first initialisation. STORAGESTATUS and
			// DETERMINANTSTATE get red text when their value, compared as a string, equals the
			// given code.
			if (e.ReInitialize)
				return;
			if (e.Row.Cells["STORAGESTATUS"].Value.ToString() == "501601")
				e.Row.Cells["STORAGESTATUS"].Appearance.ForeColor = Color.Red;
			if (e.Row.Cells["DETERMINANTSTATE"].Value.ToString() == "500301")
				e.Row.Cells["DETERMINANTSTATE"].Appearance.ForeColor = Color.Red;
			// A row with no SAMPLINGTYPE text gets a yellow background in that cell.
			if (e.Row.Cells["SAMPLINGTYPE"].Text == "")
				e.Row.Cells["SAMPLINGTYPE"].Appearance.BackColor = Color.Yellow;
		}

		private void chkAllowSort_CheckedChanged(object sender, EventArgs e)
		{
			// Turning sorting off also clears the sort indicators in the first band, so no column
			// shows a sort arrow any more.
			ultraGrid1.DisplayLayout.Override.HeaderClickAction = chkAllowSort.Checked ? HeaderClickAction.SortMulti : HeaderClickAction.Default;
			if (!chkAllowSort.Checked)
				foreach (UltraGridColumn col in ultraGrid1.DisplayLayout.Bands[0].Columns)
					col.SortIndicator = SortIndicator.None;
		}

		private void rdbtnOne_CheckedChanged(object sender, EventArgs e)
		{
			// The two tick boxes only matter in 仅1块 mode. Leaving that mode binds the full table
			// again.
			chkS_OrderSteel.Enabled = chkS_Height.Enabled = rdbtnOne.Checked;
			if (rdbtnOne.Checked)
				FilterData();
			else if (dtOriData != null)
				ultraGrid1.DataSource = dtOriData;
		}

		/// <summary>
		/// Both tick boxes share this handler.
		/// </summary>
		private void chkS_OrderSteel_CheckedChanged(object sender, EventArgs e)
		{
			FilterData();
		}

		/// <summary>
		/// One block per roll (and per order steel / size where ticked).
		/// </summary>
		private void FilterData()
		{
			if (dtOriData == null)
				return;
			// Clone copies the columns but none of the rows.
			DataTable dt = dtOriData.Clone();
			Hashtable seen = new Hashtable();
			foreach (DataRow dr in dtOriData.Rows)
			{
				// The key is ROLLNUMBER plus ORDERSTEEL and PLY when their boxes are ticked, and
				// the first row of each key in fetched order is kept. For example, two rows of
				// roll R with order steels S1 and S2 give keys R|S1|… and R|S2|… and both are
				// kept. With the order-steel box cleared, both become R||… and only the first row
				// stays.
				string k = dr["ROLLNUMBER"] + "|" + (chkS_OrderSteel.Checked ? dr["ORDERSTEEL"] : "") + "|" + (chkS_Height.Checked ? dr["PLY"] : "");
				if (!seen.ContainsKey(k))
				{
					seen[k] = true;
					dt.Rows.Add(dr.ItemArray);
				}
			}
			ultraGrid1.DataSource = dt;
		}
	}
}
