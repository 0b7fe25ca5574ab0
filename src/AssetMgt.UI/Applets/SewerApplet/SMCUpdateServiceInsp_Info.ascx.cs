/*
 * Declares the server controls for the information tab of the sewer service inspection update
 * screen. Beyond hooking an empty Page_Load it has no logic, and ASP.NET binds each protected
 * field to the markup control with the same ID.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;
using Welririx.Core.Data.Collections;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.Core.Resource;
using Welririx.UI.Web.Support;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
	public class SMCUpdateServiceInsp_Info : System.Web.UI.UserControl
	{

        protected Grid GridIndexes;

        protected GridColumn gcSafetyMessageKey;
        protected GridColumn gcSortOrder;
        protected EditBox ebPlanKey;
        protected EditBox completedByEditBox;
        protected EditBox crewLeaderEditBox;
        protected EditBox expireDateEditBox;
        protected EditBox completedDateEditBox;
        protected EditBox startDateEditBox;
        protected EditBox crewEditBox;
        protected EditBox scheduledDateEditBox;
        private void Page_Load(object sender, System.EventArgs e)
		{
            
		}

       /// <summary>
       /// InitializeComponent runs before base.OnInit so Page_Load is attached before the Load
       /// event is raised.
       /// </summary>
       override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);

        }       


		protected GroupBox GroupBox2;
		protected TabPage tpInfo;
	}
}
