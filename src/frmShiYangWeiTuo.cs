/*
 * Builds a sample-commissioning form whose behaviour depends on the production line code taken
 * from the '@'-separated Key. On load, GetTableName sets strCX, TableName and strPLID. Every later
 * line-dependent choice reads strCX: which category code to query, which inspection items to list,
 * whether the sample-time picker shows and what the number label says. Lookup lists come from a
 * remote FillCombox method that receives a SQL string and reports failure through a ref error
 * string. The number box's editor button opens a picker dialog chosen by line and copies the
 * chosen IDs, grade, spec and heat number into the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Core.Mes.ClientFrameWork;

namespace Core.TelreNex.Client.ZLGL.Common
{
    public partial class frmShiYangWeiTuo : frmStyleBase
    {
        /// <summary>
        /// 获得检验的表名
        /// </summary>
        private void GetTableName()
        {
            // Any failure here is caught and shown. For example, a Key with no '@' makes ss[1]
            // throw before strCX is assigned, so strCX keeps its previous value.
            try
            {
                string s = Key;
                // The second '@' segment is the line code. For example, "A@HB1@LX01" gives strCX =
                // "HB1".
                string[] ss = s.Split(new char[] { '@' });
                strCX = ss[1];
                switch (strCX)
                {
                    case "HB1":
                        TableName = "ZJH_ReNew_Units";
                        strPLID = "中厚板";
                        break;
                    case "ZB1":
                        TableName = "KCZ_TURNOFFLIST";
                        strPLID = "中厚板";
                        break;
                    case "GX1":
                        TableName = "ZJX1_ReNew_Units ";
                        strPLID = "高线";
                        break;
                    case "GX2":
                        TableName = "ZJX2_ReNew_Units ";
                        strPLID = "高线";
                        break;
                    // BC1, and any code not listed, leaves TableName and strPLID at whatever
                    // values they already had.
                    case "BC1":
                        break;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// 装载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmShiYangWeiTuo_Load(object sender, System.EventArgs e)
        {
            try
            {
                string strSQL = "";
                string strErr = "";
                intLoad = 1;
                strWTBH = "";
                Cmb_Iscp.Value = "0";//默认为试样为在线
                // Must run before the blocks below, since they branch on the strCX it sets.
                GetTableName();//获得当前窗口及对应的类命
                #region 化学班次
                strSQL = "select ID_ ,Name_ from SCM_Base_Info where Sort_Code='3002' order by ID_";
                // strErr is reset before each remote call so that an error from an earlier block
                // does not make a later successful call look failed. Each block fills its control
                // only when strErr comes back empty.
                strErr = "";
                DataSet ds = (DataSet)ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation",
                    "Core.TelreNex.Server.ZLGL.BiaoMianJianYan_ZH", "FillCombox", new Object[] { strSQL }, ref strErr);
                if (strErr == "")
                {
                    Globals.FillComboEditor(ref ulcmeBanCi, ds);
                }
                else
                {
                    MessageBox.Show(strErr);
                }
                #endregion
                #region 取样类型
                strSQL = "select ID_ ,Name_ from SCM_Base_Info where Sort_Code='4915' order by ID_";
                strErr = "";
                ds = (DataSet)ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation",
                    "Core.TelreNex.Server.ZLGL.BiaoMianJianYan_ZH", "FillCombox", new Object[] { strSQL }, ref strErr);
                if (strErr == "")
                {
                    Globals.FillComboEditor(ref Cmb_Qylx, ds);
                }
                else
                {
                    MessageBox.Show(strErr);
                }
                #endregion
                #region 设置试样时间是否可见
                // Only HB1 makes the sample-time picker visible; other lines leave it as the
                // designer set it.
                if (strCX == "HB1")
                {
                    this.uldteSYSJ.Visible = true;
                }
                #endregion
                #region 化学班别
                strSQL = "select ID_ ,Name_ from SCM_Base_Info where Sort_Code='3003' order by ID_";
                strErr = "";
                ds = (DataSet)ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation",
                    "Core.TelreNex.Server.ZLGL.BiaoMianJianYan_ZH", "FillCombox", new Object[] { strSQL }, ref strErr);
                if (strErr == "")
                {
                    Globals.FillComboEditor(ref ulcmeBanBie, ds);
                }
                else
                {
                    MessageBox.Show(strErr);
                }
                #endregion
                #region 产线位置
                strSQL = "select ID_ ,Name_ from SCM_Base_Info where Sort_Code='4001' order by ID_";
                strErr = "";
                ds = (DataSet)ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation",
                    "Core.TelreNex.Server.ZLGL.BiaoMianJianYan_ZH", "FillCombox", new Object[] { strSQL }, ref strErr);
                if (strErr == "")
                {
                    Globals.FillComboEditor(ref ulcmeCX, ds);
                }
                else
                {
                    MessageBox.Show(strErr);
                }
                #endregion
                #region 企业分类
                // If strCX is none of these codes, strSQL still holds the previous block's query
                // (Sort_Code 4001), so ulcmeQYFL gets the line-position list.
                if (strCX == "HB1")
                    strSQL = "select ID_ ,Name_ from SCM_Base_Info where Sort_Code='4002' order by ID_";
                else if (strCX == "ZB1")
                    strSQL = "select ID_ ,Name_ from SCM_Base_Info where Sort_Code='4201' order by ID_";
                else if (strCX == "GX1" || strCX == "GX2")
                    strSQL = "select ID_ ,Name_ from SCM_Base_Info where Sort_Code='4301' order by ID_";

                strErr = "";
                ds = (DataSet)ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation",
                    "Core.TelreNex.Server.ZLGL.BiaoMianJianYan_ZH", "FillCombox", new Object[] { strSQL }, ref strErr);
                if (strErr == "")
                {
                    Globals.FillComboEditor(ref ulcmeQYFL, ds);
                }
                else
                {
                    MessageBox.Show(strErr);
                }
                #endregion
                #region 检验部位
                strSQL = "select ID_ ,Name_ from SCM_Base_Info where Sort_Code='4022' order by ID_";
                strErr = "";
                ds = (DataSet)ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation",
                    "Core.TelreNex.Server.ZLGL.BiaoMianJianYan_ZH", "FillCombox", new Object[] { strSQL }, ref strErr);
                if (strErr == "")
                {
                    Globals.FillComboEditor(ref ulcmeBWDM, ds);
                    // Each inspection-part row is added to value list 0 of both grids, so part IDs
                    // stored in grid cells display as their names.
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        this.ulgridDetail.DisplayLayout.ValueLists[0].ValueListItems.Add(ds.Tables[0].Rows[i][0].ToString(), ds.Tables[0].Rows[i][1].ToString());
                        this.ulgridQuery.DisplayLayout.ValueLists[0].ValueListItems.Add(ds.Tables[0].Rows[i][0].ToString(), ds.Tables[0].Rows[i][1].ToString());
                    }
                }
                else
                {
                    MessageBox.Show(strErr);
                }
                // Selects the first part by default; an exception here is caught by the outer
                // handler.
                ulcmeBWDM.SelectedIndex = 0;
                #endregion
                #region 材检验项目
                string strKey = "";
                // If the last '@' segment is exactly 36 characters, the line prefix comes from the
                // segment before it. For example, "M@HB1@LX01" gives strKey = "LX". Substring
                // throws if the chosen segment is shorter than two characters.
                string[] aa = Key.Split(new char[] { '@' });
                if (aa[aa.Length - 1].Length == 36)
                    strKey = aa[aa.Length - 2].Substring(0, 2);
                else
                    strKey = aa[aa.Length - 1].Substring(0, 2);//产线代码
                // The LX prefix hides the impact checkbox and lists inspection items from category
                // 4008, filtered by MEMO2.
                if (strKey == "LX")
                {
                    this.chkImpact.Visible = false;
                    if (strCX == "GX1" || strCX == "GX2")
                    {
                        // GX lines take items whose MEMO2 is 10 or 20; every other line takes 00
                        // or 20. Items with MEMO2 20 are shared by both.
                        strSQL = "select ID_ ,Name_ from SCM_Base_Info where Sort_Code='4008' and (MEMO2 = '10' or MEMO2 = '20') order by ID_ ";
                    }
                    else
                    {
                        strSQL = "select ID_ ,Name_ from SCM_Base_Info where Sort_Code='4008' and (MEMO2 ='00' or MEMO2 = '20') order by ID_";
                    }
                    strErr = "";
                    ds = (DataSet)ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation",
                        "Core.TelreNex.Server.ZLGL.BiaoMianJianYan_ZH", "FillCombox", new Object[] { strSQL }, ref strErr);
                    if (strErr == "")
                    {
                        this.lvwJYXM.Items.Clear();
                        System.Data.DataTable dt = ds.Tables[0];
                        // Items are built into an array and added in one AddRange call after the
                        // list is cleared, so a reload does not duplicate entries.
                        System.Windows.Forms.ListViewItem[] temp = new System.Windows.Forms.ListViewItem[dt.Rows.Count];
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            temp[i] = new System.Windows.Forms.ListViewItem();
                            temp[i].Text = dt.Rows[i][1].ToString();
                            // Text holds the display name and Tag holds the ID, so code reading
                            // selected items gets the ID from Tag.
                            temp[i].Tag = dt.Rows[i][0].ToString();
                        }
                        this.lvwJYXM.Items.AddRange(temp);
                    }
                    else
                    {
                        MessageBox.Show(strErr);
                    }
                }
                else if (strKey == "JX")
                {

                    // The JX prefix also unchecks the impact box and hides the IMPACTNEEDD grid
                    // column. The list is category 4009 plus IDs starting with 40088.
                    this.chkImpact.Visible = false;
                    this.chkImpact.Checked = false;
                    this.ulgridDetail.DisplayLayout.Bands[0].Columns["IMPACTNEEDD"].Hidden = true;
                    //不规支抽取
                    strSQL = "select ID_ ,Name_ from SCM_Base_Info where Sort_Code='4009' or ID_ like '40088%' order by ID_";
                    strErr = "";
                    ds = (DataSet)ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation",
                        "Core.TelreNex.Server.ZLGL.BiaoMianJianYan_ZH", "FillCombox", new Object[] { strSQL }, ref strErr);
                    if (strErr == "")
                    {
                        this.lvwJYXM.Items.Clear();
                        System.Data.DataTable dt = ds.Tables[0];
                        System.Windows.Forms.ListViewItem[] temp = new System.Windows.Forms.ListViewItem[dt.Rows.Count];
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            temp[i] = new System.Windows.Forms.ListViewItem();
                            temp[i].Text = dt.Rows[i][1].ToString();
                            temp[i].Tag = dt.Rows[i][0].ToString();
                        }
                        this.lvwJYXM.Items.AddRange(temp);
                    }
                    else
                    {
                        MessageBox.Show(strErr);
                    }
                }
                // Wire-rod lines relabel the number field.
                if (strCX == "GX1" || strCX == "GX2") this.ullblBH.Text = "卷号";
                #endregion
                #region 取样人
                if (strCX == "GX1" || strCX == "GX2")
                {
                    // GX lines match the first five characters of the same segment chosen for
                    // strKey against the start of WTBH. For example, "LX123" matches WTBH values
                    // starting "LX123". Other lines match only the two-character strKey.
                    strSQL = "select distinct Register,Register from LH_Sample_Consign_Main where substr(WTBH,1,5)='" + (aa[aa.Length - 1].Length == 36 ? aa[aa.Length - 2] : aa[aa.Length - 1]).Substring(0, 5) + "'";
                }
                else
                    strSQL = "select distinct Register,Register from LH_Sample_Consign_Main where substr(WTBH,1,2)='" + strKey + "'";
                strErr = "";
                ds = (DataSet)ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation",
                    "Core.TelreNex.Server.ZLGL.BiaoMianJianYan_ZH", "FillCombox", new Object[] { strSQL }, ref strErr);
                if (strErr == "")
                {
                    Globals.FillComboEditor(ref ulcmeSYR, ds);
                }
                else
                {
                    MessageBox.Show(strErr);
                }
                #endregion
                #region 试样员
                // Handlers are drawn from the whole user table, ordered by USERID.
                strSQL = "select USERID ,NAME from UAM_USER order by USERID";
                strErr = "";
                ds = (DataSet)ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation",
                    "Core.TelreNex.Server.ZLGL.BiaoMianJianYan_ZH", "FillCombox", new Object[] { strSQL }, ref strErr);
                if (strErr == "")
                {
                    Globals.FillComboEditor(ref ulcmeHandlers, ds);
                }
                else
                {
                    MessageBox.Show(strErr);
                }
                #endregion
                #region 钢种
                // strErr is not reset here and is not checked; only a null result skips filling
                // the list. The argument joins 4001 with the line code, e.g. "4001HB1".
                object obj = ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation", "Core.TelreNex.Server.ZLGL.LiXue", "getPLSteels", new object[] { "4001" + this.strCX }, ref strErr);
                if (obj != null)
                {
                    System.Data.DataView dv = ((DataSet)obj).Tables[0].DefaultView;
                    for (int i = 0; i < dv.Count; i++)
                    {
                        this.lstvwSteelName.Items.Add(dv[i][0].ToString());
                    }
                }
                #endregion
                #region 默认设置
                // Defaults come from the logged-in user. The user ID is kept in sUserName, while
                // the text box shows the user's name.
                this.sUserName = ClientCommon._UserInfo.UserID;
                this.ultxtSYR.Text = ClientCommon._UserInfo.UserName;
                this.ulcmeBanCi.Text = ClientCommon._UserInfo.UserBc;
                this.ulcmeBanBie.Text = ClientCommon._UserInfo.UserBb;
                // The sample-time query range is set as strings spanning today, from 00:00 to
                // 23:59.
                this.ulcmeSYSJ_Query_S.Value = DateTime.Today.ToString("yyyy-MM-dd") + " 00:00";
                this.ulcmeSYSJ_Query_E.Value = DateTime.Today.ToString("yyyy-MM-dd") + " 23:59";
                // The request-date range starts and ends today.
                this.uldteSQSJ_S.Value = System.DateTime.Today;
                this.uldteSQSJ_E.Value = System.DateTime.Today;
                this.uldteSYSJ.Value = System.DateTime.Now;
                #endregion
                // Data loading runs last, after every lookup list and default above is in place.
                LoadData();
                LoadBYData_FromLoad();
                // Throws if lstbxHeightFix has no items; the handler below shows the message.
                this.lstbxHeightFix.SelectedIndex = 0;
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
        }
        /// <summary>
        /// 粗轧ID按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultxtBH_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            try
            {
                // outInfo is replaced only when a dialog returns OK, and only HB1, ZB1, GX1 and
                // GX2 open a dialog; the null check on strZBBH below decides whether the form
                // changes.
                Globals.PMCInfo outInfo = new Globals.PMCInfo();
                if (strCX == "HB1")
                {
                    // HB1 uses the PMC info dialog, passing {1, 2}, the form's Key and its title.
                    frmPMCInfo_ZH fm = new frmPMCInfo_ZH(new int[] { 1, 2 }, this.Key, this.Text);
                    if (fm.ShowDialog() == DialogResult.OK)
                    {
                        outInfo = fm.OutInfo;
                    }
                }
                else if (strCX == "ZB1")
                {
                    frm_KCZChoose fm = new frm_KCZChoose();
                    if (fm.ShowDialog() == DialogResult.OK)
                    {
                        outInfo = fm.OutInfo;
                    }
                }
                else if (strCX == "GX2")
                {
                    // GX1 and GX2 open the same picker, passing the line code so it can load that
                    // line's coils.
                    frm_KCXChoose fm = new frm_KCXChoose(strCX);
                    if (fm.ShowDialog() == DialogResult.OK)
                    {
                        outInfo = fm.OutInfo;
                    }
                }
                else if (strCX == "GX1")
                {
                    frm_KCXChoose fm = new frm_KCXChoose(strCX);
                    if (fm.ShowDialog() == DialogResult.OK)
                    {
                        outInfo = fm.OutInfo;
                    }
                }
                if (outInfo.strZBBH != null)
                {
                    ultxtBH.Text = "";
                    // Choosing more than one ID switches to multi-entry mode. The full ID, spec,
                    // grade, heat and heat-process arrays are kept in the list fields, and the
                    // text box shows the IDs each followed by ';'. For example, IDs A and B give
                    // "A;B;".
                    if (outInfo.strZBBH.Length > 1)
                    {
                        this.bAdds = true;
                        CBIDList = outInfo.strZBBH;
                        HeightList = outInfo.strGG;
                        PHList = outInfo.strPH;
                        LuNoList = outInfo.strLuNo;
                        RCLHList = outInfo.strRCLH;
                        for (int i = 0; i <= CBIDList.GetUpperBound(0); i++)
                        {
                            ultxtBH.Text += CBIDList[i] + ";";
                        }
                        // In multi mode the first entry's grade, spec and heat number fill the
                        // single-value fields.
                        this.ultxtPaiHao.Text = outInfo.strPH[0];
                        this.ultxtGuiGe.Text = outInfo.strGG[0];
                        this.ultxtSmeltingID.Text = outInfo.strLuNo[0];
                        // The allowed height range is spec − 2 to spec + 3; a spec of "20" gives
                        // 18 and 23. A non-numeric spec makes float.Parse throw, which the handler
                        // below shows.
                        this.ultxtMinHeight.Text = (-2 + float.Parse(this.ultxtGuiGe.Text)).ToString();
                        this.ultxtMaxHeight.Text = (3 + float.Parse(this.ultxtGuiGe.Text)).ToString();
                    }
                    else
                    {
                        // Single mode also fills the heat-process number, which multi mode leaves
                        // unchanged.
                        this.bAdds = false;
                        this.ultxtBH.Text = outInfo.strZBBH[0];
                        this.ultxtPaiHao.Text = outInfo.strPH[0];
                        this.ultxtGuiGe.Text = outInfo.strGG[0];
                        this.ultxtSmeltingID.Text = outInfo.strLuNo[0];
                        this.txtHeatProcessNo.Text = outInfo.strRCLH[0];
                        this.ultxtMinHeight.Text = (-2 + float.Parse(this.ultxtGuiGe.Text)).ToString();
                        this.ultxtMaxHeight.Text = (3 + float.Parse(this.ultxtGuiGe.Text)).ToString();
                    }
                    // strCBID takes the box text, so in multi mode it keeps the ';'-joined list
                    // with its trailing ';'.
                    strCBID = this.ultxtBH.Text;
                    showAlphy(strCX);
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
        }
    }
}
