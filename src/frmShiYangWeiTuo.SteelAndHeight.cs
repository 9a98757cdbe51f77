/*
 * Loads order details for a block number from the server and fills the detail edit area. It also
 * runs two docked helper panes, one for steel names and one for the height range, and keeps the
 * multi-sample item table in line with the checked test items. showAlphy picks a server class by
 * production-line code, sends it the block number from ultxtBH, and writes the first returned row
 * into ultxtAlphy, ultxtSAMPLE and sometimes Cmb_Qylx. The steel pane is index 0 of
 * ultraDockManager1 and the height pane is index 1. Their OK handlers copy the user's choice into
 * ultxtPaiHao or into the min/max height boxes before closing the pane.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Core.Mes.ClientFrameWork;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using System.Drawing.Printing;


namespace Core.TelreNex.Client.ZLGL.Common
{
	public partial class frmShiYangWeiTuo : frmStyleBase
	{
		/// <summary>
		/// 显示合同信息
		/// </summary>
		/// <param name="sShortPLID">产线简称</param>
		private void showAlphy(string sShortPLID)
		{
			
			try
			{
				// mess is passed by ref to each remoting call so the helper can return error text
				// there.
				string mess="";
				string BH=ultxtBH.Text.Trim();
                // Only the part before the first ';' is sent as the block number:
                // "H7-00001.1;H7-00002.1" queries "H7-00001.1".
                if (BH.IndexOf(";")>-1)
                    BH=BH.Substring(0,BH.IndexOf(";"));

				// Each of HB1, ZB1, GX2 and GX1 calls its own server operation; any other line
				// code leaves all fields as they were.
				if(sShortPLID=="HB1")
				{
					// HB1 sends "ZJH_RENEW_UNITS" along with the block number; the result is cast
					// to DataSet and only row 0 of table 0 is read.
					object obj=ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation","Core.TelreNex.Server.ZLGL.BiaoMianJianYan_ZH","GetCPInfo",new object[]{BH,"ZJH_RENEW_UNITS"},ref mess);
					if(obj!=null)
					{
                        ultxtAlphy.Text = " 合同号：" + ((DataSet)obj).Tables[0].Rows[0]["PACTNO"].ToString();
						ultxtAlphy.Text+=string.Format("\r\n");
                        ultxtAlphy.Text += " 计划号：" + ((DataSet)obj).Tables[0].Rows[0]["PACTINDEX"].ToString();
						ultxtAlphy.Text+=string.Format("\r\n");
                        ultxtAlphy.Text += " 检验机构：" + ((DataSet)obj).Tables[0].Rows[0]["CHECKORG"].ToString();
						ultxtAlphy.Text+=string.Format("\r\n");
                        ultxtAlphy.Text += " 取样要求：" + ((DataSet)obj).Tables[0].Rows[0]["SAMPLINGREQUEST"].ToString();
						ultxtAlphy.Text+=string.Format("\r\n");
                        ultxtAlphy.Text += " 特殊要求：" + ((DataSet)obj).Tables[0].Rows[0]["ORDERSPECIAL"].ToString();
						ultxtAlphy.Text+=string.Format("\r\n");
                        // Column positions 6 and 4 are used instead of names, so this line depends
                        // on the column order GetCPInfo returns.
                        ultxtAlphy.Text += "多牌号情况：[" + ((DataSet)obj).Tables[0].Rows[0][6].ToString() + "]  " + ((DataSet)obj).Tables[0].Rows[0][4].ToString();
                        ultxtSAMPLE.Text = ((DataSet)obj).Tables[0].Rows[0]["SAMPLE"].ToString();
                        // Cmb_Qylx is set only on the HB1 and ZB1 paths; the GX paths leave it
                        // unchanged.
                        Cmb_Qylx.Value = ((DataSet)obj).Tables[0].Rows[0]["ISSAMPLINGREQUEST"].ToString();
					}
					else
					{
						// Clearing both boxes on a null result stops text from a previously shown
						// block from staying on screen.
						this.ultxtAlphy.Text="";
                        ultxtSAMPLE.Text = "";
					}
				}
				else if(sShortPLID=="ZB1")
				{
					object obj=ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation_ZB","Core.TelreNex.Server.ZLGL_ZB.KCZChoose","getOrderAlpha",new object[]{BH},ref mess);
					if(obj!=null)
					{
                        ultxtAlphy.Text = " 合同号：" + ((DataSet)obj).Tables[0].Rows[0]["PACTNO"].ToString();
						ultxtAlphy.Text+=string.Format("\r\n");
                        ultxtAlphy.Text += " 计划号：" + ((DataSet)obj).Tables[0].Rows[0]["PACTINDEX"].ToString();
						ultxtAlphy.Text+=string.Format("\r\n");
                        ultxtAlphy.Text += " 检验机构：" + ((DataSet)obj).Tables[0].Rows[0]["CHECKORG"].ToString();
						ultxtAlphy.Text+=string.Format("\r\n");
                        ultxtAlphy.Text += " 取样要求：" + ((DataSet)obj).Tables[0].Rows[0]["SAMPLINGREQUEST"].ToString();
						ultxtAlphy.Text+=string.Format("\r\n");
                        ultxtAlphy.Text += " 特殊要求：" + ((DataSet)obj).Tables[0].Rows[0]["ORDERSPECIAL"].ToString();
						ultxtAlphy.Text+=string.Format("\r\n");
                        // The multi-steel line puts MULTISTEELNAME in brackets and then repeats
                        // ORDERSPECIAL, the same column shown as 特殊要求 above.
                        ultxtAlphy.Text += "多牌号情况：[" + ((DataSet)obj).Tables[0].Rows[0]["MULTISTEELNAME"].ToString() + "]  " + ((DataSet)obj).Tables[0].Rows[0]["ORDERSPECIAL"].ToString();
                        ultxtSAMPLE.Text = ((DataSet)obj).Tables[0].Rows[0]["SAMPLE"].ToString();
                        Cmb_Qylx.Value = ((DataSet)obj).Tables[0].Rows[0]["ISSAMPLINGREQUEST"].ToString();
					}
					else
					{
						this.ultxtAlphy.Text="";
                        ultxtSAMPLE.Text = "";
					}
				}
				else if(sShortPLID=="GX2")
				{
					// GX2 and GX1 both call getOrderAlpha1 and pass the line code as a second
					// argument; their text has no 计划号 line.
					object obj=ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation_GX","Core.TelreNex.Server.ZLGL_GX.KCXChoose","getOrderAlpha1",new object[]{BH,sShortPLID},ref mess);
                    // GX2 also needs at least one row, so an empty table clears the boxes instead
                    // of reaching Rows[0].
                    if (obj != null && ((DataSet)obj).Tables[0].Rows.Count > 0)
					{
                        this.ultxtAlphy.Text = " 合同号：" + ((DataSet)obj).Tables[0].Rows[0]["PACTNO"].ToString();
						ultxtAlphy.Text+=string.Format("\r\n");
                        ultxtAlphy.Text += " 检验机构：" + ((DataSet)obj).Tables[0].Rows[0]["CHECKORG"].ToString();
						ultxtAlphy.Text+=string.Format("\r\n");
                        ultxtAlphy.Text += " 取样要求：" + ((DataSet)obj).Tables[0].Rows[0]["SAMPLINGREQUEST"].ToString();
						ultxtAlphy.Text+=string.Format("\r\n");
                        ultxtAlphy.Text += " 特殊要求：" + ((DataSet)obj).Tables[0].Rows[0]["ORDERSPECIAL"].ToString();
						ultxtAlphy.Text+=string.Format("\r\n");
                        ultxtAlphy.Text += " 多牌号情况：[" + ((DataSet)obj).Tables[0].Rows[0]["MULTISTEELNAME"].ToString() + "]  " + ((DataSet)obj).Tables[0].Rows[0]["ORDERSPECIAL"].ToString();
                        ultxtSAMPLE.Text = ((DataSet)obj).Tables[0].Rows[0]["SAMPLE"].ToString();
					}
					else
					{
						this.ultxtAlphy.Text="";
                        ultxtSAMPLE.Text = "";
					}
				}
				else if(sShortPLID=="GX1")
				{
					// GX1 fills only ultxtAlphy and never sets or clears ultxtSAMPLE.
					object obj=ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation_GX","Core.TelreNex.Server.ZLGL_GX.KCXChoose","getOrderAlpha1",new object[]{BH,sShortPLID},ref mess);
					if(obj!=null)					
					{
                        ultxtAlphy.Text = " 合同号：" + ((DataSet)obj).Tables[0].Rows[0]["PACTNO"].ToString();
						ultxtAlphy.Text+=string.Format("\r\n");
                        ultxtAlphy.Text += " 检验机构：" + ((DataSet)obj).Tables[0].Rows[0]["CHECKORG"].ToString();
						ultxtAlphy.Text+=string.Format("\r\n");
                        ultxtAlphy.Text += " 取样要求：" + ((DataSet)obj).Tables[0].Rows[0]["SAMPLINGREQUEST"].ToString();
						ultxtAlphy.Text+=string.Format("\r\n");
                        ultxtAlphy.Text += " 特殊要求：" + ((DataSet)obj).Tables[0].Rows[0]["ORDERSPECIAL"].ToString();
						ultxtAlphy.Text+=string.Format("\r\n");
                        ultxtAlphy.Text += "多牌号情况：[" + ((DataSet)obj).Tables[0].Rows[0]["MULTISTEELNAME"].ToString() + "]  " + ((DataSet)obj).Tables[0].Rows[0]["ORDERSPECIAL"].ToString();
					}
					else
						this.ultxtAlphy.Text="";				
				}
			}
			catch(Exception ex)
			{
				// Any exception, such as a missing column, is shown as a message and leaves the
				// boxes as far as they were filled.
				MessageBox.Show(ex.Message);
			}
		}

		#region 编码见天敌
		/// <summary>
		/// Confirms the steel-name pane. One to three checked names are required; they are joined
		/// with a trailing ';' each, so A and B become "A;B;".
		/// </summary>
		private void btnSetSteelOK_Click(object sender, System.EventArgs e)
		{
			if(lstvwSteelName.CheckedItems.Count==0)
			{
				MessageBox.Show("请至少选择1个牌号！");
				return;
			}
			else if(lstvwSteelName.CheckedItems.Count>3)
			{
				MessageBox.Show("至多只能选择3个牌号！");
				return;
			}
			string SteelName="";
			for(int i=0;i<lstvwSteelName.CheckedItems.Count;i++)
			{
				// The trailing ';' on every name is what lets ultxtPaiHao_EditorButtonClick skip
				// the last, empty split element.
				SteelName+=lstvwSteelName.CheckedItems[i].Text+";";
			}
			this.ultxtPaiHao.Text=SteelName;

			// The pane itself stays open while its dock area is closed, so the pane is hidden and
			// reappears when the area is reopened.
			ultraDockManager1.ControlPanes[0].Closed = false;
			ultraDockManager1.DockAreas[0].Closed   = true;
		}

		/// <summary>
		/// Cancel hides the steel pane without changing ultxtPaiHao.
		/// </summary>
		private void btnSetSteelCancel_Click(object sender, System.EventArgs e)
		{
			ultraDockManager1.ControlPanes[0].Closed = false;
			ultraDockManager1.DockAreas[0].Closed   = true;
		}

		/// <summary>
		/// Index 0 gives spec−2 to spec+3 and index 1 gives spec−2 to spec+2: a spec of 100 gives
		/// 98/103 or 98/102. With no selection (−1) neither box changes.
		/// </summary>
		private void btnSetHeightOK_Click(object sender, System.EventArgs e)
		{
			try
			{
				switch(lstbxHeightFix.SelectedIndex)
				{
					case 0:
						ultxtMinHeight.Text = (float.Parse(ultxtGuiGe.Text)-2).ToString();
						ultxtMaxHeight.Text = (float.Parse(ultxtGuiGe.Text)+3).ToString();
						break;
					case 1:
						ultxtMinHeight.Text = (float.Parse(ultxtGuiGe.Text)-2).ToString();
						ultxtMaxHeight.Text = (float.Parse(ultxtGuiGe.Text)+2).ToString();
						break;
				}
			}
			catch
			{
				MessageBox.Show("请输入正确的数字！");
			}
			
			// This sits after the try/catch, so the pane closes even when the spec text could not
			// be parsed.
			ultraDockManager1.ControlPanes[1].Closed = false;
			ultraDockManager1.DockAreas[1].Closed   = true;
		}

		private void btnSetHeightCancel_Click(object sender, System.EventArgs e)
		{
			ultraDockManager1.ControlPanes[1].Closed = false;
			ultraDockManager1.DockAreas[1].Closed   = true;
		
		}

		/// <summary>
		/// Opens the steel pane only when a block number is entered, then re-checks the names that
		/// ultxtPaiHao currently holds.
		/// </summary>
		private void ultxtPaiHao_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			if(this.ultxtBH.Text.Trim()=="")
				return;
			ultraDockManager1.ControlPanes[0].Closed = false;
			ultraDockManager1.DockAreas[0].Closed   = false;
			// Items are unchecked from the last to the first because CheckedItems shrinks each
			// time an item is unchecked.
			for(int i=lstvwSteelName.CheckedItems.Count-1;i>=0;i--)
				lstvwSteelName.CheckedItems[i].Checked=false;
			string []tmpArray = this.ultxtPaiHao.Text.Split(';');
			// Length−1 skips the empty element after the trailing ';': "A;B;" splits into A, B and
			// "". A text without that trailing ';' leaves its last name unchecked.
			for(int i=0;i<tmpArray.Length-1;i++)
			{
				for(int j=0;j<lstvwSteelName.Items.Count;j++)
				{
					if(tmpArray[i]==lstvwSteelName.Items[j].Text)
					{
						lstvwSteelName.Items[j].Checked=true;
						break;
					}
				}
			}
		}

		/// <summary>
		/// The height pane opens only when a block number is present.
		/// </summary>
		private void btnSetHeightRange_Click(object sender, System.EventArgs e)
		{
			if(this.ultxtBH.Text.Trim()=="")
				return;
			ultraDockManager1.ControlPanes[1].Closed = false;
			ultraDockManager1.DockAreas[1].Closed   = false;
		}

		/// <summary>
		/// Colours follow NewValue, the state the item is about to take, because this event fires
		/// before the check state changes.
		/// </summary>
		private void lstvwSteelName_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
		{
			if(e.NewValue==CheckState.Checked)
				lstvwSteelName.Items[e.Index].ForeColor=Color.OrangeRed;
			else
				lstvwSteelName.Items[e.Index].ForeColor=Color.Black;
		}

		#endregion

	
		/// <summary>
		/// 当规格值变化时，高亚安尺寸也改变
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ultxtGuiGe_ValueChanged(object sender, System.EventArgs e)
		{
			// Uses the same offsets as btnSetHeightOK_Click, but any index other than 0, including
			// −1, takes +2. Text that is not a number, such as an empty box, shows the message on
			// every change.
			try
			{
				if(lstbxHeightFix.SelectedIndex==0)
				{
					ultxtMinHeight.Text=(float.Parse(ultxtGuiGe.Text.Trim())-2).ToString();
					ultxtMaxHeight.Text=(float.Parse(ultxtGuiGe.Text.Trim())+3).ToString();
				}
				else
				{	
					ultxtMinHeight.Text=(float.Parse(ultxtGuiGe.Text.Trim())-2).ToString();
					ultxtMaxHeight.Text=(float.Parse(ultxtGuiGe.Text.Trim())+2).ToString();
				}
			}
			catch
			{
				MessageBox.Show("请输入正确的数字！");

			}

		
		}

		/// <summary>
		/// Enter in the block box reloads details through GetDetailInfo, the same as the refresh
		/// button.
		/// </summary>
		private void ultxtBH_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Enter)
			{
                this.GetDetailInfo();
			}
		}

		private void btn_brush_Click(object sender, System.EventArgs e)
		{
			this.GetDetailInfo();
		}

		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int Index =this.tabControl1.SelectedIndex;
			// Only the second tab (index 1) rebuilds the multi-sample table.
			if(Index==1)
			{
				this.MulItemValueSet();
			}
		}

		/// <summary>
		/// 多试样情况下项目的设定
		/// </summary>
		private void MulItemValueSet()
		{
			// iItem is the two characters after the last '@' in Key: "…@LX01" gives "LX". Fewer
			// than two characters there throws.
			string iItem = Key.Substring(Key.LastIndexOf("@")+1,2);
			bool bFinded=false;

			#region 加项目
			// Add pass: each checked item whose Tag is not yet a CODE_ in dataSet2 is added with
			// count 1, but only if it passes the filter for iItem.
			for(int i=0;i<lvwJYXM.CheckedItems.Count;i++)
			{
				bFinded=false;
				for(int j=0;j<dataSet2.Tables[0].Rows.Count;j++)
				{
					if(lvwJYXM.CheckedItems[i].Tag.ToString()== dataSet2.Tables[0].Rows[j]["CODE_"].ToString())
					{
						bFinded=true;
						break;
					}
				}
				if(!bFinded)
				{
					// For "LX", only tags starting with 40082 or 40083 are added. Otherwise a tag
					// must contain one of the four codes below, and other checked items are not
					// added.
					if(iItem =="LX")
					{
						if(lvwJYXM.CheckedItems[i].Tag.ToString().StartsWith("40082") ||lvwJYXM.CheckedItems[i].Tag.ToString().StartsWith("40083"))
							dataSet2.Tables[0].Rows.Add(new object[]{lvwJYXM.CheckedItems[i].Text,lvwJYXM.CheckedItems[i].Tag.ToString(),1});


					}
					else
					{
						if(lvwJYXM.CheckedItems[i].Tag.ToString().IndexOf("40090101")>-1 ||lvwJYXM.CheckedItems[i].Tag.ToString().IndexOf("40090201")>-1 ||lvwJYXM.CheckedItems[i].Tag.ToString().IndexOf("40090601")>-1  ||lvwJYXM.CheckedItems[i].Tag.ToString().IndexOf("40088003")>-1)
							dataSet2.Tables[0].Rows.Add(new object[]{lvwJYXM.CheckedItems[i].Text,lvwJYXM.CheckedItems[i].Tag.ToString(),1});

					}
					
				}
			}

			// AcceptChanges marks the added rows as unchanged, so RemoveAt below removes them
			// outright.
			this.dataSet2.AcceptChanges();
			#endregion 

			#region 减项目

			// Remove pass runs backwards so RemoveAt does not shift rows not yet visited; any row
			// whose CODE_ is no longer checked is dropped.
			for(int m=dataSet2.Tables[0].Rows.Count-1;m>-1;m--)
			{
				bFinded=false;
				for(int i=0;i<lvwJYXM.CheckedItems.Count;i++)
				{
					if(lvwJYXM.CheckedItems[i].Tag.ToString()== dataSet2.Tables[0].Rows[m]["CODE_"].ToString())
					{
						bFinded=true;
						break;
					}
				}
				if(!bFinded)
				{
					dataSet2.Tables[0].Rows.RemoveAt(m);
				}
			}
			#endregion
		}
	}
}
