using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Property;

namespace Welririx.AssetManagement.Sewer{
	/// <summary>
	///		Location view of a sewer node.
	/// </summary>
	public class SNDViewer_Location : System.Web.UI.UserControl
	{
		protected EditBox EBArea;
		protected EditBox EBSubArea;
		protected EditBox EBDistrict;
		protected EditBox EBLocation;
		protected EditBox EBMapNumber;
		protected EditBox EBParcel;
		protected EditBox EBXCoordinate;
		protected EditBox EBYCoordinate;
		protected EditBox EBZCoordinate;
		protected Welririx.Property.AddressControl uccAddress;
		protected GroupBox GroupBox2;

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
