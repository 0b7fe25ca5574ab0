/*
 * Configures the shared observation detail popup for sewer service lines.
 * SSLServiceInspTypeObsInfoApplet names this class as its popup.
 */
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Sewer
{
	#region Summary
	///<summary>
	///      <para>This applet is used to edit the parent attributes of an asset detail</para>
	///      <para>App Name:  AssetManagement.Sewer</para>
	///      <para>Filename:  SSLServiceObsDetailPopApplet.cs</para>
	///</summary>
	#endregion
	public class SSLServiceObsDetailPopApplet : AssetServiceObsDetailPopApplet
	{
		#region Monikers
		#region General monikers
		protected override string m_MON_SERVINSPOBS
		{
			get
			{
				// The inspection observation moniker, which SSLCreateServiceInspObsApplet
				// registers as ServiceInspObservation.
				return "Welririx.AssetManagement.Sewer.SSLServiceInspectionObservation";
			}
		}
		#endregion
		#endregion
	
		#region Applets

		#region General Applets
		protected override string m_APP_SERVINSPDETAILPAGESEL
		{
			get
			{					
				// The same page-select and create-detail applets as in SSLServiceDetailPopApplet,
				// so the observation and detail popups share them.
				return "Welririx.AssetManagement.Sewer.SSLServiceDetailPageSelectApplet";
			}

		}
		protected override string m_APP_SERVINSPCREATEDETAIL
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLCreateServiceTypeDetailApplet";			
			}
		}
		#endregion

		#endregion
	}
}
