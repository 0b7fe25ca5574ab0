/*
 * Code-behind for a sewer register lookup user control. The protected fields stand for its search
 * edit boxes, status drop-down, result grid, map coordinator and layout controls, and the only
 * wiring is a Load handler with an empty body.
 */
using System;

namespace Welririx.AssetManagement.Sewer
{
    using Welririx.UI.Web.Controls;

    /// <summary>
    /// Being abstract, it serves only as the base of the class ASP.NET generates from the matching
    /// .ascx markup, which fills these fields from the controls with the same IDs.
    /// </summary>
    public abstract class SewerRegisterLookup : System.Web.UI.UserControl
    {
        protected EditBox EBLocation;
        protected EditBox EBSubArea;
        protected EditBox EBMapNo;
        protected SearchRange SearchRange1;
        protected Label Label1;
        protected EditBox EBDistrict;
        protected EditBox EBArea;
        protected EditBox EBComponentID;
        protected EditBox EBComponentType;
        protected Grid gdSearch;
        protected EditBox EBServiceStatus;
        protected EditBox ebDescription;
        protected UserControlContainer UserControlContainer2;
        protected Label lblAddress;
        protected NavigationBar NavigationBar1;
        protected SearchGridLayout SearchGridLayout1;
        protected EditBox EBPumpID;
        protected EditBox EBPumpType;
        protected EditBox EBMeterID;
        protected EditBox EBMeterType;
        protected GridMapCoordinatorControl GridMapCoordinatorControl1;
        protected DropDownBox ddbStatus;
        protected GroupBox GroupBox1;
        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent runs before base.OnInit, so the Load handler is attached before the
        /// base Init processing.
        /// </summary>
        protected override void OnInit(System.EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            this.InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary> 
        private void InitializeComponent()
        {
            this.Load += new EventHandler(this.Page_Load);
        }
        #endregion
        private void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
