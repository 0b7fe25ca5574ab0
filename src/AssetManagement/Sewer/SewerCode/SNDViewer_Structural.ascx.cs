using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Sewer{
	/// <summary>
	///		Structural view of a sewer node.
	/// </summary>
	public class SNDViewer_Structural : System.Web.UI.UserControl
	{
		protected EditBox EBUnitType;
		protected EditBox EBModelNumber;
		protected EditBox EBSerialNumber;
		protected EditBox EBDistanceFromEndpoint;
		protected Welririx.UI.Web.Controls.Label Label1;
		protected EditBox ebManufacturer;
		protected DropDownBox ddbDistUOM;
		protected DropDownBox ddbDirection;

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
