/*
 * Declares a user control made of edit boxes and drop-down boxes, and during initialization hooks
 * an empty handler to its Load event, so it holds no logic of its own.
 */
using System;
using System.Web;
using System.ComponentModel;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Sewer
{
	public class SPViewer_Structural : System.Web.UI.UserControl
	{
		/// <summary>
		/// Each protected field is bound by ASP.NET to the markup control whose ID matches, and the
		/// code here never reads or writes any of them.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBUnitType;
		protected Welririx.UI.Web.Controls.EditBox EBModelNo;
		protected Welririx.UI.Web.Controls.EditBox EBSerialNo;
		protected Welririx.UI.Web.Controls.EditBox EBMotorSerialNo;
		protected Welririx.UI.Web.Controls.EditBox EBDischarge;
		protected Welririx.UI.Web.Controls.EditBox EBFlow;
		protected Welririx.UI.Web.Controls.EditBox EBTrim;
		protected Welririx.UI.Web.Controls.EditBox EBRpms;
		protected Welririx.UI.Web.Controls.EditBox EBTotalDynamic;
		protected Welririx.UI.Web.Controls.EditBox EBAveMonthlyUsage;
		protected Welririx.UI.Web.Controls.DropDownBox ddbPipeSizeUOM;
		protected Welririx.UI.Web.Controls.EditBox ebFlowUOM;
		protected Welririx.UI.Web.Controls.EditBox ebAmuUOM;
		protected Welririx.UI.Web.Controls.EditBox ebTotUsageUOM;
		protected Welririx.UI.Web.Controls.EditBox EBExpectedLife;
		protected Welririx.UI.Web.Controls.DropDownBox ddbExpLifeUOM;
		protected Welririx.UI.Web.Controls.EditBox EBMTBF;
		protected Welririx.UI.Web.Controls.DropDownBox ddbMtbfUOM;
		protected Welririx.UI.Web.Controls.EditBox EBTotalUsage;

		/// <summary>
		/// Runs on every request's Load event but does nothing, so removing the subscription would
		/// change no behaviour.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// The handler is attached before base initialization finishes, which keeps it in place
			// well before Load fires.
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
	}
}
