using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.UI;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Class for the Sewer Pump Asset Create User Control
	/// </summary>
	public class CreateSewerPumpAsset : Welririx.UI.Web.Controls.Page
	{
		protected NavigationBar NavigationBar1;
		protected EditBox EBZCoordinate;
		protected EditBox EBYCoordinate;
		protected EditBox EBXCoordinate;
		protected EditBox EBParcel;
		protected EditBox EBMapNumber;
		protected EditBox EBLocation;
		protected EditBox EBDistrict;
		protected EditBox EBSubArea;
		protected EditBox EBArea;
		protected GroupBox GroupBox2;
		protected EditBox EBAssetDescription;
		protected EditBox EBUnitID;
		protected Welririx.Property.AddressControl uccAddress;
		protected UCCBindOverride uccBindOverride1;
		protected EditBox EBPosition;
		protected GroupBox GroupBox1;

		/// <summary>
		/// Page Load event handler.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code

		/// <summary>
		/// On Init event
		/// </summary>
		/// <param name="e">Event Arguments</param>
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
