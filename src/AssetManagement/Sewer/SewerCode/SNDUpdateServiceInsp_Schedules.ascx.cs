using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	///		Schedules tab of the sewer node service inspection.
	/// </summary>
	public class SNDUpdateServiceInsp_Schedules : System.Web.UI.UserControl
	{
		protected GridColumn gcSafetyMessageKey;
		protected GridColumn gcSortOrder;
		protected Grid gEmpSchedule;
		protected Grid gSNDSchedule;
		protected Grid gPeqSchedule;
		protected Grid gEqSchedule;
		protected Grid gVehSchedule;
		protected Grid gFeqSchedule;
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
