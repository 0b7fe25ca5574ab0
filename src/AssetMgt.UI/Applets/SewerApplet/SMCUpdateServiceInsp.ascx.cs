/*
 * Code-behind for the sewer service inspection update user control. It declares the server
 * controls from the markup and hooks an empty Page_Load, so the control has no logic of its own.
 * ASP.NET sets each protected field to the markup control that has the same ID.
 */
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Collections;
using Welririx.Core.Resource;
using Welririx.Core.Security;
using Welririx.Property;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using System;
using System.Data.SqlClient;
using System.Web.UI.WebControls;

namespace Welririx.AssetManagement.Sewer
{
    public class SMCUpdateServiceInsp : System.Web.UI.UserControl
    {
        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent runs before base.OnInit so Page_Load is attached before the
        /// control's Load event is raised.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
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

        /// <summary>
        /// ASP.NET binds these fields by ID. If a field is renamed without changing the markup ID,
        /// that field stays null.
        /// </summary>
        protected EditBox ebInspKey;
        protected EditBox inspTypeEditBox;
        protected AssetControl ACAsset;
        protected EditBox assetLengthEditBox;
        protected DropDownBox ddbLengthUOM;
        protected EditBox assetWidthEditBox;
        protected DropDownBox ddbWidthUOM;
        protected Welririx.UI.Web.Controls.Button infoButton;
        protected GroupBox GroupBox1;
        protected EditBox scheduledDateEditBox;
        protected EditBox crewEditBox;
        protected EditBox startDateEditBox;
        protected EditBox completedDateEditBox;
        protected EditBox expireDateEditBox;
        protected EditBox crewLeaderEditBox;
        protected EditBox completedByEditBox;
        protected GroupBox GroupBox2;
        /// <summary>
        /// GridIndexes and the date, crew and plan edit boxes also appear on the separate Info tab
        /// control, which uses the same field names.
        /// </summary>
        protected Grid GridIndexes;
        protected AttachmentsCtl AttachmentsCtl1;
        protected HTMLComments HTMLComments1;
        protected EditBox ebUsageReading;
        protected Grid gdSafetyMessage;
        protected EditBox ebPlanKey;
        protected GroupBox CommentGroupBox;
    }
}
