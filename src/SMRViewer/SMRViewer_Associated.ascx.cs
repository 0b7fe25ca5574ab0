/*
 * Declares the edit boxes and the safety-message grid of an associated-details user control, so
 * that controls in the markup with matching IDs bind to these fields. The class has no logic of
 * its own. Its only behaviour is attaching an empty Page_Load handler during OnInit.
 */
namespace Welririx.AssetManagement.Sewer
{
    using System;
    using System.Web;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using Welririx.Applet.Common;
    using Welririx.AssetManagement;
    using Welririx.Core;
    using Welririx.UI.Web.Controls;
    using Welririx.UI.Web.Events;
    
	public class SMRViewer_Associated : System.Web.UI.UserControl
	{
		protected Welririx.UI.Web.Controls.EditBox EBManufactured;
		protected Welririx.UI.Web.Controls.EditBox EBPurchased;
		protected Welririx.UI.Web.Controls.EditBox EBInstalled;
		protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
		protected Welririx.UI.Web.Controls.EditBox EBOwnership;
		protected Welririx.UI.Web.Controls.EditBox EBAsBuilt;
		protected Welririx.UI.Web.Controls.EditBox EBUnitType;
		protected Welririx.UI.Web.Controls.EditBox ebManufacturer;
		protected Welririx.UI.Web.Controls.EditBox EBModelNo;
		protected Welririx.UI.Web.Controls.EditBox EBSerialNo;
		protected Welririx.UI.Web.Controls.EditBox ebDials;
		protected Welririx.UI.Web.Controls.EditBox EBExpireDate;
		/// <summary>
		/// Nothing in this class fills this grid, so its rows depend on whatever code sets its
		/// data.
		/// </summary>
		protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
        protected Welririx.UI.Web.Controls.EditBox EBExpiredBy;

		private void Page_Load(object sender, System.EventArgs e)
		{
		}
        protected override void OnInit(EventArgs e)
        {
            // The Load handler is attached before base.OnInit runs, which puts it in place before
            // the Load event can fire.
            InitializeComponent();
            base.OnInit(e);
        }

		private void InitializeComponent()
		{    
            this.Load += new System.EventHandler(this.Page_Load);
		}
    }
}
