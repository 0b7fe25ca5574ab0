/*
 * Code-behind for the service-inspection lookup user control. ASP.NET assigns each protected field
 * from the markup control with the matching ID: the inspection type and number boxes, the asset
 * control, the scheduled and completed date ranges, and the result grid. Its only wiring attaches
 * an empty Page_Load handler during OnInit.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Query;
using Welririx.UI.Web.Controls;
using Welririx.UI.Controls;
using Welririx.Core.Language;

namespace Welririx.AssetManagement.Sewer
{
    public class SPLLookupServiceInsp : System.Web.UI.UserControl
    {

        #region Protected Controls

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

        private void Page_Load(object sender, EventArgs e)
        {}

        protected override void OnInit(EventArgs e)
        {
			// InitializeComponent runs before base.OnInit, so the Load handler is attached before
			// the Load event can fire.
			InitializeComponent(); 
			        
            base.OnInit(e);
            
        }

        private void InitializeComponent()
        {    
            this.Load += new EventHandler(this.Page_Load);

        }
    }
}
