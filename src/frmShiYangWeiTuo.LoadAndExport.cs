/*
 * Loads the sample-commission screen's grids through the ZlOperation remoting service and prints
 * or previews one commission in Excel. LoadData fills ulgridQuery. LoadMainData reads the active
 * query row into strWTBH_Query and loads ulgridMain, and LoadDetailData reads the active main row
 * into strWTBH and loads ulgridDetail, so each one depends on the grid the one before it filled.
 * The 补样 and 复验 loaders fill their grids from the date and state controls. Every call passes
 * strBHInfo or "4001" joined with strCX, and treats a non-empty message as a failure and shows it.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Core.Mes.ClientFrameWork;

namespace Core.TelreNex.Client.ZLGL.Common
{
    public partial class frmShiYangWeiTuo : frmStyleBase
    {
        #region 数据相关操作
        /// <summary>
        /// 根据情况加载可以在中间显示的那个表的数据
        /// </summary>
        private void LoadMainData()
        {
            // strBH and strWTBH are cleared first, so values from the previous commission are not
            // carried into this reload.
            string backMsg = "";
            strBH = "";
            strWTBH = "";
            try
            {
                // The commission number is the first cell of the active query row. An empty query
                // grid leaves it empty, which leads to the clearing branch below.
                if (ulgridQuery.Rows.Count > 0)
                {
                    strWTBH_Query = ulgridQuery.ActiveRow.Cells[0].Value.ToString();
                }
                else
                {
                    strWTBH_Query = "";
                }

                if (strWTBH_Query != "")
                {
                    ultxtWTDBH.Text = strWTBH_Query;
                    // The fifth cell of the same row fills ultxtSYR.
                    ultxtSYR.Text = ulgridQuery.ActiveRow.Cells[4].Value.ToString();
                    DataSet groupDt = (DataSet)ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.ShiYangWeiTuo", "Select_ShiYangWeiTuo_Main", new object[] { strWTBH_Query, strBHInfo }, ref backMsg);
                    // Success is judged by an empty backMsg, not by the returned object.
                    // ExecuteMethod sets the message and returns null when the call throws.
                    if (backMsg == "")
                    {
                        ulgridMain.DataSource = groupDt.Tables[0];
                        if (ulgridMain.Rows.Count > 0)
                        {
                            // The last main row is activated, which makes it the row that
                            // LoadDetailData reads.
                            ulgridMain.Rows[ulgridMain.Rows.Count - 1].Activate();
                        }
                    }
                    else
                    {
                        MessageBox.Show(backMsg);
                    }
                }
                else
                {
                    // With nothing to show, the bound table's rows are cleared instead of
                    // unbinding the grid, so the grid keeps its columns.
                    if (ulgridMain.Rows.Count > 0)
                    {
                        DataTable dt = ulgridMain.DataSource as DataTable;
                        dt.Rows.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 加载补样委托
        /// </summary>
        private void LoadBYData()
        {
            string backMsg = "";
            string sqsjS = "";
            string sqsjE = "";
            string strJSQK = "";
            try
            {
                // Start and end are sent as dates only, in the current culture's short format. The
                // end is moved one day on, so choosing the same day for both sends that day and
                // the next.
                if (ulchkSQSJ.Checked)
                {
                    sqsjS = uldteSQSJ_S.DateTime.Date.ToShortDateString();
                    sqsjE = uldteSQSJ_E.DateTime.Date.AddDays(1).ToShortDateString();
                }
                if (ulchkJSQK.Checked)
                {
                    // Index 0 of the state combo means no state filter, and strJSQK stays empty.
                    if (ulcmeJSQK.SelectedIndex > 0)
                    {
                        strJSQK = ulcmeJSQK.SelectedItem.DataValue.ToString();
                    }
                }

                // The fourth argument is the literal 4001 joined with strCX.
                DataSet groupDt = (DataSet)ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.ShiYangWeiTuo", "Select_BuYangWeiTuo", new object[] { sqsjS, sqsjE, strJSQK,"4001"+strCX}, ref backMsg);
                if (backMsg == "")
                {
                    // The whole DataSet is bound here, not just one table.
                    ulgridBYWT.DataSource = groupDt;
                }
                else
                {
                    MessageBox.Show(backMsg);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 加载复验通知单
        /// </summary>
        private void LoadFYTZData()
        {
            string backMsg = "";
            string strStart = "";
            string strEnd = "";
            string strName = "";
            string strWhere = "";
            try
            {
                // The WHERE text is built here and sent unchanged to getReTestMsg. The date test
                // compares the first ten characters of SENDTIME with both ends through BETWEEN, so
                // both ends are included.
                if (ulchkFYTZSJ.Checked)
                {
                    strStart = uldteFYTZ_S.DateTime.Date.ToShortDateString();
                    strEnd = uldteFYTZ_E.DateTime.Date.ToShortDateString();
                    strWhere = " where substr(SENDTIME,1,10) between to_date('" + strStart + "','yyyy-mm-dd') and to_date('" + strEnd + "','yyyy-mm-dd')";
                }

                if (ulchkFYSJ.Checked)
                {
                    // Combo value 0 gives the empty-or-null AFFIRMER condition and value 1 the
                    // opposite condition. Any other value is used as the condition text itself,
                    // and index 0 adds nothing.
                    if (ulcmeFYJS.SelectedIndex > 0)
                    {
                        strName = ulcmeFYJS.SelectedItem.DataValue.ToString();
                        if (ulcmeFYJS.SelectedItem.DataValue.ToString() == "0")
                        {
                            strName = " (AFFIRMER='' or AFFIRMER is null)";
                        }
                        if (ulcmeFYJS.SelectedItem.DataValue.ToString() == "1")
                        {
                            strName = " (AFFIRMER<>'' or AFFIRMER is not null)";
                        }
                        // The first condition opens with where and later ones with and. For
                        // example, a date range plus value 0 gives " where substr(SENDTIME,1,10)
                        // between … and (AFFIRMER='' or AFFIRMER is null) and PLID=…".
                        if (strWhere == "")
                        {
                            strWhere = " where " + strName + "";
                        }
                        else
                        {
                            strWhere = strWhere + " and " + strName + "";
                        }
                    }
                }

                // The PLID test is appended last in every case, so the query always carries it,
                // even with no box ticked.
                if (strWhere == "")
                {
                    strWhere = " where PLID='4001" + strCX + "'";
                }
                else
                {
                    strWhere = strWhere + " and PLID='4001" + strCX + "'";
                }
                DataSet ds = (DataSet)ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.ReTestMsg", "getReTestMsg", new object[] { strWhere }, ref backMsg);
                if (backMsg == "")
                {
                    ulgridFYTZ.DataSource = ds.Tables[0];
                }
                else
                {
                    MessageBox.Show(backMsg);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 加载置顶标签的数量
        /// </summary>
        private void RefreshFYTZData()
        {
            string backMsg = "";
            string strWhere = "";
            try
            {
                // This uses a fixed filter: AFFIRMER empty or null, plus the same PLID test that
                // LoadFYTZData uses.
                strWhere = " where (AFFIRMER='' or AFFIRMER is null) and PLID='4001" + strCX + "'";
                DataSet ds = (DataSet)ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.ReTestMsg", "getReTestMsg", new object[] { strWhere }, ref backMsg);
                if (backMsg == "")
                {
                    // Only a non-empty result rebinds ulgridFYTZ and turns the fifth tab (index 4)
                    // red. An empty result turns the tab white and leaves the grid as it was.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        ulgridFYTZ.DataSource = ds.Tables[0];
                        ultabSYWT.Tabs[4].Appearance.BackColor = Color.Red;
                        
                    }
                    else
                    {
                        ultabSYWT.Tabs[4].Appearance.BackColor = Color.White;
                    }
                }
                else
                {
                    MessageBox.Show(backMsg);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 加载补样委托--从新加载
        /// </summary>
        private void LoadBYData_FromLoad()
        {
            string backMsg = "";
            string sqsjS = "";
            string sqsjE = "";
            try
            {
                // Unlike LoadBYData, the end date is sent as chosen without the extra day, and the
                // state argument is always "0".
                if (ulchkSQSJ.Checked)
                {
                    sqsjS = uldteSQSJ_S.DateTime.Date.ToShortDateString();
                    sqsjE = uldteSQSJ_E.DateTime.Date.ToShortDateString();
                }

                DataSet groupDt = (DataSet)ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.ShiYangWeiTuo", "Select_BuYangWeiTuo", new object[] { sqsjS, sqsjE, "0", "4001" + strCX }, ref backMsg);
                if (backMsg == "")
                {
                    ulgridBYWT.DataSource = groupDt;
                }
                else
                {
                    MessageBox.Show(backMsg);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 加载可以在中间显示的那个表的详细数据
        /// </summary>
        private void LoadDetailData()
        {
            string backMsg = "";
            // strBH_Detail and strXH_Detail are cleared before each detail reload.
            strBH_Detail = "";
            strXH_Detail = "";
            try
            {
                // This mirrors LoadMainData one level down: the first cell of the active main row
                // becomes strWTBH and selects the detail rows.
                if (ulgridMain.Rows.Count > 0)
                {
                    strWTBH = ulgridMain.ActiveRow.Cells[0].Value.ToString();
                }
                else
                {
                    strWTBH = "";
                }

                if (strWTBH != "")
                {
                    ultxtWTDBH_Detail.Text = strWTBH;
                    DataSet groupDt = (DataSet)ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.ShiYangWeiTuo", "Select_ShiYangWeiTuo_Detail", new object[] { strWTBH, strBHInfo }, ref backMsg);
                    if (backMsg == "")
                    {
                        ulgridDetail.DataSource = groupDt.Tables[0];
                        // When the detail result is empty, ClearItem and ClearValues are called,
                        // as they are in the branch below when there is no commission number.
                        if (ulgridDetail.Rows.Count > 0)
                        {
                            ulgridDetail.Rows[ulgridDetail.Rows.Count - 1].Activate();
                        }
                        else 
                        {
                            ClearItem();
                            ClearValues();
                        }
                    }
                    else
                    {
                        MessageBox.Show(backMsg);
                    }
                }
                else
                {
                    // Clearing happens only while the detail grid still has rows; a grid that is
                    // already empty is left alone.
                    if (ulgridDetail.Rows.Count > 0)
                    {
                        DataTable dt = ulgridDetail.DataSource as DataTable;
                        dt.Rows.Clear();
                        ClearItem();
                        ClearValues();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 加载试样委托数据
        /// </summary>
        private void LoadData()
        {
            string backMsg = "";
            string orderTimeS = "";
            string orderTimeE = "";
            string qOrderiD = "";
            string bType = "";
            try
            {
                // Start and end keep the editors' time to the minute. The end is moved one day on,
                // so an end editor at 08:00 sends 08:00 of the following day.
                if (ulchkSYSJ_Query_S.Checked)
                {
                    orderTimeS = ulcmeSYSJ_Query_S.DateTime.ToString("yyyy-MM-dd HH:mm");
                    orderTimeE = ulcmeSYSJ_Query_E.DateTime.AddDays(1).ToString("yyyy-MM-dd HH:mm");
                }

                if (this.ulchkWTBH.Checked)
                {
                    qOrderiD = this.ultxtZBBH_Q.Text.Trim();
                }
                if (ulchkBH_Q.Checked)
                {
                    // The type text is trimmed and upper-cased before it is sent.
                    bType = ultxtBH_Q.Text.Trim().ToUpper();
                }

                // At least one of time, commission number or type must be given; otherwise the
                // query is refused before the server is called.
                if (orderTimeS == "" && qOrderiD == "" && bType=="")
                {
                    MessageBox.Show("由于数据量比较大，请最少选择一个查询条件！");
                    return;
                }

                // The arguments go in this order: start, end, strBHInfo, commission number, type.
                DataSet ds = (DataSet)ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.ShiYangWeiTuo", "Select_ShiYangWeiTuo", new object[] { orderTimeS, orderTimeE, strBHInfo, qOrderiD, bType }, ref backMsg);
                if (backMsg == "")
                {
                    this.ulgridQuery.DataSource = ds;
                    if (ulgridQuery.Rows.Count > 0)
                    {
                        // The last query row is activated to give LoadMainData its row. With no
                        // rows, strWTBH_Query is emptied so no old commission number remains.
                        ulgridQuery.Rows[ulgridQuery.Rows.Count - 1].Activate();
                    }
                    else
                    {
                        strWTBH_Query = "";
                    }


                }
                else
                {
                    MessageBox.Show(backMsg);
                }

                // Expanding or collapsing runs after the bind, whether the call succeeded or not.
                if (this.ulchkExpand.Checked)
                {
                    ulgridQuery.Rows.ExpandAll(true);
                }
                else
                {
                    ulgridQuery.Rows.CollapseAll(true);
                }

                // A parent row turns orange when any row in its first child band has ISELIGIBLE
                // equal to 不合格. The loop keeps going after a match, which only sets the same
                // colour again.
                for (int k = 0; k < ulgridQuery.Rows.Count; k++)
                {
                    for (int p = 0; p < ulgridQuery.Rows[k].ChildBands[0].Rows.Count; p++)
                    {
                        if (ulgridQuery.Rows[k].ChildBands[0].Rows[p].Cells["ISELIGIBLE"].Value.ToString() == "不合格")
                        {
                            ulgridQuery.Rows[k].Appearance.BackColor = Color.Orange;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        
        #endregion

        #region 控件相关操作
        /// <summary>
        /// 详细表和主表的控制方法
        /// </summary>
        private void ControlDetail()
        {
            if (ulgridMain.ActiveRow == null)
            {
                return;
            }

            try
            {
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 主表的控制方法
        /// </summary>
        private void ControlMain()
        {
            if (ulgridMain.ActiveRow == null)
            {
                return;
            }

            try
            {
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        
        #endregion

        #region 导出报表


        /// <summary>
        /// 杀掉Excel进程
        /// </summary>
        /// <param name="beforeTime"></param>
        /// <param name="afterTime"></param>
        private void KillExcelProcess(DateTime beforeTime, DateTime afterTime)
        {
            // Kills every process named Excel whose start time lies strictly between the two
            // times, not only the one this form created.
            System.Diagnostics.Process[] myproc = System.Diagnostics.Process.GetProcessesByName("Excel");
            DateTime startTime;
            foreach (System.Diagnostics.Process thisproc in myproc)
            {
                startTime = thisproc.StartTime;
                if (startTime > beforeTime && startTime < afterTime)
                  thisproc.Kill();
            }
        }
        /// <summary>
        /// 导出Excel数据
        /// </summary>
        /// <param name="blPrint">是否打印</param>
        private void ExportData(bool blPrint)
        {
            try
            {
                // Export works on one parent row and its child rows.
                if (ulgridQuery.Rows.Count > 0)
                {
                    // An active row with fewer than 11 cells is taken as a parent, and export
                    // stops if it has no children. A row with 11 or more cells is taken as a
                    // child, and its parent is activated instead, so the code below reads the
                    // parent.
                    if (ulgridQuery.ActiveRow.Cells.Count < 11)
                    {
                        if (ulgridQuery.ActiveRow.ChildBands[0].Rows.Count == 0)
                        {
                            return;
                        }
                    }
                    else
                    {
                        ulgridQuery.ActiveRow.ParentRow.Activate();
                    }
                    this.Cursor = Cursors.WaitCursor;

                    // beforeTime and afterTime are taken just before Excel is created and just
                    // after the workbook is added. This gives KillExcelProcess the time window in
                    // which this Excel process started.
                    DateTime beforeTime = DateTime.Now;
                    DateTime afterTime;
                    Excel.ApplicationClass excelApp = new Excel.ApplicationClass();

                    excelApp.Application.Workbooks.Add(true);

                    afterTime = System.DateTime.Now;

                    // Row 1 holds the title built from strPLID. Row 2 holds the active row's cells
                    // 1, 3 and 0 in columns A, D and F.
                    excelApp.Cells[1, 1] = strPLID + "试样委托单";
                    excelApp.Cells[2, 1] = "送样时间：" + ulgridQuery.ActiveRow.Cells[1].Value.ToString();
                    excelApp.Cells[2, 4] = "班别：" + ulgridQuery.ActiveRow.Cells[3].Value.ToString();
                    excelApp.Cells[2, 6] = "编号：" + ulgridQuery.ActiveRow.Cells[0].Value.ToString();
                    // Row 3 takes the captions of columns 2 to 9 of band 1. Since i runs from 1 to
                    // 8, grid column i+1 feeds sheet column i.
                    for (int i = 1; i <= 8; i++)
                    {
                        excelApp.Cells[3, i] = ulgridQuery.DisplayLayout.Bands[1].Columns[i + 1].Header.Caption;
                    }

                    // Child row i goes to sheet row 4+i, with its cells 2 to 9 in columns A to H.
                    // With three children, rows 4 to 6 are filled.
                    for (int i = 0; i < ulgridQuery.ActiveRow.ChildBands[0].Rows.Count; i++)
                    {
                        excelApp.Cells[4 + i, 1] = ulgridQuery.ActiveRow.ChildBands[0].Rows[i].Cells[2].Text;
                        excelApp.Cells[4 + i, 2] = ulgridQuery.ActiveRow.ChildBands[0].Rows[i].Cells[3].Text;
                        excelApp.Cells[4 + i, 3] = ulgridQuery.ActiveRow.ChildBands[0].Rows[i].Cells[4].Text;
                        excelApp.Cells[4 + i, 4] = ulgridQuery.ActiveRow.ChildBands[0].Rows[i].Cells[5].Text;
                        excelApp.Cells[4 + i, 5] = ulgridQuery.ActiveRow.ChildBands[0].Rows[i].Cells[6].Text;
                        excelApp.Cells[4 + i, 6] = ulgridQuery.ActiveRow.ChildBands[0].Rows[i].Cells[7].Text;
                        excelApp.Cells[4 + i, 7] = ulgridQuery.ActiveRow.ChildBands[0].Rows[i].Cells[8].Text;
                        excelApp.Cells[4 + i, 8] = ulgridQuery.ActiveRow.ChildBands[0].Rows[i].Cells[9].Text;
                    }
                    // ColumnWidth set on one cell sets the width of that cell's whole column; the
                    // same applies to the width calls below.
                    excelApp.get_Range(excelApp.Cells[1, 1], excelApp.Cells[1, 1]).ColumnWidth = 12;//列宽
                    
                    // A1:H1 is merged into one large title cell with size-25 text.
                    Excel.Range rg = excelApp.get_Range(excelApp.Cells[1, 1], excelApp.Cells[1, 8]);
                    rg.Select();
                    rg.RowHeight = 50;//行高
                    rg.HorizontalAlignment = Excel.XlVAlign.xlVAlignCenter;//水平居中
                    rg.VerticalAlignment = 3;
                    rg.WrapText = true;//文字自动
                    rg.Orientation = 0;//方向
                    rg.AddIndent = false;
                    rg.ShrinkToFit = false;
                    rg.MergeCells = true; //是否合并
                    rg.Merge(0);//合并单元格
                    rg.Font.Size = 25;
                    rg = excelApp.get_Range(excelApp.Cells[2, 1], excelApp.Cells[2, 8]);
                    rg.Select();
                    rg.RowHeight = 25;//行高
                    rg = excelApp.get_Range(excelApp.Cells[3, 1], excelApp.Cells[3, 8]);
                    rg.Select();
                    rg.RowHeight = 35;//行高
                    rg.Font.Size = 14;
                    rg.HorizontalAlignment = Excel.XlVAlign.xlVAlignCenter;//水平居中
                    // Column E is set to wrap text and is later widened and row-autofitted, so
                    // long text in that column makes the row taller instead of being cut off.
                    rg = excelApp.get_Range(excelApp.Cells[4, 5], excelApp.Cells[4 + ulgridQuery.ActiveRow.ChildBands[0].Rows.Count, 5]);
                    rg.Select();
                    rg.HorizontalAlignment = 2;
                    rg.VerticalAlignment = 3;
                    rg.WrapText = true;//文字自动
                    rg.Orientation = 0;//方向
                    rg.AddIndent = false;
                    rg.IndentLevel = 0;//文字对齐
                    rg.ShrinkToFit = false;
                    rg.ReadingOrder = 2;
                    rg.MergeCells = false; //是否合并

                    excelApp.get_Range(excelApp.Cells[3, 5], excelApp.Cells[3, 5]).ColumnWidth = 37.5;//列宽
                    // Borders and a row height of 28 cover the header row plus one row per child,
                    // that is rows 3 to 3+n. For three children that is rows 3 to 6.
                    Excel.Range rg2 = excelApp.get_Range(excelApp.Cells[3, 1], excelApp.Cells[3 + ulgridQuery.ActiveRow.ChildBands[0].Rows.Count, 8]);
                    rg2.Select();
                    rg2.Borders.LineStyle = 1;
                    rg2.RowHeight = 28;//行高
                    excelApp.get_Range(excelApp.Cells[3, 8], excelApp.Cells[3, 8]).ColumnWidth = 20;//列宽
                    excelApp.get_Range(excelApp.Cells[3, 1], excelApp.Cells[3, 1]).ColumnWidth = 14;//列宽
                    excelApp.get_Range(excelApp.Cells[3, 2], excelApp.Cells[3, 2]).ColumnWidth = 14;//列宽
                    excelApp.get_Range(excelApp.Cells[3, 7], excelApp.Cells[3, 7]).ColumnWidth = 10;//列宽

                    // AutoFit runs after the fixed height of 28, so rows with wrapped text in
                    // column E can still grow taller.
                    rg = excelApp.get_Range(excelApp.Cells[4, 5], excelApp.Cells[4 + ulgridQuery.ActiveRow.ChildBands[0].Rows.Count, 5]);
                    rg.Select();
                    rg.Rows.AutoFit();

                    rg = excelApp.get_Range(excelApp.Cells[4, 1], excelApp.Cells[4 + ulgridQuery.ActiveRow.ChildBands[0].Rows.Count, 8]);
                    rg.HorizontalAlignment = Excel.XlVAlign.xlVAlignCenter;//水平居中


                    // Rows 1 to 3 repeat on every printed page. The footers take the active row's
                    // cells 4, 7 and 5.
                    rg.Worksheet.PageSetup.PrintTitleRows = "$1:$3";
                    rg.Worksheet.PageSetup.LeftFooter = "登记人：" + ulgridQuery.ActiveRow.Cells[4].Text;
                    rg.Worksheet.PageSetup.CenterFooter = "送样人：" + ulgridQuery.ActiveRow.Cells[7].Text;
                    rg.Worksheet.PageSetup.RightFooter = "收样人：" + ulgridQuery.ActiveRow.Cells[5].Text;
                    rg.Worksheet.PageSetup.Orientation = Excel.XlPageOrientation.xlLandscape;
                    // Margins are given in inches and converted to points, the unit that PageSetup
                    // uses.
                    rg.Worksheet.PageSetup.LeftMargin = excelApp.Application.InchesToPoints(0.5);
                    rg.Worksheet.PageSetup.RightMargin = excelApp.Application.InchesToPoints(0.4);
                    rg.Worksheet.PageSetup.HeaderMargin = excelApp.Application.InchesToPoints(0.315);
                    rg.Worksheet.PageSetup.FooterMargin = excelApp.Application.InchesToPoints(0.6);
                    rg.Worksheet.PageSetup.TopMargin = excelApp.Application.InchesToPoints(0.3);
                    rg.Worksheet.PageSetup.BottomMargin = excelApp.Application.InchesToPoints(0.984);
                    // Printing runs with Excel hidden and then kills the Excel processes started
                    // in the time window. Preview shows Excel and leaves it running for the user.
                    if (blPrint)
                    {
                        excelApp.Visible = false;
                        rg.Worksheet.PrintOut();
                        KillExcelProcess(beforeTime, afterTime);
                    }
                    else
                    {
                        excelApp.Visible = true;
                        rg.Worksheet.PrintPreview(1);
                    }
                    // The cursor is reset both on success and in the catch. The early return above
                    // happens before the cursor is changed.
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
     }

}
