/*
 * Declares the controls of the structural tab for a sewer asset viewer: edit boxes for unit, pipe,
 * depth, elevation, length, slope, joint, flow and manufacturer values, and drop-down boxes for
 * their units of measure. The control runs no logic of its own. OnInit attaches an empty Page_Load
 * handler to the Load event and then lets the base class raise Init, so any values shown come from
 * whatever fills these fields.
 */
using System;
using System.Web;
using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Summary description for SMNViewer_Structural.
	/// </summary>
	public class SMNViewer_Structural : System.Web.UI.UserControl
	{
		/// <summary>
		/// ASP.NET binds each protected field to the markup control whose ID matches its name, so
		/// renaming a field or a markup ID without the other leaves the field null.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBUnitType;
		protected Welririx.UI.Web.Controls.EditBox EBSurface;
		protected Welririx.UI.Web.Controls.EditBox EBCriticalrating;
		protected Welririx.UI.Web.Controls.EditBox EBPipeType;
		protected Welririx.UI.Web.Controls.EditBox EBPipeShape;
		protected Welririx.UI.Web.Controls.EditBox EBDiameter;
		protected Welririx.UI.Web.Controls.EditBox EBHeight;
		protected Welririx.UI.Web.Controls.EditBox EBDirFromUps;
		protected Welririx.UI.Web.Controls.EditBox EBDirFromDown;
		protected Welririx.UI.Web.Controls.EditBox EBUpsDepth;
		protected Welririx.UI.Web.Controls.EditBox EBDownDepth;
		protected Welririx.UI.Web.Controls.EditBox EBUpsInvertElev;
		protected Welririx.UI.Web.Controls.EditBox EBDwnInvertElev;
		protected Welririx.UI.Web.Controls.EditBox EBLength;
		protected Welririx.UI.Web.Controls.EditBox EBSlope;
		protected Welririx.UI.Web.Controls.EditBox EBJointType;
		protected Welririx.UI.Web.Controls.EditBox EBJointLength;
		protected Welririx.UI.Web.Controls.EditBox EBDesignFlow;
		protected Welririx.UI.Web.Controls.EditBox EBFrictionFactor;
		
		/// <summary>
		/// Each unit drop-down pairs with the edit box of the same quantity, for example ddbDiamUOM
		/// with EBDiameter.
		/// </summary>
		protected Welririx.UI.Web.Controls.DropDownBox ddbDiamUOM;
		protected Welririx.UI.Web.Controls.DropDownBox dbHeightUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbSlopeUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbUPDepthUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbDwnDepthUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbUpElevUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbDwnElevUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbJtLengthUOM;
		protected Welririx.UI.Web.Controls.EditBox ebGWLevel;
		protected Welririx.UI.Web.Controls.DropDownBox ddbGWLevelUOM;
		protected Welririx.UI.Web.Controls.EditBox ebManufacturer;
		
	
		/// <summary>
		/// Empty, so loading the control sets no control values.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent runs first, so the Load handler is already attached when the
			// base class raises Init.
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
