/*
 * Gives every quality-management screen that derives from this form one shared look, and lets it
 * record user actions on the server. When the form loads, its control tree is walked depth-first
 * and each recognised Infragistics control is passed to a per-type routine that sets fonts,
 * colours, flat borders or grid layout. Styling runs only once, at load. Controls added or
 * re-bound later keep whatever look they had. Derived screens call AddOperateHistoryRec, which
 * packs the login name, the local IP address and the caller's values into a remote call.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Core.Mes.ClientFrameWork;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Core.TelreNex.Client.ZLGL.Common
{
	/// <summary>
	/// Derived screens inherit two things from this class: the styling that runs on load and the
	/// protected history recorder. QueryStrings splits the inherited Key on '@', so a Key with no
	/// '@' yields a one-element array.
	/// </summary>
	public class frmStyleBase : FrmBase
	{
		/// <summary>
		/// QueryStrings
		/// </summary>
		public string [] QueryStrings{ get { return this.Key.Split('@'); } }
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
        
		public frmStyleBase() 
		{
			// Creates the components container that Dispose later releases.
			InitializeComponent();
		}

		#region Windows 窗体设计程序生成的代码
		/// <summary>
		/// Dispose
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose( bool disposing ) 
		{
			// Owned components are released only on an explicit Dispose (disposing true), not
			// during finalization.
			if( disposing ) 
			{
				if(components != null) 
				{
					components.Dispose();
				}
			}
			// The base form is disposed on both paths.
			base.Dispose( disposing );
		}
		/// <summary>
		/// InitializeComponent
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			// 
			// frmStyleBase
			// 
			this.Size = new System.Drawing.Size(300,300);
			this.Text = "frmStyleBase";
		}
		#endregion
		/// <summary>
		/// 
		/// </summary>
		/// <param name="e"></param>
		protected override void OnLoad(EventArgs e)
		{
			// The base call raises the Load event first, so handlers in derived screens (for
			// example grid data binding) run before styling. That means the grid band count seen
			// below reflects the data bound there.
			base.OnLoad(e);

			//设置基本风格
			SetControlStyle(this);
		}
		/// <summary>
		/// 设置控件风格
		/// </summary>
		/// <param name="parentCtrl"></param>
		private void SetControlStyle(Control parentCtrl)
		{
			// The recursive call for a child has its own try block, so a failure inside one
			// subtree is swallowed there and the parent's loop carries on with the next sibling.
			try
			{
				foreach (Control ctrl in parentCtrl.Controls)
				{
					// Recursion comes before the type checks, so a container's children are styled
					// before the container itself.
					if (ctrl.HasChildren) 
						SetControlStyle(ctrl);

					// A control needs both the type-name substring match and the is test. The
					// else-if chain gives each control at most one style, and controls matching no
					// branch keep their designer settings.
					if (ctrl.ToString().IndexOf("UltraGroupBox")>0 && 
						ctrl is Infragistics.Win.Misc.UltraGroupBox)
					{
						SetUltraGroupBoxStyle(ctrl as Infragistics.Win.Misc.UltraGroupBox);
					}
					else if (ctrl.ToString().IndexOf("UltraExpandableGroupBox")>0 && 
						ctrl is Infragistics.Win.Misc.UltraExpandableGroupBox)
					{
						SetUltraExpandableGroupBoxStyle(ctrl as Infragistics.Win.Misc.UltraExpandableGroupBox);
					}
					else if (ctrl.ToString().IndexOf("UltraTextEditor")>0 && 
						ctrl is Infragistics.Win.UltraWinEditors.UltraTextEditor)
					{
						SetUltraTextEditorStyle(ctrl as Infragistics.Win.UltraWinEditors.UltraTextEditor);
					}
					else if (ctrl.ToString().IndexOf("UltraComboEditor")>0 && 
						ctrl is Infragistics.Win.UltraWinEditors.UltraComboEditor)
					{
						SetUltraComboEditorStyle(ctrl as Infragistics.Win.UltraWinEditors.UltraComboEditor);
					}
					else if (ctrl.ToString().IndexOf("UltraLabel")>0 && 
						ctrl is Infragistics.Win.Misc.UltraLabel)
					{
						SetUltraLabelStyle(ctrl as Infragistics.Win.Misc.UltraLabel);
					}
					else if (ctrl.ToString().IndexOf("UltraCheckEditor")>0 && 
						ctrl is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
					{
						SetUltraCheckEditorStyle(ctrl as Infragistics.Win.UltraWinEditors.UltraCheckEditor);
					}
					else if (ctrl.ToString().IndexOf("UltraOptionSet")>0 && 
						ctrl is Infragistics.Win.UltraWinEditors.UltraOptionSet)
					{
						SetUltraOptionSetStyle(ctrl as Infragistics.Win.UltraWinEditors.UltraOptionSet);
					}
					else if (ctrl.ToString().IndexOf("UltraDateTimeEditor")>0 && 
						ctrl is Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)
					{
						SetUltraDateTimeEditorStyle(ctrl as Infragistics.Win.UltraWinEditors.UltraDateTimeEditor);
					}
					else if (ctrl.ToString().IndexOf("UltraGrid")>0 && 
						ctrl is Infragistics.Win.UltraWinGrid.UltraGrid)
					{
						SetUltraGridStyle(ctrl as Infragistics.Win.UltraWinGrid.UltraGrid);
					}
				}
			}
			catch(Exception ex)
			{
				// Styling errors are only written to the console, and the form still opens with
				// whatever was applied.
				Console.WriteLine(ex.Message);
			}
		}
		/// <summary>
		/// 设置UltraGroupBox风格
		/// </summary>
		/// <param name="ulgrpbx"></param>
		private void SetUltraGroupBoxStyle(Infragistics.Win.Misc.UltraGroupBox ulgrpbx)
		{
			//边框风格
			ulgrpbx.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Default;
			// Every group box gets the same 9-point font, whatever the designer set.
			ulgrpbx.Font = new  Font("宋体",9f);
			ulgrpbx.BackColor =  Color.Gainsboro; 
			// Setting the header colours to Color.Empty clears any designer values, so the header
			// falls back to the default appearance instead of a gradient.
			ulgrpbx.HeaderAppearance.BackColor = Color.Empty;
   
			ulgrpbx.HeaderAppearance.BackColor2 = Color.Empty;
		}

		/// <summary>
		/// 设置UltraExpandableGroupBox风格
		/// </summary>
		/// <param name="ulexgrpbx"></param>
		private void SetUltraExpandableGroupBoxStyle(Infragistics.Win.Misc.UltraExpandableGroupBox ulexgrpbx)
		{
			//边框风格
			ulexgrpbx.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
			// Unlike plain group boxes, expandable ones use the Office2003 view style. The font
			// and colours are the same.
			ulexgrpbx.Font = new  Font("宋体",9f);
			ulexgrpbx.BackColor =  Color.Gainsboro; 
			ulexgrpbx.HeaderAppearance.BackColor = Color.Empty;
   
			ulexgrpbx.HeaderAppearance.BackColor2 = Color.Empty;
		}

		/// <summary>
		/// 设置UltraTextEditor风格
		/// </summary>
		/// <param name="ultxte"></param>
		private void SetUltraTextEditorStyle(Infragistics.Win.UltraWinEditors.UltraTextEditor ultxte)
		{
			//边框风格
			ultxte.FlatMode = true;
			// Only editable, enabled editors get the highlight background. The check runs once at
			// load, so making an editor read-only later does not remove the colour.
			if (!ultxte.ReadOnly && ultxte.Enabled)
				ultxte.Appearance.BackColor =  Color.LightCyan ;
			ultxte.BorderStyle = Infragistics.Win.UIElementBorderStyle.Default;
		}
		
		/// <summary>
		/// 设置UltraComboEditor风格
		/// </summary>
		/// <param name="ulcmbxe"></param>
		private void SetUltraComboEditorStyle(Infragistics.Win.UltraWinEditors.UltraComboEditor ulcmbxe)
		{
			//边框风格
			ulcmbxe.FlatMode = true;
			// Combo editors get a flat border only. Their background is left unchanged.
			ulcmbxe.BorderStyle = Infragistics.Win.UIElementBorderStyle.Default;
		}

		/// <summary>
		/// 设置UltraLabel风格
		/// </summary>
		/// <param name="ullbl"></param>
		private void SetUltraLabelStyle(Infragistics.Win.Misc.UltraLabel ullbl)
		{
			// A transparent label shows the container's Gainsboro background through it.
			ullbl.BackColor = Color.Transparent;
		}
        
		/// <summary>
		/// 设置UltraCheckEditor风格
		/// </summary>
		/// <param name="ulchke"></param>
		private void SetUltraCheckEditorStyle(Infragistics.Win.UltraWinEditors.UltraCheckEditor ulchke)
		{
			//边框风格
			ulchke.FlatMode = true;
			// Check boxes are made flat and transparent, like option sets below.
			ulchke.BackColor = Color.Transparent;
		}

		/// <summary>
		/// 设置UltraOptionSet风格
		/// </summary>
		/// <param name="ulopts"></param>
		private void SetUltraOptionSetStyle(Infragistics.Win.UltraWinEditors.UltraOptionSet ulopts)
		{
			//边框风格
			ulopts.FlatMode = true;
			ulopts.BackColor = Color.Transparent;
		}

		/// <summary>
		/// 设置UltraDateTimeEditor风格
		/// </summary>
		/// <param name="uldte"></param>
		private void SetUltraDateTimeEditorStyle(Infragistics.Win.UltraWinEditors.UltraDateTimeEditor uldte)
		{
			//边框风格
			uldte.FlatMode = true;
		}
		
		/// <summary>
		/// 设置UltraGrid风格
		/// </summary>
		/// <param name="ulgrid"></param>
		private void SetUltraGridStyle(Infragistics.Win.UltraWinGrid.UltraGrid ulgrid)
		{
			ulgrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			ulgrid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
			ulgrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;

			// Allows the user to split the grid into at most two column and two row scroll
			// regions.
			ulgrid.DisplayLayout.MaxColScrollRegions = 2;
			ulgrid.DisplayLayout.MaxRowScrollRegions = 2;
			// Together with the button indicator below, lets users pin columns with a header
			// button.
			ulgrid.DisplayLayout.UseFixedHeaders = true;
			
			ulgrid.DisplayLayout.Override.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
			ulgrid.DisplayLayout.Override.HeaderAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
			ulgrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
			// Rows are at least 21 pixels high.
			ulgrid.DisplayLayout.Override.MinRowHeight = 21;
			
			// Row selectors show each row's visible position number.
			ulgrid.DisplayLayout.Override.RowSelectorNumberStyle= Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.VisibleIndex;
			ulgrid.DisplayLayout.Override.RowSelectors= Infragistics.Win.DefaultableBoolean.True;

			ulgrid.Font = new  Font("宋体",9f);
			// The layout appearance font is also set to 9 points, so cell text matches the control
			// font.
			ulgrid.DisplayLayout.Appearance.FontData.SizeInPoints=9f;
			// Band colours depend on the band count at load time. Grids with zero or three or more
			// bands get no header colours, and bands added later are not coloured.
			if (ulgrid.DisplayLayout.Bands.Count == 1)
			{
				ulgrid.DisplayLayout.Override.HeaderAppearance.BackColor =  Color.LightSteelBlue ;
				ulgrid.DisplayLayout.Override.RowSelectorAppearance.BackColor =  Color.LightSteelBlue ;
				ulgrid.DisplayLayout.Override.RowAlternateAppearance.BackColor =  Color.GhostWhite ;
			}
			else if (ulgrid.DisplayLayout.Bands.Count == 2)
			{
				// With two bands, colours are set per band. The parent band uses plain colours and
				// gray rows.
				ulgrid.DisplayLayout.Bands[0].Override.HeaderAppearance.BackColor =  Color.LightSteelBlue ;
				ulgrid.DisplayLayout.Bands[0].Override.RowSelectorAppearance.BackColor =  Color.LightSteelBlue ;
				ulgrid.DisplayLayout.Bands[0].Override.RowAppearance.BackColor =  Color.LightGray ;
        
				// The child band uses a vertical gradient between two RGB colours for headers and
				// row selectors. The darker one is reused for row borders.
				ulgrid.DisplayLayout.Bands[1].Override.HeaderAppearance.BackColor =  Color.FromArgb(233,242,199) ;
				ulgrid.DisplayLayout.Bands[1].Override.HeaderAppearance.BackColor2= Color.FromArgb(170,184,131);
				ulgrid.DisplayLayout.Bands[1].Override.HeaderAppearance.BackGradientStyle=Infragistics.Win.GradientStyle.Vertical ;
				ulgrid.DisplayLayout.Bands[1].Override.RowSelectorAppearance.BackColor= Color.FromArgb(233,242,199);
				ulgrid.DisplayLayout.Bands[1].Override.RowSelectorAppearance.BackColor2= Color.FromArgb(170,184,131);
				ulgrid.DisplayLayout.Bands[1].Override.RowSelectorAppearance.BackGradientStyle=Infragistics.Win.GradientStyle.Vertical ;
				ulgrid.DisplayLayout.Bands[1].Override.RowAppearance.BorderColor=Color.FromArgb(170,184,131);
			}
		}

		/// <summary>
		/// AddOperateHistoryRec
		/// </summary>
		/// <param name="sAction"></param>
		/// <param name="sTableName"></param>
		/// <param name="sPKVals"></param>
		/// <param name="sMemo"></param>
		protected void AddOperateHistoryRec(string sAction,string sTableName,string sPKVals,string sMemo)
		{
			try
			{
				// strResult is passed by reference to the remote call; nothing here reads it
				// afterwards.
				string strResult = "";

				// The login name comes from the client's shared session user info.
				string strLoginName = ClientCommon._UserInfo.UserName;
				// Takes the first address resolved for the local host name. If the list is empty,
				// indexing throws, and the catch below passes that on to the caller.
				string strIP = System.Net.Dns.Resolve(System.Net.Dns.GetHostName()).AddressList[0].ToString();

				// The array order (login, IP, action, table, key values, memo) must match the
				// parameter order the remote method expects.
				object[] obj=new object[]
					{
						strLoginName,strIP,sAction,sTableName,sPKVals,sMemo
					};
				// Names the remote service, the server-side class and the method that stores the
				// history record.
				ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation",
					"Core.TelreNex.Server.ZLGL.GongYiFuZhu_Base_Info",
					"AddOperateHistoryRec",obj,ref strResult);  
			}
			catch (Exception ex)
			{
				// Unlike the styling errors, a failed history record is rethrown, so derived
				// screens must handle it.
				throw ex;
			}
		}
	}
}
