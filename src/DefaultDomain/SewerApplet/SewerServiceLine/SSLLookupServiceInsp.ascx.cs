/*
 * Code-behind for the sewer service line inspection lookup control, which
 * SSLLookupServiceInspApplet loads through its PageUrl.
 */
using System;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.Core.Data;
using Welririx.Core;

namespace Welririx.AssetManagement.Sewer
{
	#region Summary
	/// App Name:	AssetManagement.Sewer
	/// File Name:	SSLLookupServiceInsp.ascx.cs
	#endregion
		
	public class SSLLookupServiceInsp : System.Web.UI.UserControl
	{
		#region Page Load Event
	
		protected override void OnInit(EventArgs e)
		{
			// Load is wired up during Init, before the base Init runs, so Page_Load is attached
			// before the Load event is raised.
			InitializeComponent();
			base.OnInit (e);
		}

		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}

		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#endregion
		#region Form Controls
		/// <summary>
		/// These protected fields bind by ID to the controls declared in the matching ascx markup,
		/// so renaming a field needs the same change there.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
		protected Welririx.UI.Web.Controls.AssetControl acAsset;
		protected Welririx.UI.Web.Controls.SearchRange srSchedDate;
		protected Welririx.UI.Web.Controls.SearchRange srCompDate;
		protected Welririx.UI.Web.Controls.Grid gLookupInsp;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.EditBox ebInspNum;
		protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
		#endregion
	}
}
