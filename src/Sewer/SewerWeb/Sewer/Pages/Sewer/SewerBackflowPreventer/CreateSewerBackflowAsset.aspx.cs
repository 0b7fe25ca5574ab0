/*
 * Code-behind for a page that declares protected fields for two navigation bars, a set of edit
 * boxes (coordinates, parcel, map number, location, district, area, sub-area, description, unit
 * ID), two group boxes, an address control and a bind-override control, which ASP.NET assigns from
 * the controls with matching IDs in the page markup. The class has no logic of its own. OnInit
 * wires an empty Load handler and then lets the base page initialize, so the page's behaviour
 * comes from the markup and the base page class.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Welririx.UI.Web.Controls;
using Welririx.AssetManagement.Web;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Security;
using Welririx.Core.User;
using Welririx.Common;
using Welririx.Common.GridControls;
using Welririx.Common.SearchControls;



namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// CreateSewerBackflowAsset.
	/// </summary>
	public class CreateSewerBackflowAsset : Welririx.UI.Web.Controls.Page
	{
		protected Welririx.UI.Web.Controls.NavigationBar NBCreateAsset;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.EditBox EBZCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBYCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBXCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBParcel;
		protected Welririx.UI.Web.Controls.EditBox EBMapNumber;
		protected Welririx.UI.Web.Controls.EditBox EBLocation;
		protected Welririx.UI.Web.Controls.EditBox EBDistrict;
		protected Welririx.UI.Web.Controls.EditBox EBSubArea;
		protected Welririx.UI.Web.Controls.EditBox EBArea;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
		protected Welririx.UI.Web.Controls.EditBox EBAssetDescription;
		protected Welririx.UI.Web.Controls.EditBox EBUnitID;
		protected Welririx.Property.AddressControl uccAddress;
		protected Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;



		/// <summary>
		/// Empty handler that InitializeComponent attaches to Load; per-request work would go here.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Raises the System.Web.UI.Control#Init event.
		/// </summary>
		/// <param name="e">Event Arguments</param>
		protected override void OnInit(EventArgs e)
		{
			// Runs before base.OnInit, so the Load subscription is in place before the base page
			// raises Init.
			InitializeComponent();
			base.OnInit(e);
		}

		/// <summary>
		/// Required method for Designer support.
		/// Do not modify the contents of this method
		/// with the source code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
	}
}
