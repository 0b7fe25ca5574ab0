/*
 * Code-behind for the schedules tab of the sewer service inspection update page. It declares the
 * grid, column and tab page fields bound to the markup's controls by ID. It wires an empty
 * Page_Load to the Load event during OnInit. No code here fills the grids.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.Common;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.AssetManagement;
using Welririx.UI.Web;
using Welririx.UI.Web.UCCSearch;
using Welririx.UI.Web.Util;
namespace Welririx.AssetManagement.Sewer
{
    public class SMSUpdateServiceInsp_Schedules : System.Web.UI.UserControl
    {
        /// <summary>
        /// Each field name must match a control ID in the markup for ASP.NET to assign it; a
        /// mismatched field stays null.
        /// </summary>
        protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
        protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
        protected Welririx.UI.Web.Controls.Grid gEmpSchedule;
        protected Welririx.UI.Web.Controls.Grid gSMSSchedule;
        protected Welririx.UI.Web.Controls.Grid gPeqSchedule;
        protected Welririx.UI.Web.Controls.Grid gEqSchedule;
        protected Welririx.UI.Web.Controls.Grid gVehSchedule;
        protected Welririx.UI.Web.Controls.Grid gFeqSchedule;
        protected Welririx.UI.Web.Controls.TabPage tpInfo;

        #region Event handlers

        private void Page_Load(object sender, EventArgs e)
        {

        }

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// The Load handler is attached before base.OnInit raises the Init event, ahead of the Load
        /// phase.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            base.OnInit(e);
        }
        
        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
    }
}
