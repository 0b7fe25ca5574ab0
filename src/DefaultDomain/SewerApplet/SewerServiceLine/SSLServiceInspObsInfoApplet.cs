/*
 * Holds SSLServiceInspTypeObsInfoApplet, which configures the shared observation type info applet
 * for sewer service lines with a moniker, a popup applet name and two CompList entries.
 */
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Sewer
{
	#region Summary
	///<summary>
	///      App Name:  AssetManagement.Sewer
	///		 File Name: SSLServiceInspTypeObsInfoApplet.cs
	///</summary>
	#endregion
	public class SSLServiceInspTypeObsInfoApplet : AssetServiceInspTypeObsInfoApplet
	{
		#region Monikers
		protected override string m_MON_SERVINSPTYPEOBS
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLServiceInspectionTypeObservation";
			}
		}
		#endregion

		#region Applets
		protected override string m_APP_SERVDETAILPOP
		{
			get
			{
				// Names SSLServiceObsDetailPopApplet, not the SSLServiceDetailPopApplet that
				// SSLCreateServiceTypeDetailApplet uses.
				return "Welririx.AssetManagement.Sewer.SSLServiceObsDetailPopApplet";
			}

		}
		#endregion

		#region Methods

		#region Initialisation
		protected override Result SetDefaultValues()
		{
			Result res = base.SetDefaultValues ();
			// Unlike the other applets, the names here come from the base members
			// m_CL_SERVINSPTYPEOBS and m_CL_OBSERVATION rather than literals, so they follow
			// whatever the base defines.
			CompList.Add("Welririx.AssetManagement.Sewer.SSLServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
			CompList.Add("Welririx.AssetManagement.Sewer.SSLServiceInspectionTypeObservation", m_CL_OBSERVATION);
			return res;
		}
		#endregion

		#endregion
	}
}
