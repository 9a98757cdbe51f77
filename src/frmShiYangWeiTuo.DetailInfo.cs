/*
 * Fills a sample-commission form from a typed bundle number and keeps the list of inspection items
 * and the edit panels in step with the user's actions. GetDetailInfo uppercases the number and
 * asks a remote service for the order's finished-product flag and sample type. It then picks a
 * second remote lookup by the line code in strCX (HB1, ZB1, GX2 or GX1) and copies grade, size,
 * heat number, height limits, sample and an order-notes block into the text boxes.
 * btnCheckItem_Click fetches the item codes for the current number and checks the matching list
 * entries, while ClearItem and ClearValues reset the form. The remaining handlers keep one grid
 * row flagged, switch between the main and detail edit panels, expand the query grid and refresh
 * on a timer.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Core.Mes.ClientFrameWork;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Core.TelreNex.Client.ZLGL.Common
{
	public partial class frmShiYangWeiTuo : frmStyleBase
	{
        /// <summary>
        /// Does nothing when the bundle number is blank. Any exception raised while querying or
        /// parsing is caught and shown as two message boxes. One example is a size that float.Parse
        /// cannot read. Fields written before the failure keep their new values.
        /// </summary>
        private void GetDetailInfo()
		{
            try
            {
                // The uppercase text is written back to the box, so both remote calls below and
                // any later reads of ultxtBH see the same form.
                this.ultxtBH.Text = this.ultxtBH.Text.ToUpper();
                if (this.ultxtBH.Text.Trim() != "")
                {
                    //判断炉批型检样类型（判级）
                    string strError = "";


                    // Clearing bAdds here makes btnCheckItem_Click use the typed number rather
                    // than CBIDList[0] after a single-number lookup.
                    bAdds = false;
                    DataSet dsPC0;
                    dsPC0 = (DataSet)ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation_ZB", "Core.TelreNex.Server.ZLGL_ZB.CollJudge", "getOrderCp",
                                                                               new object[] { ultxtBH.Text.Trim(), strCX }, ref strError);
                    // Maps the first column to Cmb_Iscp. An empty value or "1" gives "0", and any
                    // other value, e.g. "2", gives "1". When no row comes back, Cmb_Iscp becomes
                    // "0" and Cmb_Qylx is left unchanged.
                    if (dsPC0.Tables[0].Rows.Count > 0)
                    {
                        if (dsPC0.Tables[0].Rows[0][0].ToString() == "")
                        {
                            this.Cmb_Iscp.Value = "0";
                        }
                        else if (dsPC0.Tables[0].Rows[0][0].ToString() == "1")
                        {
                            this.Cmb_Iscp.Value = "0";
                        }
                        else
                        {
                            this.Cmb_Iscp.Value = "1";
                        }
                        this.Cmb_Qylx.Value = dsPC0.Tables[0].Rows[0][1].ToString();
                    }
                    else
                    {
                        this.Cmb_Iscp.Value = "0";
                    };


                    DataSet ds;
                    // Selects the product lookup by line code. For any code other than these four,
                    // only the Cmb_Iscp and Cmb_Qylx steps above take effect.
                    if (strCX == "HB1")
                    {
                        ds = (DataSet)ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.BiaoMianJianYan_ZH", "GetCPInfo",
                                                                               new object[] { ultxtBH.Text.Trim(), TableName }, ref strError);

                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            this.ultxtPaiHao.Text = ds.Tables[0].Rows[0][0].ToString();
                            this.ultxtGuiGe.Text = ds.Tables[0].Rows[0][1].ToString();
                            this.ultxtSmeltingID.Text = ds.Tables[0].Rows[0]["LUNO"].ToString();
                            // The height limits come from the size just written to ultxtGuiGe,
                            // e.g. "150" gives min 148 and max 153. A non-numeric size throws
                            // here, after grade, size and heat number are already filled.
                            this.ultxtMinHeight.Text = (float.Parse(ultxtGuiGe.Text) - 2).ToString();
                            this.ultxtMaxHeight.Text = (float.Parse(ultxtGuiGe.Text) + 3).ToString();
                            // Builds the notes block line by line with \r\n separators. The HB1
                            // multi-grade line reads columns 6 and 4 by position, so it depends on
                            // the column order GetCPInfo returns.
                            this.ultxtAlphy.Text = " 合同号：" + ds.Tables[0].Rows[0]["PACTNO"].ToString() + "\r\n";
                            this.ultxtAlphy.Text = this.ultxtAlphy.Text + " 计划号："
                               + ds.Tables[0].Rows[0]["PACTINDEX"].ToString() + "\r\n";
                            this.ultxtAlphy.Text = this.ultxtAlphy.Text + " 检验机构："
                            + ds.Tables[0].Rows[0]["CHECKORG"].ToString() + "\r\n";
                            this.ultxtAlphy.Text = this.ultxtAlphy.Text + " 取样要求："
                                + ds.Tables[0].Rows[0]["SAMPLINGREQUEST"].ToString() + "\r\n";
                            this.ultxtAlphy.Text = this.ultxtAlphy.Text + " 特殊要求："
                              + ds.Tables[0].Rows[0]["ORDERSPECIAL"].ToString() + "\r\n";
                            this.ultxtAlphy.Text = this.ultxtAlphy.Text + " 多牌号情况：["
                              + ds.Tables[0].Rows[0][6].ToString() + "]  "
                              + ds.Tables[0].Rows[0][4].ToString();
                            this.txtHeatProcessNo.Text = ds.Tables[0].Rows[0]["HEATPROCESSNO"].ToString();
                            this.ultxtSAMPLE.Text = ds.Tables[0].Rows[0]["SAMPLE"].ToString();
                        }
                        else
                        {
                            // With no matching row, every product field is cleared, including the
                            // heat-process and sample boxes.
                            this.ultxtPaiHao.Text = "";
                            this.ultxtGuiGe.Text = "";
                            this.ultxtSmeltingID.Text = "";
                            this.ultxtMinHeight.Text = "";
                            this.ultxtMaxHeight.Text = "";
                            this.ultxtAlphy.Text = "";
                            this.txtHeatProcessNo.Text = "";
                            this.ultxtSAMPLE.Text = "";
                        }
                    }
                    else if (strCX == "ZB1")
                    {
                        ds = (DataSet)ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation_ZB", "Core.TelreNex.Server.ZLGL_ZB.KCZChoose", "getSlabInfo",
                                                                               new object[] { ultxtBH.Text.Trim() }, ref strError);

                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // The grade box gets STEELCODE when ORDERNO is non-blank and
                            // PLANCARDNUMBER otherwise. Either way a trailing semicolon is
                            // appended, e.g. a blank ORDERNO gives "<PLANCARDNUMBER>;".
                            this.ultxtPaiHao.Text = ds.Tables[0].Rows[0]["ORDERNO"].ToString().Trim() != "" ?
                                    ds.Tables[0].Rows[0]["STEELCODE"].ToString() + ";"
                                    : ds.Tables[0].Rows[0]["PLANCARDNUMBER"].ToString() + ";";
                            this.ultxtGuiGe.Text = ds.Tables[0].Rows[0]["PLY"].ToString();
                            this.ultxtSmeltingID.Text = ds.Tables[0].Rows[0]["STOVENO"].ToString();
                            this.ultxtMinHeight.Text = (float.Parse(ultxtGuiGe.Text) - 2).ToString();
                            this.ultxtMaxHeight.Text = (float.Parse(ultxtGuiGe.Text) + 3).ToString();
                            this.ultxtAlphy.Text = " 合同号：" + ds.Tables[0].Rows[0]["PACTNO"].ToString() + "\r\n";
                            this.ultxtAlphy.Text = this.ultxtAlphy.Text + " 计划号："
                               + ds.Tables[0].Rows[0]["PACTINDEX"].ToString() + "\r\n";
                            this.ultxtAlphy.Text = this.ultxtAlphy.Text + " 检验机构："
                            + ds.Tables[0].Rows[0]["CHECKORG"].ToString() + "\r\n";
                            this.ultxtAlphy.Text = this.ultxtAlphy.Text + " 取样要求："
                                + ds.Tables[0].Rows[0]["SAMPLINGREQUEST"].ToString() + "\r\n";
                            this.ultxtAlphy.Text = this.ultxtAlphy.Text + " 特殊要求："
                              + ds.Tables[0].Rows[0]["ORDERSPECIAL"].ToString() + "\r\n";
                            // On this line the multi-grade entry ends with ORDERSPECIAL, so the
                            // special requirements text appears twice in the block.
                            this.ultxtAlphy.Text = this.ultxtAlphy.Text + " 多牌号情况：["
                              + ds.Tables[0].Rows[0]["MULTISTEELNAME"].ToString() + "]  "
                              + ds.Tables[0].Rows[0]["ORDERSPECIAL"].ToString();
                            // For ZB1 the heat-process box shows the RCL_STATE column rather than
                            // a heat-process number.
                            this.txtHeatProcessNo.Text = ds.Tables[0].Rows[0]["RCL_STATE"].ToString();
                            this.ultxtSAMPLE.Text = ds.Tables[0].Rows[0]["SAMPLE"].ToString();
                        }
                        else
                        {
                            this.ultxtPaiHao.Text = "";
                            this.ultxtGuiGe.Text = "";
                            this.ultxtSmeltingID.Text = "";
                            this.ultxtMinHeight.Text = "";
                            this.ultxtMaxHeight.Text = "";
                            this.ultxtAlphy.Text = "";
                            this.txtHeatProcessNo.Text = "";
                            this.ultxtSAMPLE.Text = "";
                        }
                    }
                    else if (strCX == "GX2")
                    {
                        // The heat-process box is emptied before the lookup because the GX
                        // branches never refill it. strCX is passed so the shared getSlabInfo call
                        // can tell GX2 from GX1.
                        this.txtHeatProcessNo.Text = "";
                        ds = (DataSet)ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation_GX", "Core.TelreNex.Server.ZLGL_GX.KCXChoose", "getSlabInfo",
                                                                               new object[] { ultxtBH.Text.Trim(), strCX }, ref strError);

                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            this.ultxtPaiHao.Text = ds.Tables[0].Rows[0]["ORDERNO"].ToString().Trim() != "" ?
                                    ds.Tables[0].Rows[0]["STEELCODE"].ToString() + ";"
                                    : ds.Tables[0].Rows[0]["PLANCARDNUMBER"].ToString() + ";";
                            this.ultxtGuiGe.Text = ds.Tables[0].Rows[0]["PLY"].ToString();
                            this.ultxtSmeltingID.Text = ds.Tables[0].Rows[0]["STOVENO"].ToString();
                            this.ultxtMinHeight.Text = (float.Parse(ultxtGuiGe.Text) - 2).ToString();
                            this.ultxtMaxHeight.Text = (float.Parse(ultxtGuiGe.Text) + 3).ToString();
                            // The GX notes block has no plan-number line, unlike HB1 and ZB1.
                            this.ultxtAlphy.Text = " 合同号：" + ds.Tables[0].Rows[0]["PACTNO"].ToString() + "\r\n";
                            this.ultxtAlphy.Text = this.ultxtAlphy.Text + " 检验机构："
                            + ds.Tables[0].Rows[0]["CHECKORG"].ToString() + "\r\n";
                            this.ultxtAlphy.Text = this.ultxtAlphy.Text + " 取样要求："
                                + ds.Tables[0].Rows[0]["SAMPLINGREQUEST"].ToString() + "\r\n";
                            this.ultxtAlphy.Text = this.ultxtAlphy.Text + " 特殊要求："
                              + ds.Tables[0].Rows[0]["ORDERSPECIAL"].ToString() + "\r\n";
                            this.ultxtAlphy.Text = this.ultxtAlphy.Text + " 多牌号情况：["
                              + ds.Tables[0].Rows[0]["MULTISTEELNAME"].ToString() + "]  "
                              + ds.Tables[0].Rows[0]["ORDERSPECIAL"].ToString();
                            // Only GX2 fills the sample box. The GX1 branch below leaves
                            // ultxtSAMPLE as it was.
                            this.ultxtSAMPLE.Text = ds.Tables[0].Rows[0]["SAMPLE"].ToString();
                        }
                        else
                        {
                            this.ultxtPaiHao.Text = "";
                            this.ultxtGuiGe.Text = "";
                            this.ultxtSmeltingID.Text = "";
                            this.ultxtMinHeight.Text = "";
                            this.ultxtMaxHeight.Text = "";
                            this.ultxtAlphy.Text = "";
                            this.ultxtSAMPLE.Text = "";
                        }
                    }
                    else if (strCX == "GX1")
                    {
                        this.txtHeatProcessNo.Text = "";
                        ds = (DataSet)ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation_GX", "Core.TelreNex.Server.ZLGL_GX.KCXChoose", "getSlabInfo",
                                                                               new object[] { ultxtBH.Text.Trim(), strCX }, ref strError);

                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            this.ultxtPaiHao.Text = ds.Tables[0].Rows[0]["ORDERNO"].ToString().Trim() != "" ?
                                    ds.Tables[0].Rows[0]["STEELCODE"].ToString() + ";"
                                    : ds.Tables[0].Rows[0]["PLANCARDNUMBER"].ToString() + ";";
                            this.ultxtGuiGe.Text = ds.Tables[0].Rows[0]["PLY"].ToString();
                            this.ultxtSmeltingID.Text = ds.Tables[0].Rows[0]["STOVENO"].ToString();
                            this.ultxtMinHeight.Text = (float.Parse(ultxtGuiGe.Text) - 2).ToString();
                            this.ultxtMaxHeight.Text = (float.Parse(ultxtGuiGe.Text) + 3).ToString();
                            this.ultxtAlphy.Text = " 合同号：" + ds.Tables[0].Rows[0]["PACTNO"].ToString() + "\r\n";
                            this.ultxtAlphy.Text = this.ultxtAlphy.Text + " 检验机构："
                            + ds.Tables[0].Rows[0]["CHECKORG"].ToString() + "\r\n";
                            this.ultxtAlphy.Text = this.ultxtAlphy.Text + " 取样要求："
                                + ds.Tables[0].Rows[0]["SAMPLINGREQUEST"].ToString() + "\r\n";
                            this.ultxtAlphy.Text = this.ultxtAlphy.Text + " 特殊要求："
                              + ds.Tables[0].Rows[0]["ORDERSPECIAL"].ToString() + "\r\n";
                            this.ultxtAlphy.Text = this.ultxtAlphy.Text + " 多牌号情况：["
                              + ds.Tables[0].Rows[0]["MULTISTEELNAME"].ToString() + "]  "
                              + ds.Tables[0].Rows[0]["ORDERSPECIAL"].ToString();
                        }
                        else
                        {
                            // An empty GX1 result does not clear ultxtSAMPLE, so a sample from an
                            // earlier lookup stays visible.
                            this.ultxtPaiHao.Text = "";
                            this.ultxtGuiGe.Text = "";
                            this.ultxtSmeltingID.Text = "";
                            this.ultxtMinHeight.Text = "";
                            this.ultxtMaxHeight.Text = "";
                            this.ultxtAlphy.Text = "";
                        }
                    }
                                     
                }
                
            }
            catch (Exception ex)
            {
                // Shows a fixed message that no information exists for this bundle number,
                // followed by the exception text.
                MessageBox.Show("无此扎编号信息");
                MessageBox.Show(ex.Message);
            }
		}

        /// <summary>
        /// Treats cell index 8 as a single-choice flag stored as a string. Any cell edit resets
        /// every row to "False" and then marks the active row "True".
        /// </summary>
        private void ulgridBYWT_CellChange(object sender, CellEventArgs e)
        {
            if (this.ulgridBYWT.Rows.Count == 0) return;

            for (int i = 0; i < this.ulgridBYWT.Rows.Count; i++)
            {
                this.ulgridBYWT.Rows[i].Cells[8].Value = "False";
            }
            this.ulgridBYWT.ActiveRow.Cells[8].Value = "True";
        }

        /// <summary>
        /// Reloads the item checks for the current bundle. When bAdds is set, the first entry of
        /// CBIDList is used instead of the typed number. Nothing happens when the number box is
        /// blank.
        /// </summary>
        private void btnCheckItem_Click(object sender, EventArgs e)
        {
            try
            {
                string strError = "";

                string CBID = "";

                if (ultxtBH.Text.Trim() != "")
                {
                    if (bAdds)
                    {
                        CBID = this.CBIDList[0].ToString();
                    }
                    else
                    {
                        CBID = ultxtBH.Text.Trim();
                    }

                    //检测项列表
                    DataSet ds = (DataSet)ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.ShiYangWeiTuo", "GetPhyCode",
                                                                                   new object[] { CBID, TableName, strCX }, ref strError);
                    //清空检测项目
                    while (lvwJYXM.CheckedItems.Count > 0)
                    {
                        // Unchecking removes the entry from CheckedItems, so index 0 always
                        // addresses the next checked item. The loop stops once none remain.
                        lvwJYXM.CheckedItems[0].ForeColor = Color.Black;
                        lvwJYXM.CheckedItems[0].Checked = false;
                    }

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            for (int j = 0; j < this.lvwJYXM.Items.Count; j++)
                            {
                                // Items are matched by Tag against the first column of each
                                // returned row. Codes with no matching item are skipped without
                                // notice.
                                if (lvwJYXM.Items[j].Tag.ToString() == ds.Tables[0].Rows[i][0].ToString())
                                {
                                    lvwJYXM.Items[j].Checked = true;
                                    lvwJYXM.Items[j].ForeColor = Color.OrangeRed;
                                    // Setting j to the last index lets the loop increment end the
                                    // inner scan, so only the first item with a matching tag is
                                    // checked for each code.
                                    j = lvwJYXM.Items.Count - 1;
                                }
                            }
                        }
                    }
                }               

                
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }


        /// <summary>
        /// Unchecks every item and resets its colour, using the same shrinking CheckedItems loop as
        /// btnCheckItem_Click. Errors are shown in a message box.
        /// </summary>
        private void ClearItem()
        {
            //清空检测项目
            try
            {
                while (lvwJYXM.CheckedItems.Count > 0)
                {
                    lvwJYXM.CheckedItems[0].ForeColor = Color.Black;
                    lvwJYXM.CheckedItems[0].Checked = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Resets the entry fields for a new commission but leaves the notes, heat-process and
        /// sample boxes untouched. The default ulcmeBWDM code depends on strCX: GX2 gets one value
        /// and every other line gets the other.
        /// </summary>
        private void ClearValues()
        {
            this.ultxtBH.Text = "";
            this.ultxtPaiHao.Text = "";
            this.ultxtGuiGe.Text = "";
            this.ultxtBeiZhu.Text = "";
            this.ulcmeQYFL.Text = "初样";
                                       
            this.ulnedtSYS.Value = 0;
            if (strCX == "GX2")
            {
                this.ulcmeBWDM.Text = "402207";
            }
            else
            {
                this.ulcmeBWDM.Text = "402204";
            }

            this.ultxtSmeltingID.Text = "";
            this.ultxtMinHeight.Text = "";
            this.ultxtMaxHeight.Text = "";

            // Re-checks chkImpact as part of the defaults.
            this.chkImpact.Checked = true;
        }


        /// <summary>
        /// Handles the clear-items button by calling ClearItem.
        /// </summary>
        private void btnClearItem_Click(object sender, EventArgs e)
        {
            ClearItem();
        }

        /// <summary>
        /// Passing true makes ExpandAll and CollapseAll apply to child rows at every level, not
        /// just the top band.
        /// </summary>
        private void ulchkExpand_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ulchkExpand.Checked)
            {
                this.ulgridQuery.Rows.ExpandAll(true);
            }
            else
                this.ulgridQuery.Rows.CollapseAll(true);

        }

        /// <summary>
        /// Selecting all on entry lets typing replace the whole count instead of inserting into it.
        /// </summary>
        private void ulnedtSYS_Enter(object sender, EventArgs e)
        {
            this.ulnedtSYS.SelectAll();
        }

        #region 是否显示明细区域

        /// <summary>
        /// Clicking the main grid shows only the main edit panel, expanded, and then calls
        /// ControlMain. The detail grid handler below does the reverse.
        /// </summary>
        private void ulgridMain_MouseDown(object sender, MouseEventArgs e)
        {
            this.ulexgrpEdit_Detail.Visible = false;
            this.ulexgrpEdit_Main.Visible = true;
            this.ulexgrpEdit_Main.Expanded = true;
            ControlMain();
        }

        private void ulgridDetail_MouseDown(object sender, MouseEventArgs e)
        {
            this.ulexgrpEdit_Main.Visible = false;
            this.ulexgrpEdit_Detail.Visible = true;
            this.ulexgrpEdit_Detail.Expanded = true;
            ControlDetail();
        }
        #endregion

        /// <summary>
        /// Does the same select-all as ulnedtSYS_Enter, so a mouse click also selects the whole
        /// count.
        /// </summary>
        private void ulnedtSYS_MouseDown(object sender, MouseEventArgs e)
        {
            this.ulnedtSYS.SelectAll();
        }

        /// <summary>
        /// ItemCheck fires before the item's state changes, so the colour is chosen from e.NewValue
        /// rather than the item's Checked property. Checked items turn orange-red and unchecked
        /// ones black.
        /// </summary>
        private void lvwJYXM_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (e.NewValue == CheckState.Checked)
            {
                lvwJYXM.Items[e.Index].ForeColor = Color.OrangeRed;
            }
            else
            {
                lvwJYXM.Items[e.Index].ForeColor = Color.Black;
            }
        }


        /// <summary>
        /// Each timer tick calls RefreshFYTZData.
        /// </summary>
        private void timeFYTZ_Tick(object sender, EventArgs e)
        {
            RefreshFYTZData();
        }
	}
}
