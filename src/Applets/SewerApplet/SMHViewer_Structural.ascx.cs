/*
 * Code-behind that declares the edit boxes, check boxes and drop-down boxes of the structural
 * section as protected fields, so ASP.NET can bind them to controls with matching IDs in the
 * markup. It adds no behaviour beyond an empty Load handler.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace Welririx.AssetManagement.Sewer{
	/// <summary>
	///		Web user control for the structural section on the asset viewer's asset detail tab.
	/// </summary>
	public class SMHViewer_Structural : System.Web.UI.UserControl
	{
		protected Welririx.UI.Web.Controls.EditBox EBUnitType;
		protected Welririx.UI.Web.Controls.EditBox EBSurfaceCover;
		protected Welririx.UI.Web.Controls.EditBox EBDepth;
		protected Welririx.UI.Web.Controls.EditBox EBCoverDiameter;
		protected Welririx.UI.Web.Controls.EditBox EBBarrelDiameter;
		protected Welririx.UI.Web.Controls.EditBox EBDistanceToHydrant;
		protected Welririx.UI.Web.Controls.EditBox EBCoverType;
		protected Welririx.UI.Web.Controls.EditBox EBFrameType;
		protected Welririx.UI.Web.Controls.EditBox EBRingsMaterial;
		protected Welririx.UI.Web.Controls.EditBox EBConeType;
		protected Welririx.UI.Web.Controls.EditBox EBWallMaterial;
		protected Welririx.UI.Web.Controls.EditBox EBBenchType;
		protected Welririx.UI.Web.Controls.EditBox EBChannelType;
		protected Welririx.UI.Web.Controls.EditBox EBBaseType;
		protected Welririx.UI.Web.Controls.EditBox EBStepsMaterial;
		protected Welririx.UI.Web.Controls.CheckBox CBIsMetered;
		/// <summary>
		/// The four unit drop-downs have names that match EBDepth, EBCoverDiameter,
		/// EBBarrelDiameter and EBDistanceToHydrant, but nothing in this class ties each one to its
		/// box.
		/// </summary>
		protected Welririx.UI.Web.Controls.DropDownBox ddbDepthUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbCDiamUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbBDiamUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbDistUOM;
		protected Welririx.UI.Web.Controls.CheckBox CBIsDropManhole;
		
		#region Web Form Designer generated code
		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// Calling base.OnInit after InitializeComponent keeps the generated pattern, so
			// handlers are attached before the base class raises Init.
			base.OnInit(e);
		}
		
		private void InitializeComponent()
		{
			this.Load += new System.EventHandler(this.Page_Load);
		}

		private void Page_Load(object sender, System.EventArgs e)
		{
		}
		#endregion
	}
}
