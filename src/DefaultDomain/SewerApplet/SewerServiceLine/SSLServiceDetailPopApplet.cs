/*
 * Configures the shared detail popup applet for sewer service lines with the detail moniker and
 * two companion applet names. It registers the detail component in CompList after the base
 * defaults.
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
	///      <para>Filename:  SSLServiceDetailPopApplet.cs</para>
	///</summary>
	#endregion
	public class SSLServiceDetailPopApplet : AssetServiceDetailPopApplet
	{
		#region Monikers

		#region General monikers
		protected override string m_MON_SERVINSPDETAIL
		{
			get
			{
				// The same moniker that SSLServiceDetailPageSelectApplet returns as its m_MONIKER.
				return "Welririx.AssetManagement.Sewer.SSLServiceInspectionDetail";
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
				// Both applet names below are repeated in SSLServiceObsDetailPopApplet, which uses
				// the same page-select and create-detail applets.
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

		#region Methods
		#region Initialisation
		protected override Result SetDefaultValues()
		{
			Result res = base.SetDefaultValues ();
			// Added after the base defaults, and the base Result is returned unchanged by the Add.
			CompList.Add("Welririx.AssetManagement.Sewer.SSLServiceInspectionDetail", "ServiceInspDetail");
			return res;
		}
		#endregion

		#endregion
	}
}
