/*
 * Code-behind for a lift station viewer control that holds the edit boxes for area, map, parcel
 * and coordinate fields, plus an address control and a group box. It reads and writes no values.
 * It only attaches an empty Page_Load to the Load event during OnInit.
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
    /// Summary description for SLSViewer_Location
    ///
    public  partial  class SLSViewer_Location : 
        System.Web.UI.UserControl 
    {

        #region Controls on this page

        protected EditBox EBArea;
        protected EditBox EBSubArea;
        protected EditBox EBDistrict;
        protected EditBox EBLocation;
        protected EditBox EBMapNumber;
        protected EditBox EBParcel;
        protected EditBox EBXCoordinate;
        protected EditBox EBYCoordinate;
        protected EditBox EBZCoordinate;
        /// <summary>
        /// Fully qualified because the Welririx.Property namespace has no using directive in this
        /// file.
        /// </summary>
        protected Welririx.Property.AddressControl uccAddress;
        protected GroupBox GroupBox2;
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
