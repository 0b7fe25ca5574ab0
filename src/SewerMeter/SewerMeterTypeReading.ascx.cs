namespace Welririx.AssetManagement.Sewer
{
    using System;

	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Configuration;
	using Welririx.Core.UserApi;
	using Welririx.Core.Search;
	using Welririx.UI.Web;
	using Welririx.UI.Web.Controls;

	/// <summary>
	///		Summary description for SewerMeterTypeReading.
	/// </summary>
	public class SewerMeterTypeReading : System.Web.UI.UserControl
	{
		protected Welririx.UI.Web.Controls.GroupArea gaRegister;
		protected Welririx.UI.Web.Controls.EditBox ebNumberOfDials;
		protected Welririx.UI.Web.Controls.EditBox ebNumberOfDecimals;
		protected Welririx.UI.Web.Controls.Label Label1;
		protected Welririx.UI.Web.Controls.Label lblRegisterReadingPrecision;
		protected Welririx.UI.Web.Controls.EditBox ebMultiplier;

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
