/*
 * Switches toolbar buttons by tab and loads records into the edit area when grid rows are
 * activated. The tab-change handler shows only the buttons each tab uses, and either loads data or
 * parses Key into strBHInfo and strCXInfo. Activating a main-grid row copies its header cells,
 * sets strBH and loads that record's details. Activating a detail-grid row fills the detail
 * editor, calls showAlphy with strCX, re-checks the stored test items and rebuilds dataSet2 from
 * MUIPHYTEST. The fields set here (strBH, strBH_Detail, strXH_Detail, strBHInfo, strCXInfo) are
 * later read by the toolbar handler.
 */
using System;
using System.Drawing;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using System.Windows.Forms;
using Core.Mes.ClientFrameWork;
using System.Data.SqlClient;

namespace Core.TelreNex.Client.ZLGL.Common
{
    /// <summary>
    /// 试样委托单窗体。
    /// </summary>
    public partial class frmShiYangWeiTuo : frmStyleBase
    {
        #region 试样委托单
        //试样委托单
        private void ultabSYWT_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            // Tabs are matched by caption text, so a tab whose caption differs from these strings
            // falls through with no button changes.
            try
            {
                string temp = "";
                switch (e.Tab.Text)
                {
                    case "试样委托单浏览":
                        // The browse tab shows only query, export and print.
                        ultlbrmSYWT.Tools["tlbtnAdd"].SharedProps.Visible = false;
                        ultlbrmSYWT.Tools["tlbtnEdit"].SharedProps.Visible = false;
                        ultlbrmSYWT.Tools["tlbtnDelete"].SharedProps.Visible = false;
                        ultlbrmSYWT.Tools["tlbtnQuery"].SharedProps.Visible = true;
                        ultlbrmSYWT.Tools["tlbtnOk"].SharedProps.Visible = false;
                        ultlbrmSYWT.Tools["tlbtnXLS"].SharedProps.Visible = true;
                        ultlbrmSYWT.Tools["tlbtnSend"].SharedProps.Visible = false;
                        ultlbrmSYWT.Tools["tlbtnPrint"].SharedProps.Visible = true;
                        // With intLoad equal to 1 the grid is loaded; otherwise only the
                        // identifiers are taken from Key.
                        if (intLoad == 1)
                        {
                            LoadData();
                        }
                        else
                        {
                            // Key is split on '@'. strBHInfo is the first five characters of the
                            // third part and strCXInfo is "4001" plus the second part. Fewer than
                            // three parts, or a third part under five characters, throws and is
                            // shown as a message.
                            string[] temp1 = Key.Split('@');
                            strBHInfo = (temp1[2].Substring(0, 5));
                            strCXInfo = "4001" + temp1[1];
                        }
                        break;
                    case "编辑试样委托单":
                        ultlbrmSYWT.Tools["tlbtnAdd"].SharedProps.Visible = true;
                        ultlbrmSYWT.Tools["tlbtnEdit"].SharedProps.Visible = true;
                        ultlbrmSYWT.Tools["tlbtnDelete"].SharedProps.Visible = true;
                        ultlbrmSYWT.Tools["tlbtnQuery"].SharedProps.Visible = false;
                        ultlbrmSYWT.Tools["tlbtnOk"].SharedProps.Visible = false;
                        ultlbrmSYWT.Tools["tlbtnXLS"].SharedProps.Visible = false;
                        ultlbrmSYWT.Tools["tlbtnSend"].SharedProps.Visible = true;
                        ultlbrmSYWT.Tools["tlbtnPrint"].SharedProps.Visible = false;
                        // The main data is reloaded only when coming from the browse tab; from
                        // other tabs the existing main grid is kept.
                        temp = e.PreviousSelectedTab.Text;
                        if (temp == "试样委托单浏览")
                        {
                            LoadMainData();
                            this.ulexgrpEdit_Detail.Visible = false;
                            this.ulexgrpEdit_Main.Visible = false;
                        }
                        // Both edit groups are hidden whatever the previous tab was. Until one is
                        // shown, the toolbar handler answers every key except close with
                        // "请您选择要编辑的记录".
                        this.ulexgrpEdit_Main.Visible = false;
                        this.ulexgrpEdit_Detail.Visible = false;
                        break;
                    case "补样委托记录":
                        // The 补样 and 复样 tabs both show query and OK.
                        ultlbrmSYWT.Tools["tlbtnAdd"].SharedProps.Visible = false;
                        ultlbrmSYWT.Tools["tlbtnEdit"].SharedProps.Visible = false;
                        ultlbrmSYWT.Tools["tlbtnDelete"].SharedProps.Visible = false;
                        ultlbrmSYWT.Tools["tlbtnQuery"].SharedProps.Visible = true;
                        ultlbrmSYWT.Tools["tlbtnOk"].SharedProps.Visible = true;
                        ultlbrmSYWT.Tools["tlbtnXLS"].SharedProps.Visible = false;
                        ultlbrmSYWT.Tools["tlbtnSend"].SharedProps.Visible = false;
                        ultlbrmSYWT.Tools["tlbtnPrint"].SharedProps.Visible = false;
                       
                        break; 
                    case "复样通知":
                        ultlbrmSYWT.Tools["tlbtnAdd"].SharedProps.Visible = false;
                        ultlbrmSYWT.Tools["tlbtnEdit"].SharedProps.Visible = false;
                        ultlbrmSYWT.Tools["tlbtnDelete"].SharedProps.Visible = false;
                        ultlbrmSYWT.Tools["tlbtnQuery"].SharedProps.Visible = true;
                        ultlbrmSYWT.Tools["tlbtnOk"].SharedProps.Visible = true;
                        ultlbrmSYWT.Tools["tlbtnXLS"].SharedProps.Visible = false;
                        ultlbrmSYWT.Tools["tlbtnSend"].SharedProps.Visible = false;
                        ultlbrmSYWT.Tools["tlbtnPrint"].SharedProps.Visible = false;
                       
                        break;
                        
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion 试样委托单

        // 试样委托单浏览———单击相应列表
        private void ulgridMain_AfterRowActivate(object sender, System.EventArgs e)
        {
            // Returns when no row is active, for example after the grid is cleared.
            if (ulgridMain.ActiveRow == null)
                return;
            try
            {
                UltraGridRow row = ulgridMain.ActiveRow;
                // Cells are read by position: 0 number, 1 time, 2 BanCi, 3 BanBie, 4 user, 7 SYR.
                // The toolbar's Add and Edit write to the same positions.
                this.ultxtSYR.Text = row.Cells[4].Text;
                this.ulcmeSYR.Text = row.Cells[7].Text;
                this.ulcmeBanCi.Text = row.Cells[2].Value.ToString();
                this.ulcmeBanBie.Text = row.Cells[3].Value.ToString();
                this.ultxtWTDBH.Text = row.Cells[0].Value.ToString();
                this.uldteSYSJ.Value = row.Cells[1].Value.ToString();
                //点击选中相应行，加载明细数据
                strBH = row.Cells[0].Value.ToString();
                LoadDetailData();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            } 
        }
        // 试样委托单浏览———单击相应列表———编辑明细单
        private void ulgridDetail_AfterRowActivate(object sender, System.EventArgs e)
        {
            if (ulgridDetail.ActiveRow == null)
                return;
            string temp = "";
            string temp1 = "";
            try
            {
                UltraGridRow row = ulgridDetail.ActiveRow;
                this.ultxtWTDBH_Detail.Text = row.Cells["WTBH"].Value.ToString();
                // The block number is written before showAlphy so the query uses this row's block;
                // strCX selects the server branch.
                this.ultxtBH.Text = row.Cells["PID_MB_CB_ID"].Value.ToString();
                showAlphy(strCX);
                this.ulcmeQYFL.Text = row.Cells["SAMPLINGTYPE"].Value.ToString();
                this.ultxtPaiHao.Text = row.Cells["STEELNAME"].Value.ToString();
                this.ulnedtSYS.Value = row.Cells["SAMPLENUMCOUNT"].Value.ToString();
                this.ulcmeBWDM.Text = row.Cells["S_TYPE"].Value.ToString();
                this.ultxtBeiZhu.Text = row.Cells["MEMO"].Value.ToString();
                // strBH_Detail and strXH_Detail store this detail row's identity for later detail
                // actions.
                strBH_Detail = row.Cells["WTBH"].Value.ToString();
                strXH_Detail = row.Cells["XH"].Value.ToString();
                temp = row.Cells["ALLPHYTESTCODES"].Value.ToString();
                this.ultxtSmeltingID.Text = row.Cells["SMELTINGID"].Text;

                // The ValueChanged handler is detached so the stored MINHEIGHT/MAXHEIGHT are not
                // overwritten by recomputed values; it is reattached after both are set.
                ultxtGuiGe.ValueChanged -= new System.EventHandler(ultxtGuiGe_ValueChanged);
                this.ultxtGuiGe.Text = row.Cells["HEIGHT_DIA"].Value.ToString();
                ultxtMinHeight.Text = row.Cells["MINHEIGHT"].Text;
                ultxtMaxHeight.Text = row.Cells["MAXHEIGHT"].Text;
                ultxtGuiGe.ValueChanged += new System.EventHandler(ultxtGuiGe_ValueChanged);

                // IMPACTNEEDD is compared as the text "True", the same text the toolbar writes
                // into new and edited rows.
                chkImpact.Checked = row.Cells["IMPACTNEEDD"].Value.ToString() == "True" ? true : false;
                // Switching to the first tab means the multi-sample table is rebuilt by
                // MulItemValueSet only when the user moves to tab 1 again.
                tabControl1.SelectedTab = tabControl1.TabPages[0];
                // Item 0 is unchecked repeatedly until none remain, because CheckedItems shrinks
                // with each uncheck.
                while (this.lvwJYXM.CheckedItems.Count > 0)
                {
                    this.lvwJYXM.CheckedItems[0].ForeColor = Color.Black;
                    this.lvwJYXM.CheckedItems[0].Checked = false;
                }
                if (temp != "")
                {
                    // ALLPHYTESTCODES holds ';'-separated codes; each code checks the first item
                    // whose Tag matches, and setting j to Count−1 ends the inner loop.
                    string[] allphytest = temp.Split(';');
                    for (int i = allphytest.GetLowerBound(0); i <= allphytest.GetUpperBound(0); i++)
                    {
                        for (int j = 0; j < this.lvwJYXM.Items.Count; j++)
                        {
                            if (this.lvwJYXM.Items[j].Tag.ToString() == allphytest[i])
                            {
                                this.lvwJYXM.Items[j].Checked = true;
                                this.lvwJYXM.Items[j].ForeColor = Color.OrangeRed;
                                j = this.lvwJYXM.Items.Count - 1;

                            }
                        }
                    }
                }
                // The table is cleared before refilling so rows from the previously activated
                // detail row do not remain.
                dataSet2.Tables[0].Clear();//每拷贝1条数据之前将数据集清空
                temp1 = row.Cells["MUIPHYTEST"].Text; ;
                if (temp1 != "")
                {
                    // MUIPHYTEST is "code#count" entries joined by ';': "A#2;B#1" adds (name of A,
                    // A, 2) and (name of B, B, 1). Codes with no list item are skipped, and an
                    // entry without '#' throws.
                    string[] muiPhytest = temp1.Split(';');
                    for (int j = 0; j < muiPhytest.Length; j++)
                    {
                        for (int i = 0; i < this.lvwJYXM.Items.Count; i++)
                        {
                            if (this.lvwJYXM.Items[i].Tag.ToString() == muiPhytest[j].Split('#')[0])
                            {
                                dataSet2.Tables[0].Rows.Add(this.lvwJYXM.Items[i].Text, this.lvwJYXM.Items[i].Tag.ToString(), muiPhytest[j].Split('#')[1]);
                                break;
                            }
                        }
                    }
                    // AcceptChanges marks the loaded rows as unchanged before the user edits
                    // counts in the grid.
                    dataSet2.AcceptChanges();
                }


                this.ulexgrpEdit_Detail.Expanded = true;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void ultxtBH_AfterExitEditMode(object sender, System.EventArgs e)
        {
          
        }

       
    }
}
