/*
 * Code-behind for a lift station viewer control holding edit boxes for unit, model, serial, wet
 * well, overflow and pump values, with drop-downs for units of measure. It loads and saves no
 * data. It only declares these controls and attaches an empty Page_Load handler during OnInit.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.Core;
using Welririx.Core.Session;
using Welririx.Core.Configuration;
using Welririx.Core.Navigation;
using Welririx.Core.Resource;
using Welririx.Core.UI;
using Welririx.Core.Environment;
using Welririx.Core.Business;
using Welririx.Core.Preferences;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web;
using Welririx.Werx;
using Welririx.Knowledge;
using Welririx.AssetManagement;

// Namespace Implementation - User code below this line
namespace Welririx.AssetManagement.Sewer
{
    ///
    /// Summary description for SLSViewer_Structural
    ///
    public  partial  class SLSViewer_Structural : 
        System.Web.UI.UserControl 
    {

        #region Controls on this page

        protected EditBox EBUnitType;
        protected EditBox EBModelNo;
        protected EditBox EBSerialNo;
        protected EditBox EBWetWellVolume;
        protected EditBox EBWetWellElevation;
        protected EditBox EBOverflowElevation;
        protected EditBox EBNoOfPumps;
        protected EditBox EBPumpCapacity;
        protected DropDownBox ddbWWVolUOM;
        protected DropDownBox ddbWWElevUOM;
        protected DropDownBox ddbOFElevUOM;
        protected DropDownBox ddbCapUOM;
        protected DropDownBox ddbSizeUOM;
        /// <summary>
        /// Declared after the drop-downs, but the order of these fields has no effect on the page
        /// layout, which comes from the markup.
        /// </summary>
        protected EditBox EBPumpDischargeSize;
        #endregion

        #region Page_Load
        ////
        //// Page Load event.
        ////
        private void Page_Load(object sender, System.EventArgs e)
        {
        }
        #endregion

        #region Web Form Designer generated code
        ////
        // OnInit handler - Initialize component
        ////
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent runs before base.OnInit, so the Load handler is attached before
            // the init stage finishes and before Load can fire.
            base.OnInit(e);
        }

        ////
        // Initialize control - wire up event handlers
        ////
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
    }
}
