/*
 * Runs every toolbar action of the sample-commission form in one click handler that dispatches
 * first on the selected tab caption and then on the tool key. On the edit tab it acts on main
 * records when ulexgrpEdit_Main is visible and on detail records when ulexgrpEdit_Detail is
 * visible. Each action asks the ShiYangWeiTuo server class for checks through
 * ClientCommon._RemotingHelp, then copies a successful change into the bound DataTable or grid row
 * instead of reloading. It reads fields set by the row-activation handlers (strBH, strBH_Detail,
 * strWTBH, strBHInfo, strCX). strErr collects remoting error text and is shown once after the
 * dispatch.
 */
namespace Core.TelreNex.Client.ZLGL.Common
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Windows.Forms;
	using Infragistics.Win.UltraWinGrid;
	using Infragistics.Win.UltraWinToolbars;
	using Core.Mes.ClientFrameWork;

	public partial class frmShiYangWeiTuo : frmStyleBase
	{
		/// <summary>
		/// All working strings are locals that start empty, so the names and codes built below
		/// never carry over between clicks.
		/// </summary>
		private void ultlbrmSYWT_ToolClick(object sender, ToolClickEventArgs e)
		{
			const string strOperation = "ZlOperation";
			const string strSYWTClass = "Core.TelreNex.Server.ZLGL.ShiYangWeiTuo";

			// strErr is passed by ref to each remoting call, so a later call can replace an
			// earlier call's text before it is shown.
			string strErr = "";
			string strBanCi = "";
			string strBanBie = "";
			string strUser = "";
			string strSYSJ = "";
			string strNow = "";
			string strKuaiHao = "";
			string strQYFL = "";
			string strPaiHao = "";
			string strGuiGe = "";
			string strJYXMCodes = "";
			string strSYS = "";
			string strBWDM = "";
			string strBeiZhu = "";
			string strJYXMNames = "";
			string strMuiTest = "";
			string strJYXMCodesComma = "";
			string strSYR = "";
			string strSmeltingID = "";
			string strMinHeight = "";
			string strMaxHeight = "";
			string strImpact = "";
			string strHeatProcessNo = "";
			int i = 0;
			try
			{
				// These captions must match the ones used in ultabSYWT_SelectedTabChanged; any
				// other caption does nothing.
				switch (ultabSYWT.SelectedTab.Text)
				{
					case "编辑试样委托单":
					{
						// The main group is tested first, so if both groups are visible the
						// main-record actions run.
						if (ulexgrpEdit_Main.Visible)
						{
							switch (e.Tool.Key)
							{
								case "tlbtnAdd":
								{
									if (MessageBox.Show(this, "您确实要把编辑区域的试样委托单主记录数据增加到系统中吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
									{
										// With no selection (index −1) the value stays empty and
										// fails the completeness check below.
										if (ulcmeBanCi.SelectedIndex > -1)
										{
											strBanCi = ulcmeBanCi.SelectedItem.DisplayText;
										}
										if (ulcmeBanBie.SelectedIndex > -1)
										{
											strBanBie = ulcmeBanBie.SelectedItem.DisplayText;
										}
										strSYR = ulcmeSYR.Text;
										strUser = sUserName;
										// The sample time is formatted as "yyyy-MM-dd HH:mm",
										// while strNow uses the default DateTime.ToString format.
										strSYSJ = uldteSYSJ.DateTime.ToString("yyyy-MM-dd HH:mm");
										strNow = DateTime.Now.ToString();
										if (strBanCi == "" || strBanBie == "" || strUser == "")
										{
											MessageBox.Show("您输入的信息的不完整，请检查！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
										}
										else
										{
											// HB1 sends the time chosen in uldteSYSJ; every other
											// line sends the current time. The same value is then
											// shown in the new grid row.
											string strTime = strCX == "HB1" ? strSYSJ : strNow;
											// The result list holds the new record number at [0]
											// and the success flag "1" at [1].
											ArrayList alResult = (ArrayList)ClientCommon._RemotingHelp.ExecuteMethod(strOperation, strSYWTClass, "Add_ShiYangWeiTuo_Main",
												new object[] { strBHInfo, strBanCi, strBanBie, strUser, strTime, strSYR }, ref strErr);
											// strErr is tested first, so alResult is read only
											// when the call reported no error.
											if (strErr == "" && alResult[1].ToString() == "1")
											{
												DataTable dtMain = ulgridMain.DataSource as DataTable;
												// The row count before the add is used as the new
												// row's index, which holds while the grid lists rows
												// in table order.
												int iNewIndex = ulgridMain.Rows.Count;
												DataRow drNew = dtMain.NewRow();
												drNew[0] = alResult[0].ToString();
												drNew[2] = strBanCi;
												drNew[3] = strBanBie;
												drNew[4] = strUser;
												drNew[7] = strSYR;
												drNew[1] = strTime;
												dtMain.Rows.Add(drNew);
												// AcceptChanges keeps the new row from counting as a
												// pending insert in the local table.
												dtMain.AcceptChanges();
												// Activating the row runs
												// ulgridMain_AfterRowActivate, which sets strBH and
												// loads the new record's (empty) details.
												ulgridMain.Rows[iNewIndex].Activate();
											}
										}
									}
									break;
								}
								case "tlbtnEdit":
								{
									// strBH is set only by main-row activation, so an empty value
									// means no record has been picked.
									if (strBH == "" || ulgridMain.Rows.Count == 0)
									{
										MessageBox.Show("没有可修改的记录！请您选择需要修改的记录。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
									}
									else if (MessageBox.Show(this, "您确实要修改所选择的试样委托单主记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
									{
										if (ulcmeBanCi.SelectedIndex > -1)
										{
											strBanCi = ulcmeBanCi.SelectedItem.DisplayText;
										}
										if (ulcmeBanBie.SelectedIndex > -1)
										{
											strBanBie = ulcmeBanBie.SelectedItem.DisplayText;
										}
										strSYR = ulcmeSYR.Text;
										strUser = sUserName;
										// Unlike Add, Edit sends uldteSYSJ.Value as text without
										// the "yyyy-MM-dd HH:mm" format, and does so for every
										// line.
										strSYSJ = uldteSYSJ.Value.ToString();
										if (strBanCi == "" || strBanBie == "" || strUser == "")
										{
											MessageBox.Show("您输入的信息的不完整，请检查！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
										}
										else
										{
											// IfYS_Main reports whether the record has been
											// accepted; accepted records cannot be changed.
											bool bYS = (bool)ClientCommon._RemotingHelp.ExecuteMethod(strOperation, strSYWTClass, "IfYS_Main",
												new object[] { strBH, strBHInfo }, ref strErr);
											if (bYS)
											{
												MessageBox.Show("该试样委托单已经验收，不能再修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
											}
											else
											{
												object oResult = ClientCommon._RemotingHelp.ExecuteMethod(strOperation, strSYWTClass, "Update_ShiYangWeiTuo_Main",
													new object[] { strBH, strBanCi, strBanBie, strUser, strSYSJ, strBHInfo, strSYR }, ref strErr);
												// The update result must unbox to int; a value of 1
												// with no error text updates the grid.
												if ((int)oResult == 1 && strErr == "")
												{
													// The active row is the one whose activation set
													// strBH, so it is the record just updated.
													UltraGridRow rowMain = ulgridMain.ActiveRow;
													rowMain.Cells[2].Value = strBanCi;
													rowMain.Cells[3].Value = strBanBie;
													rowMain.Cells[4].Value = strUser;
													rowMain.Cells[7].Value = strSYR;
													rowMain.Cells[1].Value = strSYSJ;
													rowMain.Update();
													rowMain.Activate();
												}
											}
										}
									}
									break;
								}
								case "tlbtnDelete":
								{
									if (strBH == "" || ulgridMain.Rows.Count == 0)
									{
										MessageBox.Show("没有可删除的记录！请您选择需要删除的记录。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
									}
									else if (MessageBox.Show(this, "您确实要删除所选择的试样委托单主记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
									{
										bool bYS = (bool)ClientCommon._RemotingHelp.ExecuteMethod(strOperation, strSYWTClass, "IfYS_Main",
											new object[] { strBH, strBHInfo }, ref strErr);
										if (bYS)
										{
											MessageBox.Show("该试样委托单已经验收，不能删除！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
										}
										else
										{
											// If details exist the user must confirm deleting them
											// too; bHasDetail is passed on to
											// Del_ShiYangWeiTuo_Main.
											bool bHasDetail = (bool)ClientCommon._RemotingHelp.ExecuteMethod(strOperation, strSYWTClass, "IfExistDetail",
												new object[] { strBH, strBHInfo }, ref strErr);
											DialogResult drDelete;
											if (bHasDetail)
											{
												drDelete = MessageBox.Show("该试样委托单记录已有明细记录，是否要全部删除？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
											}
											else
											{
												drDelete = DialogResult.Yes;
											}
											if (drDelete == DialogResult.Yes)
											{
												object oResult = ClientCommon._RemotingHelp.ExecuteMethod(strOperation, strSYWTClass, "Del_ShiYangWeiTuo_Main",
													new object[] { strBH, strBHInfo, bHasDetail }, ref strErr);
												if ((int)oResult == 1 && strErr == "")
												{
													// Index and count are taken before the delete. With
													// 3 rows, deleting index 2 activates index 1 and
													// deleting index 0 activates the new index 0;
													// deleting the only row activates nothing.
													int iIndex = ulgridMain.ActiveRow.Index;
													int iCount = ulgridMain.Rows.Count;
													ulgridMain.ActiveRow.Delete(false);
													ulgridMain.UpdateData();
													DataTable dtDetail = ulgridDetail.DataSource as DataTable;
													// The detail table is cleared because its rows
													// belonged to the deleted main record.
													dtDetail.Clear();
													if (iCount > 0)
													{
														if (iIndex + 1 == iCount)
														{
															if (iIndex != 0)
															{
																ulgridMain.Rows[iIndex - 1].Activate();
															}
														}
														else
														{
															ulgridMain.Rows[iIndex].Activate();
														}
													}
												}
											}
										}
									}
									break;
								}
								case "tlbtnSend":
								{
									if (strBH == "" || ulgridMain.Rows.Count == 0)
									{
										MessageBox.Show("没有可发送的记录！系统将取消您本次的操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
										// This break leaves the inner switch, so the strErr check
										// after the dispatch still runs.
										break;
									}
									// GetWTBZ is checked before asking for confirmation; true
									// means the record is accepted and cannot be sent again.
									bool bChecked = (bool)ClientCommon._RemotingHelp.ExecuteMethod(strOperation, strSYWTClass, "GetWTBZ",
										new object[] { strBH }, ref strErr);
									if (bChecked)
									{
										MessageBox.Show("该委托单已经验收，不能再次进行发送操作。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
										break;
									}
									if (MessageBox.Show(this, "您确实要发送当前的委托单吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
									{
										bool bHasDetail = (bool)ClientCommon._RemotingHelp.ExecuteMethod(strOperation, strSYWTClass, "IfExistDetail",
											new object[] { strBH, strBHInfo }, ref strErr);
										// A record needs at least one detail row before it can be
										// sent.
										if (!bHasDetail)
										{
											MessageBox.Show("该试样委托单没有明细记录，不能执行发送操作！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
											break;
										}
										object oResult = ClientCommon._RemotingHelp.ExecuteMethod(strOperation, strSYWTClass, "Update_SendFlag",
											new object[] { strBH }, ref strErr);
										// Update_SendFlag returns a short: any value above −1
										// marks the current row "已发送". A result of 1 also appends
										// a new "未发送" main row.
										if ((short)oResult > -1)
										{
											UltraGridRow rowMain = ulgridMain.ActiveRow;
											rowMain.Cells["BZ"].Value = "已发送";
											rowMain.Update();
											rowMain.Activate();
											if ((short)oResult == 1)
											{
												DataTable dtMain = ulgridMain.DataSource as DataTable;
												// In the result-1 case strErr holds the new row's
												// number, so that text is also shown by the message
												// box after the dispatch. The values are positional
												// and follow the main table's column order.
												dtMain.Rows.Add(new object[]
												{
													strErr,
													rowMain.Cells["SENDTIME"].Value,
													rowMain.Cells["DUTY_C"].Value,
													rowMain.Cells["DUTY_B"].Value,
													rowMain.Cells["SENDER"].Value,
													rowMain.Cells["RECEIVER"].Value,
													rowMain.Cells["RECEIVETIME"].Value,
													rowMain.Cells["REGISTER"].Value,
													"未发送"
												});
												dtMain.AcceptChanges();
											}
										}
										else
										{
											MessageBox.Show("发送操作不成功！请检查后重试。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
										}
									}
									break;
								}
								case "tlbtnClose":
									base.Close();
									break;
							}
						}
						else if (ulexgrpEdit_Detail.Visible)
						{
							switch (e.Tool.Key)
							{
								case "tlbtnAdd":
								{
									ultxtBH_AfterExitEditMode(sender, e);
									if (MessageBox.Show(this, "您确实要把编辑区域的试样委托单明细数据增加到系统中吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
									{
										// strWTBH names the main record new details attach to;
										// when it is empty nothing is added.
										if (strWTBH == "")
										{
											MessageBox.Show("委托单编号为空！请先选择一条“试样委托单主记录”或到“试样委托单浏览”页面选择一条试样委托单主记录。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
											break;
										}
										if (ulcmeQYFL.SelectedIndex != -1)
										{
											// QYFL and BWDM send the item's DataValue code, not
											// its display text as the main-record fields do.
											strQYFL = ulcmeQYFL.SelectedItem.DataValue.ToString();
										}
										if (ulcmeBWDM.SelectedIndex != -1)
										{
											strBWDM = ulcmeBWDM.SelectedItem.DataValue.ToString();
										}
										strKuaiHao = ultxtBH.Text.Trim();
										strPaiHao = ultxtPaiHao.Text.Trim();
										strGuiGe = ultxtGuiGe.Text.Trim();
										strSYS = ulnedtSYS.Value.ToString();
										strBeiZhu = ultxtBeiZhu.Text.Trim();
										strSmeltingID = ultxtSmeltingID.Text;
										strMinHeight = ultxtMinHeight.Text;
										strMaxHeight = ultxtMaxHeight.Text;
										strImpact = chkImpact.Checked ? "1" : "0";
										strHeatProcessNo = txtHeatProcessNo.Text;
										// Checked items are joined three ways with no trailing
										// separator: tags 1, 2, 3 give names "a;b;c", codes
										// "1;2;3" and "1,2,3". The comma form is used only by the
										// duplicate check.
										for (i = 0; i < lvwJYXM.CheckedItems.Count; i++)
										{
											if (i != lvwJYXM.CheckedItems.Count - 1)
											{
												strJYXMNames = strJYXMNames + lvwJYXM.CheckedItems[i].Text + ";";
												strJYXMCodes = strJYXMCodes + lvwJYXM.CheckedItems[i].Tag + ";";
												strJYXMCodesComma = strJYXMCodesComma + lvwJYXM.CheckedItems[i].Tag + ",";
											}
											else
											{
												strJYXMNames += lvwJYXM.CheckedItems[i].Text;
												strJYXMCodes = strJYXMCodes + lvwJYXM.CheckedItems[i].Tag;
												strJYXMCodesComma = strJYXMCodesComma + lvwJYXM.CheckedItems[i].Tag;
											}
										}
										// ultraGrid1.UpdateData commits any count still being
										// edited in the multi-sample grid before NUM_ is read.
										ultraGrid1.UpdateData();
										dataSet2.AcceptChanges();
										for (i = 0; i < dataSet2.Tables[0].Rows.Count; i++)
										{
											// Builds "CODE#NUM;…" and drops the last ';'.
											// ulgridDetail_AfterRowActivate parses this same
											// format back.
											strMuiTest = strMuiTest + dataSet2.Tables[0].Rows[i]["CODE_"].ToString() + "#" + dataSet2.Tables[0].Rows[i]["NUM_"].ToString() + ";";
										}
										if (strMuiTest.Length > 0)
										{
											strMuiTest = strMuiTest.Substring(0, strMuiTest.Length - 1);
										}
										// A sample count of "0" is rejected before the
										// completeness check.
										if (strSYS == "0")
										{
											MessageBox.Show("试样数不能为0，请检查！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
											break;
										}
										if (strQYFL == "" || strBWDM == "" || strSYS == "" || strKuaiHao == "" || strJYXMCodes == "" || strPaiHao == "")
										{
											MessageBox.Show("您输入的信息的不完整，请检查！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
										}
										else
										{
											// The block number must contain a '.': "H7-00001.1" is
											// accepted and "H7-00001" is refused, ending the
											// click.
											if (Globals.charInStrCount(strKuaiHao, ".") == 0)
											{
												MessageBox.Show("不能使用轧批号登记,请输入正确的块号(如：H7-00001.1)！");
												ultxtBH.Focus();
												return;
											}
											// With bAdds false one block is taken from the edit
											// box. With bAdds true the batch arrays are walked
											// together by index j.
											if (!bAdds)
											{
												// A result below 1, or any error text, means the
												// block is not known to the system and ends the
												// whole click.
												object oSel = ClientCommon._RemotingHelp.ExecuteMethod(strOperation, "Core.TelreNex.Server.ZLGL.PMCInfo_ZH", "Add_PMCInfo_Sel",
													new object[] { TableName, strKuaiHao, sUserName, DateTime.Now.ToString(), strCX, strHeatProcessNo }, ref strErr);
												if (strErr != "" || (int)oSel < 1)
												{
													MessageBox.Show("系统中没有该块号的信息，所以无法对该块进行检验，请检查！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
													return;
												}
												// The first check looks for the same block, sampling
												// type and part within this commission (strWTBH).
												bool bExist = (bool)ClientCommon._RemotingHelp.ExecuteMethod(strOperation, strSYWTClass, "IfExistSameSamplingType",
													new object[] { strWTBH, strKuaiHao, strQYFL, strBWDM, strHeatProcessNo }, ref strErr);
												if (bExist)
												{
													MessageBox.Show("该试样委托单中已有相同块号和取样类型的记录，请重新选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
													ulcmeQYFL.Text = "";
													break;
												}
												// The second check, with an empty first argument,
												// looks across commissions for the same block, type
												// and comma-joined test codes. Either match clears
												// ulcmeQYFL.
												bExist = (bool)ClientCommon._RemotingHelp.ExecuteMethod(strOperation, strSYWTClass, "IfExistSameDetail",
													new object[] { "", strKuaiHao, strQYFL, strBHInfo, strJYXMCodesComma, strBWDM, strHeatProcessNo }, ref strErr);
												if (bExist)
												{
													MessageBox.Show("已开过有相同的块号和取样类型、检验项目的委托单记录，请选择其他的块号、取样类型或检验项目！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
													ulcmeQYFL.Text = "";
													break;
												}
												// Acceptance is checked with strBH_Detail, the
												// number of the last activated detail row.
												bool bYS = (bool)ClientCommon._RemotingHelp.ExecuteMethod(strOperation, strSYWTClass, "IfYSAdd_Detail",
													new object[] { strBH_Detail }, ref strErr);
												if (bYS)
												{
													MessageBox.Show("该试样委托单已经验收，不能再添加新记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
													break;
												}
												ArrayList alResult = (ArrayList)ClientCommon._RemotingHelp.ExecuteMethod(strOperation, strSYWTClass, "Add_ShiYangWeiTuo_Detail",
													new object[] { strWTBH, strKuaiHao, strQYFL, strPaiHao, strGuiGe, strJYXMCodes, strSYS, strBWDM, strHeatProcessNo, strBeiZhu, strJYXMNames, strSmeltingID, strMinHeight, strMaxHeight, strImpact, strMuiTest }, ref strErr);
												if (strErr == "" && alResult[1].ToString() == "1")
												{
													DataTable dtDetail = ulgridDetail.DataSource as DataTable;
													int iNewIndex = ulgridDetail.Rows.Count;
													DataRow drNew = dtDetail.NewRow();
													// The new row's UCCHECK is "False", so it is not
													// picked up by batch detail edit or delete until
													// ticked.
													drNew["UCCHECK"] = "False";
													drNew["WTBH"] = strWTBH;
													drNew["XH"] = alResult[0].ToString();
													drNew["PID_MB_CB_ID"] = strKuaiHao;
													drNew["SAMPLINGTYPE"] = strQYFL;
													drNew["STEELNAME"] = strPaiHao;
													drNew["HEIGHT_DIA"] = strGuiGe;
													drNew["ALLPHYTESTNAMES"] = strJYXMNames;
													drNew["SAMPLENUMCOUNT"] = strSYS;
													drNew["MEMO"] = strBeiZhu;
													drNew["ALLPHYTESTCODES"] = strJYXMCodes;
													drNew["SMELTINGID"] = strSmeltingID;
													drNew["MINHEIGHT"] = strMinHeight;
													drNew["MAXHEIGHT"] = strMaxHeight;
													drNew["IMPACTNEEDD"] = chkImpact.Checked ? "True" : "False";
													drNew["S_TYPE"] = strBWDM;
													drNew["HEATPROCESSNO"] = strHeatProcessNo;
													drNew["MUIPHYTEST"] = strMuiTest;
													dtDetail.Rows.Add(drNew);
													dtDetail.AcceptChanges();
													ulgridDetail.Rows[iNewIndex].Activate();
												}
											}
											else
											{
												// CBIDList drives the loop. HeightList, RCLHList,
												// LuNoList and PHList are indexed by the same j, so
												// each needs at least as many entries.
												for (int j = 0; j <= CBIDList.GetUpperBound(0); j++)
												{
													object oSel = ClientCommon._RemotingHelp.ExecuteMethod(strOperation, "Core.TelreNex.Server.ZLGL.PMCInfo_ZH", "Add_PMCInfo_Sel",
														new object[] { TableName, CBIDList[j], sUserName, DateTime.Now.ToString(), strCX, RCLHList[j] }, ref strErr);
													if (strErr != "" || (int)oSel < 1)
													{
														MessageBox.Show("系统中没有该块号的信息，所以无法对该块进行检验，请检查！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
														// A missing block returns at once; blocks earlier in
														// the list stay added.
														return;
													}
													bool bExist = (bool)ClientCommon._RemotingHelp.ExecuteMethod(strOperation, strSYWTClass, "IfExistSameSamplingType",
														new object[] { strWTBH, CBIDList[j], strQYFL, strBWDM, RCLHList[j] }, ref strErr);
													if (bExist)
													{
														MessageBox.Show("该试样委托单中已有相同块号和取样类型的记录，请重新选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
														ulcmeQYFL.Text = "";
														// This break leaves the for loop, so the batch stops
														// at the first duplicate and later blocks are not
														// added.
														break;
													}
													bExist = (bool)ClientCommon._RemotingHelp.ExecuteMethod(strOperation, strSYWTClass, "IfExistSameDetail",
														new object[] { "", CBIDList[j], strQYFL, strBHInfo, strJYXMCodesComma, strBWDM, RCLHList[j] }, ref strErr);
													if (bExist)
													{
														MessageBox.Show("已开过有相同的块号和取样类型、检验项目的委托单记录，请选择其他的块号、取样类型或检验项目！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
														ulcmeQYFL.Text = "";
														break;
													}
													bool bYS = (bool)ClientCommon._RemotingHelp.ExecuteMethod(strOperation, strSYWTClass, "IfYSAdd_Detail",
														new object[] { strBH_Detail }, ref strErr);
													if (bYS)
													{
														MessageBox.Show("该试样委托单已经验收，不能再添加新记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
														break;
													}
													// Each block's range comes from its own HeightList
													// entry: "120" with index 0 gives 118 and 123.
													if (lstbxHeightFix.SelectedIndex == 0)
													{
														strMinHeight = (float.Parse(HeightList[j]) - 2f).ToString();
														strMaxHeight = (float.Parse(HeightList[j]) + 3f).ToString();
													}
													else
													{
														strMinHeight = (float.Parse(HeightList[j]) - 2f).ToString();
														strMaxHeight = (float.Parse(HeightList[j]) + 2f).ToString();
													}
													// The first block uses the steel name typed in
													// ultxtPaiHao; later blocks use their own PHList
													// entry.
													string strSteelName = j > 0 ? PHList[j] : strPaiHao;
													ArrayList alResult = (ArrayList)ClientCommon._RemotingHelp.ExecuteMethod(strOperation, strSYWTClass, "Add_ShiYangWeiTuo_Detail",
														new object[] { strWTBH, CBIDList[j], strQYFL, strSteelName, HeightList[j], strJYXMCodes, strSYS, strBWDM, RCLHList[j], strBeiZhu, strJYXMNames, LuNoList[j], strMinHeight, strMaxHeight, strImpact, strMuiTest }, ref strErr);
													if (strErr == "" && alResult[1].ToString() == "1")
													{
														DataTable dtDetail = ulgridDetail.DataSource as DataTable;
														int iNewIndex = ulgridDetail.Rows.Count;
														DataRow drNew = dtDetail.NewRow();
														drNew["UCCHECK"] = "False";
														drNew["WTBH"] = strWTBH;
														drNew["XH"] = alResult[0].ToString();
														drNew["PID_MB_CB_ID"] = CBIDList[j];
														drNew["SAMPLINGTYPE"] = strQYFL;
														drNew["STEELNAME"] = strSteelName;
														drNew["HEIGHT_DIA"] = HeightList[j];
														drNew["ALLPHYTESTNAMES"] = strJYXMNames;
														drNew["SAMPLENUMCOUNT"] = strSYS;
														drNew["MEMO"] = strBeiZhu;
														drNew["ALLPHYTESTCODES"] = strJYXMCodes;
														drNew["SMELTINGID"] = LuNoList[j];
														drNew["MINHEIGHT"] = strMinHeight;
														drNew["MAXHEIGHT"] = strMaxHeight;
														drNew["IMPACTNEEDD"] = chkImpact.Checked ? "True" : "False";
														drNew["S_TYPE"] = strBWDM;
														drNew["HEATPROCESSNO"] = RCLHList[j];
														drNew["MUIPHYTEST"] = strMuiTest;
														dtDetail.Rows.Add(drNew);
														dtDetail.AcceptChanges();
														ulgridDetail.Rows[iNewIndex].Activate();
														// Each added row is activated and selected, so the
														// last one ends active and its data is loaded into
														// the editor.
														ulgridDetail.Rows[iNewIndex].Selected = true;
													}
												}
											}
										}
									}
									// bAdds is reset after each add attempt that reaches this
									// line, so the next add is a single one unless batch mode is
									// set again.
									bAdds = false;
									break;
								}
								case "tlbtnEdit":
								{
									// strBH_Detail is set by detail-row activation; empty means no
									// detail row has been picked.
									if (strBH_Detail == "" || ulgridDetail.Rows.Count == 0)
									{
										MessageBox.Show("没有可修改的记录！请您选择需要修改的试样委托单明细记录。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
									}
									else if (MessageBox.Show(this, "可以修改适用牌号、适用规格范围、取样类型、试样数、试样部位、冲击是否做样、备注信息，您确实要修改所选择记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
									{
										if (strBH_Detail == "")
										{
											MessageBox.Show("委托单编号为空！请先到“试样委托单主记录”页面或“试样委托单浏览”页面选择一条试样委托单主记录。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
											break;
										}
										if (ulcmeQYFL.SelectedIndex != -1)
										{
											strQYFL = ulcmeQYFL.SelectedItem.DataValue.ToString();
										}
										if (ulcmeBWDM.SelectedIndex != -1)
										{
											strBWDM = ulcmeBWDM.SelectedItem.DataValue.ToString();
										}
										strPaiHao = ultxtPaiHao.Text.Trim();
										strSYS = ulnedtSYS.Value.ToString();
										strBeiZhu = ultxtBeiZhu.Text.Trim();
										strImpact = chkImpact.Checked ? "1" : "0";
										strHeatProcessNo = txtHeatProcessNo.Text;
										for (i = 0; i < lvwJYXM.CheckedItems.Count; i++)
										{
											if (i != lvwJYXM.CheckedItems.Count - 1)
											{
												strJYXMNames = strJYXMNames + lvwJYXM.CheckedItems[i].Text + ";";
												strJYXMCodes = strJYXMCodes + lvwJYXM.CheckedItems[i].Tag + ";";
												strJYXMCodesComma = strJYXMCodesComma + lvwJYXM.CheckedItems[i].Tag + ",";
											}
											else
											{
												strJYXMNames += lvwJYXM.CheckedItems[i].Text;
												strJYXMCodes = strJYXMCodes + lvwJYXM.CheckedItems[i].Tag;
												strJYXMCodesComma = strJYXMCodesComma + lvwJYXM.CheckedItems[i].Tag;
											}
										}
										ultraGrid1.UpdateData();
										dataSet2.AcceptChanges();
										for (i = 0; i < dataSet2.Tables[0].Rows.Count; i++)
										{
											strMuiTest = strMuiTest + dataSet2.Tables[0].Rows[i]["CODE_"].ToString() + "#" + dataSet2.Tables[0].Rows[i]["NUM_"].ToString() + ";";
										}
										if (strMuiTest.Length > 0)
										{
											strMuiTest = strMuiTest.Substring(0, strMuiTest.Length - 1);
										}
										if (strQYFL == "" || strBWDM == "" || strSYS == "" || strJYXMCodes == "" || strPaiHao == "")
										{
											MessageBox.Show("您输入的信息的不完整，请检查！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
										}
										else
										{
											bool bYS = (bool)ClientCommon._RemotingHelp.ExecuteMethod(strOperation, strSYWTClass, "IfYS_Main",
												new object[] { strBH, strBHInfo }, ref strErr);
											if (bYS)
											{
												MessageBox.Show("该试样委托单已经验收，不能再修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
												break;
											}
											// UpdateData commits pending UCCHECK checkbox edits
											// before they are read.
											ulgridDetail.UpdateData();
											// Every row with UCCHECK ticked receives the same form
											// values, not only the active row; rows reading
											// "False" are skipped.
											for (int j = 0; j < ulgridDetail.Rows.Count; j++)
											{
												UltraGridRow rowDetail = ulgridDetail.Rows[j];
												if (rowDetail.Cells["UCCHECK"].Value.ToString() == "False")
												{
													continue;
												}
												strKuaiHao = rowDetail.Cells["PID_MB_CB_ID"].Text;
												strXH_Detail = rowDetail.Cells["XH"].Text;
												// One spec value from ultxtGuiGe applies to all
												// ticked rows: 80 with index 0 gives 78 and 83.
												// Non-numeric text throws and ends the click.
												strGuiGe = ultxtGuiGe.Text.Trim();
												if (lstbxHeightFix.SelectedIndex == 0)
												{
													strMinHeight = (float.Parse(strGuiGe) - 2f).ToString();
													strMaxHeight = (float.Parse(strGuiGe) + 3f).ToString();
												}
												else
												{
													strMinHeight = (float.Parse(strGuiGe) - 2f).ToString();
													strMaxHeight = (float.Parse(strGuiGe) + 2f).ToString();
												}
												strImpact = chkImpact.Checked ? "1" : "0";
												// If the block is not found for the current line,
												// this break leaves the loop and the remaining
												// ticked rows are not updated.
												bool bExistZB = (bool)ClientCommon._RemotingHelp.ExecuteMethod(strOperation, strSYWTClass, "IfExistZBBH",
													new object[] { strCX, strKuaiHao }, ref strErr);
												if (!bExistZB)
												{
													MessageBox.Show("系统中没有该块号的信息，所以无法对该块进行取样，请检查！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
													break;
												}
												// The duplicate checks run only when the sampling
												// type differs from the row's current one.
												if (rowDetail.Cells["SAMPLINGTYPE"].Value.ToString() != strQYFL)
												{
													bool bExist = (bool)ClientCommon._RemotingHelp.ExecuteMethod(strOperation, strSYWTClass, "IfExistSameSamplingType",
														new object[] { strWTBH, strKuaiHao, strQYFL, strBWDM, strHeatProcessNo }, ref strErr);
													if (bExist)
													{
														MessageBox.Show("该试样委托单中已有相同块号和取样类型的记录，请重新选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
														ulcmeQYFL.Text = "";
														break;
													}
													bExist = (bool)ClientCommon._RemotingHelp.ExecuteMethod(strOperation, strSYWTClass, "IfExistSameDetail",
														new object[] { "", strKuaiHao, strQYFL, strBHInfo, strJYXMCodesComma, strBWDM, strHeatProcessNo }, ref strErr);
													if (bExist)
													{
														MessageBox.Show("已开过有相同的块号和取样类型、检验项目的委托单记录，请选择其他的块号、取样类型或检验项目！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
														ulcmeQYFL.Text = "";
														break;
													}
												}
												// The server is updated per row using that row's XH;
												// the grid row is changed locally only on success.
												object oResult = ClientCommon._RemotingHelp.ExecuteMethod(strOperation, strSYWTClass, "Update_ShiYangWeiTuo_Detail",
													new object[] { strBHInfo, strWTBH, strXH_Detail, strKuaiHao, strPaiHao, strQYFL, strJYXMCodes, strSYS, strBWDM, strBeiZhu, strJYXMNames, strMinHeight, strMaxHeight, strImpact, strGuiGe, strMuiTest }, ref strErr);
												if ((int)oResult == 1 && strErr == "")
												{
													rowDetail.Cells["SAMPLINGTYPE"].Value = strQYFL;
													rowDetail.Cells["STEELNAME"].Value = strPaiHao;
													rowDetail.Cells["ALLPHYTESTNAMES"].Value = strJYXMNames;
													rowDetail.Cells["SAMPLENUMCOUNT"].Value = strSYS;
													rowDetail.Cells["S_TYPE"].Value = strBWDM;
													rowDetail.Cells["MEMO"].Value = strBeiZhu;
													rowDetail.Cells["ALLPHYTESTCODES"].Value = strJYXMCodes;
													rowDetail.Cells["MINHEIGHT"].Value = strMinHeight;
													rowDetail.Cells["MAXHEIGHT"].Value = strMaxHeight;
													rowDetail.Cells["IMPACTNEEDD"].Value = chkImpact.Checked ? "True" : "False";
													rowDetail.Cells["HEIGHT_DIA"].Value = strGuiGe;
													rowDetail.Cells["MUIPHYTEST"].Value = strMuiTest;
													rowDetail.Update();
													rowDetail.Activate();
												}
											}
										}
									}
									break;
								}
								case "tlbtnDelete":
								{
									if (ulgridDetail.Rows.Count == 0)
									{
										MessageBox.Show("没有可删除的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
									}
									else if (MessageBox.Show(this, "您确实要删除所选择记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
									{
										bool bYS = (bool)ClientCommon._RemotingHelp.ExecuteMethod(strOperation, strSYWTClass, "IfYS_Main",
											new object[] { strBH, strBHInfo }, ref strErr);
										if (bYS)
										{
											MessageBox.Show("该试样委托单已经验收，不能删除！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
											break;
										}
										ulgridDetail.UpdateData();
										// Rows are visited backwards so deleting one does not
										// shift the rows still to be checked. Each ticked row is
										// deleted on the server first, then in the grid.
										for (int j = ulgridDetail.Rows.Count - 1; j > -1; j--)
										{
											if (ulgridDetail.Rows[j].Cells["UCCHECK"].Value.ToString() == "True")
											{
												object oResult = ClientCommon._RemotingHelp.ExecuteMethod(strOperation, strSYWTClass, "Del_ShiYangWeiTuo_Detail",
													new object[] { ulgridDetail.Rows[j].Cells["WTBH"].Text, ulgridDetail.Rows[j].Cells["XH"].Text, strBHInfo }, ref strErr);
												if ((int)oResult == 1 && strErr == "")
												{
													// After each deletion the row at the same position
													// is activated, or the previous one if the last row
													// was deleted; the final activation is the one that
													// remains.
													int iIndex = j;
													int iCount = ulgridDetail.Rows.Count;
													ulgridDetail.Rows[j].Delete(false);
													ulgridDetail.UpdateData();
													if (iCount > 0)
													{
														if (iIndex + 1 == iCount)
														{
															if (iIndex != 0)
															{
																ulgridDetail.Rows[iIndex - 1].Activate();
															}
														}
														else
														{
															ulgridDetail.Rows[iIndex].Activate();
														}
													}
												}
											}
										}
									}
									break;
								}
								case "tlbtnClose":
									base.Close();
									break;
							}
						}
						else
						{
							if (e.Tool.Key == "tlbtnClose")
							{
								base.Close();
							}
							else
							{
								MessageBox.Show("请您选择要编辑的记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							}
						}
						break;
					}
					case "补样委托记录":
					{
						switch (e.Tool.Key)
						{
							// This key is "tlbtnOK", matched exactly.
							case "tlbtnOK":
							{
								if (ulgridBYWT.Rows.Count > 0)
								{
									// Cells[1] holds the receive status; "已接收" means it has
									// already been confirmed.
									if (ulgridBYWT.ActiveRow.Cells[1].Value.ToString() == "已接收")
									{
										MessageBox.Show("该补样委托记录已经接收，不需要再次确认！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
									}
									else
									{
										UltraGridRow rowBY = ulgridBYWT.ActiveRow;
										string strID = rowBY.Cells[0].Value.ToString();
										string strFlag;
										string strState;
										// The checkbox in Cells[8] decides the flag: ticked sends
										// "1" and shows "已接收", otherwise "0" and "未接收". The status
										// cell changes only on success.
										if (rowBY.Cells[8].Text == "True")
										{
											strFlag = "1";
											strState = "已接收";
										}
										else
										{
											strFlag = "0";
											strState = "未接收";
										}
										object oResult = ClientCommon._RemotingHelp.ExecuteMethod(strOperation, strSYWTClass, "Update_BuYangWeiTuo",
											new object[] { strID, strFlag }, ref strErr);
										if ((int)oResult == 1 && strErr == "")
										{
											rowBY.Cells[1].Value = strState;
											rowBY.Update();
											rowBY.Activate();
										}
									}
								}
								break;
							}
							case "tlbtnQuery":
								LoadBYData();
								break;
							case "tlbtnClose":
								base.Close();
								break;
						}
						break;
					}
					case "复样通知":
					{
						switch (e.Tool.Key)
						{
							case "tlbtnOK":
							{
								if (ulgridFYTZ.Rows.Count > 0)
								{
									// DBNull.Value.ToString() is empty, so a DBNull AFFIRMER also
									// passes to the confirm branch.
									if (ulgridFYTZ.ActiveRow.Cells["AFFIRMER"].Value.ToString() != "" && ulgridFYTZ.ActiveRow.Cells["AFFIRMER"].Value != DBNull.Value)
									{
										MessageBox.Show("该复样通知已经接收，不需要再次确认！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
									}
									else
									{
										UltraGridRow rowFY = ulgridFYTZ.ActiveRow;
										string strID = rowFY.Cells[0].Value.ToString();
										// Only rows with XZJL ticked are confirmed; on success the
										// row is stamped with the user and time, and then the grid
										// is refreshed.
										if (rowFY.Cells["XZJL"].Text == "True")
										{
											object oResult = ClientCommon._RemotingHelp.ExecuteMethod(strOperation, "Core.TelreNex.Server.ZLGL.ReTestMsg", "MsgAffirm",
												new object[] { strID, sUserName }, ref strErr);
											if ((int)oResult == 1 && strErr == "")
											{
												rowFY.Cells["AFFIRMER"].Value = sUserName;
												rowFY.Cells["AFFIRMTIME"].Value = DateTime.Now.ToString();
												rowFY.Update();
												rowFY.Activate();
												RefreshFYTZData();
											}
										}
									}
								}
								break;
							}
							case "tlbtnQuery":
								LoadFYTZData();
								break;
							case "tlbtnClose":
								base.Close();
								break;
						}
						break;
					}
					case "试样委托单浏览":
					{
						switch (e.Tool.Key)
						{
							case "tlbtnQuery":
								LoadData();
								break;
							case "tlbtnClose":
								base.Close();
								break;
							case "tlbtnXLS":
								// ExportData is called with false for the export button and with
								// true for print.
								ExportData(false);
								break;
							case "tlbtnPrint":
								ExportData(true);
								break;
						}
						break;
					}
				}
				// One message shows whatever error text the last remoting call left. The catch
				// below also reports failed casts of remoting results.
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
	}
}
