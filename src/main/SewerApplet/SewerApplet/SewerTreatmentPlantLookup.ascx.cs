/*
 * Abstract code-behind for the sewer treatment plant lookup user control. ASP.NET assigns its
 * protected fields from markup controls with the same IDs. These are search boxes for plant ID,
 * type, status, description and location fields, a status dropdown, a search range, the result
 * grid with its map coordinator, and layout controls. The only behaviour attaches an empty
 * Page_Load handler during OnInit. Being abstract, the class is used through the control class
 * that ASP.NET generates from its markup.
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
    public abstract class SewerTreatmentPlantLookup : System.Web.UI.UserControl
    {
        /// <summary>
        /// ASP.NET assigns each field only when a markup control has the same ID; a field with no
        /// matching control stays null.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBLocation;

        protected Welririx.UI.Web.Controls.EditBox EBSubArea;

        protected Welririx.UI.Web.Controls.EditBox EBMapNo;

        protected Welririx.UI.Web.Controls.EditBox EBDistrict;

        protected Welririx.UI.Web.Controls.EditBox EBArea;

        protected Welririx.UI.Web.Controls.EditBox EBSpecialInstructions;

        protected Welririx.UI.Web.Controls.EditBox EBPlantID;

        protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;

        protected Welririx.UI.Web.Controls.EditBox EBPlantType;

        protected Welririx.UI.Web.Controls.Label Label1;

        protected Welririx.UI.Web.Controls.SearchRange SearchRange1;
        
        protected Welririx.UI.Web.Controls.GridColumn gridColumn1;

        protected Welririx.UI.Web.Controls.Grid gdSearch;

        protected Welririx.UI.Web.Controls.UserControlContainer UserControlContainer2;

        protected Welririx.UI.Web.Controls.Label lblAddress;

        protected Welririx.UI.Web.Controls.EditBox EBDescription;

        protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;

        protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;

        /// <summary>
        /// Works together with gdSearch, the search result grid declared above.
        /// </summary>
        protected Welririx.UI.Web.Controls.GridMapCoordinatorControl GridMapCoordinatorControl1;

        protected Welririx.UI.Web.Controls.DropDownBox ddbStatus;

        protected Welririx.UI.Web.Controls.GroupBox GroupBox1;

        private void Page_Load(object sender, EventArgs e)
        {}

        protected override void OnInit(EventArgs e)
        {
			// InitializeComponent runs before base.OnInit, so Page_Load is attached before the
			// Load event fires.
			InitializeComponent(); 
			        
            base.OnInit(e);
            
        }

        private void InitializeComponent()
        {    
            this.Load += new EventHandler(this.Page_Load);

        }


    }
}
