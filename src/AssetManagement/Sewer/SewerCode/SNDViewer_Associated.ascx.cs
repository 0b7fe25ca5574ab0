using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Sewer{
	/// <summary>
	///		Associated assets view of a sewer node.
	/// </summary>
	public class SNDViewer_Associated : System.Web.UI.UserControl
	{
		protected EditBox EBInstalledDate;
		protected EditBox EBExpireDate;
		protected EditBox EBExpiredBy;
		protected EditBox EBServiceStatus;
		protected EditBox EBOwnership;
		protected EditBox EBAsBuilt;
		protected AssetControl ACSewerMain;
		protected AssetControl ACSite;
		protected AssetControl ACComplex;
		protected AssetControl ACUsageArea;
		protected AssetControl ACStreetSegment;
		protected Grid gdSafetyMessage;
		protected AssetControl ACIntersection;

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
