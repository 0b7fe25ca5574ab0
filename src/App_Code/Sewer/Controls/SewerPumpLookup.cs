/*
 * Declares, as protected fields, the controls of a search form: edit boxes, a status drop-down, a
 * search range, a results grid, a grid-to-map coordinator and a navigation bar. It adds no search,
 * paging or map behaviour of its own; its only logic subscribes an empty load handler during
 * initialisation.
 */
namespace Welririx.AssetManagement.Sewer
{
	using System;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using Welririx.Assets.Common;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Message.DataStructures;
	using Welririx.Property;
	using Welririx.Sewer;
	using Welririx.UI.Web;
	using Welririx.UI.Web.Controls;
	using Welririx.AssetManagement;

	public abstract class SewerPumpLookup : System.Web.UI.UserControl
	{
		protected EditBox EBLocation;
		protected EditBox EBSubArea;
		protected EditBox EBMapNo;
		protected SearchRange SearchRange1;
		protected Welririx.UI.Web.Controls.Label Label1;
		protected EditBox EBDistrict;
		protected EditBox EBArea;
		protected EditBox EBPumpID;
		protected EditBox EBPumpType;
		protected Grid gdSearch;
		protected EditBox EBServiceStatus;
		protected EditBox ebDescription;
		protected UserControlContainer UserControlContainer2;
		protected Welririx.UI.Web.Controls.Label lblAddress;
		protected NavigationBar NavigationBar1;
		protected SearchGridLayout SearchGridLayout1;
		protected GridMapCoordinatorControl GridMapCoordinatorControl1;
		protected DropDownBox ddbStatus;
		protected GroupBox GroupBox1;

		/// <summary>
		/// Empty, so loading the control runs none of its own code; anything added here runs on
		/// every request, postbacks included.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent runs before base.OnInit, so the Load subscription is in place before
		/// Load is raised.
		/// </summary>
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion
	}
}
