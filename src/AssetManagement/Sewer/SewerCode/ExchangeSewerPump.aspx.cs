using System;
using System.ComponentModel;
using System.Web;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Class for the Sewer Pump Asset Exchange User Control
	/// </summary>
	public class ExchangeSewerPump : Welririx.UI.Web.Controls.Page
	{
		protected TextTemplate ttRecordZeroReading;
		protected GroupArea ExchangeAssetInformationGroupArea;
		protected TextTemplate ttEstimateReading;
		protected GroupArea ExchangeRemovedAssetGroupArea;
		protected GroupArea ExchangeInstalledAssetGroupArea;
		protected EditBox ebInstalledDate;
		protected EditBox ebInstallableAssetReading;
		protected CheckBox chkInstallableAssetZeroReading;
		protected EditBox ebInstallableAssetId;
		protected CheckBox chkRemovableAssetZeroReading;
		protected EditBox ebRemovableAssetId;
		protected EditBox ebRemovableAssetReading;
		protected EditBox ebExchangeDate;
		protected EditBox ebRemovableAssetPosition;
		protected EditBox ebRemovableAssetAddress;
		protected EditBox ebRemovableAssetServiceStatus;
		protected TextTemplate ttOldAssetRecordZeroReading;
		protected NavigationBar nbExchangeSewerPump;
		protected EditBox ebInstallableServiceStatus;
		protected NavigationBar nbExchangeWaterMeter;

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
