/*
 * Code-behind for the sewer pump removal page. Its protected fields hold the page's controls: the
 * asset ID, removal and installed dates, service status, position, address, a reading, and the
 * zero-reading checkbox with its text template. Initialization subscribes the load handler before
 * the base page's own initialization runs.
 */
using System;
using System.Web;
using System.Web.Caching;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Welririx.AssetManagement.Sewer;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Sewer {
    public class RemoveSewerPump : Welririx.UI.Web.Controls.Page {
        /// <summary>
        /// ASP.NET assigns each protected field from the markup control whose ID matches the field
        /// name, so renaming a field without renaming its control leaves it null.
        /// </summary>
        protected Welririx.UI.Web.Controls.GroupArea GroupArea1;
        protected Welririx.UI.Web.Controls.NavigationBar nbRemoveAsset;
        protected Welririx.UI.Web.Controls.EditBox ebAssetID;
        protected Welririx.UI.Web.Controls.EditBox ebRemoveDate;
        protected Welririx.UI.Web.Controls.GroupArea gaAssetInformation;
        protected Welririx.UI.Web.Controls.EditBox ebServiceStatus;
        protected Welririx.UI.Web.Controls.GroupArea gaAssetInventory;
        protected Welririx.UI.Web.Controls.EditBox ebReading;
        protected Welririx.UI.Web.Controls.EditBox ebPosition;
        protected Welririx.UI.Web.Controls.EditBox ebAddress;
        protected Welririx.UI.Web.Controls.EditBox ebInstalledDate;
        protected Welririx.UI.Web.Controls.TextTemplate ttRecordZeroReading;
        protected Welririx.UI.Web.Controls.EditBox ebRemovalDate;
        protected Welririx.UI.Web.Controls.CheckBox chkZeroReading;
        protected Welririx.UI.Web.Controls.GroupArea gaUsageReading;

        protected override void OnInit(EventArgs e) {
            // The Load subscription is made here, during Init, so it is already attached when the
            // page raises Load later in the lifecycle.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent() {
            this.Load += new EventHandler(Page_Load);
        }

        /// <summary>
        /// Runs on every request, including postbacks, once the Load event fires.
        /// </summary>
        private void Page_Load(Object sender, EventArgs e) {
        }
    }
}
