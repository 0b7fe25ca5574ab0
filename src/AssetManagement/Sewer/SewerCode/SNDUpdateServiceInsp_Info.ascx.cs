using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	///		Info tab of the sewer node service inspection.
	/// </summary>
	public class SNDUpdateServiceInsp_Info : System.Web.UI.UserControl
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
		protected GroupBox GroupBox2;
		protected TabPage tpInfo;

		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		///		Restores designer generated code..
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}
