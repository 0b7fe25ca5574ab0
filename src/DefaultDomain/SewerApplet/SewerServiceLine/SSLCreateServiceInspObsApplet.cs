/*
 * Configures the shared create-observation applet for sewer service lines by returning fixed
 * search-applet class names and data monikers. It then adds the observation component to CompList
 * after the base defaults. SSLUpdateServiceInspApplet names this class as its create-observation
 * applet.
 */
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;
using Welririx.Utility;

namespace Welririx.AssetManagement.Sewer
{
	///<summary>
	///      App Name:  AssetManagement.Sewer
	///		 File Name: SSLCreateServiceInspObsApplet.cs
	///</summary>
	public class SSLCreateServiceInspObsApplet : AssetCreateServiceInspObsApplet
	{
		#region Monikers

		#region Applets
		/// <summary>
		/// The four search applet names below match those in SSLCreateServiceInspApplet, so both
		/// screens open the same severity, observation, component-type and position search applets.
		/// </summary>
		protected override string m_APP_SEVERSEARCH
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLServiceObsSeveritySearchApplet";
			}
		}
		protected override string m_APP_OBSSEARCH
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLServiceObsSearchApplet";
			}
		}
		protected override string m_APP_COMPTYPESEARCH
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLCompTypeSearchApplet";
			}
		}
		protected override string m_APP_INSPOBSPOSSEARCH
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLInspObsPosSearchApplet";
			}
		}
		#endregion

		#region DataObjects
		protected override string m_MON_SERVINSPTYPEOBS
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLServiceInspectionTypeObservation";
			}
		}
		protected override string m_MON_SERVINSPTYPESEV
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLServiceInspectionTypeObSeverity";
			}
		}
		/// <summary>
		/// The same inspection moniker that m_MON_SERVINSP returns in SSLCreateServiceInspApplet.
		/// </summary>
		protected override string m_MON_SERVINSP
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLServiceInspection";
			}
		}
		protected override string m_MON_SAMPLEUNIT
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLInspectionSampleUnit";
			}
		}
		protected override string m_MON_SERVINSPOBSPOS
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLInspectionObservationPosition";
			}
		}
		#endregion

		#endregion

		#region Initialisation

		protected override Result SetDefaultValues()
		{
			Result res = base.SetDefaultValues ();
			// Added after base.SetDefaultValues runs. The returned Result is the base one,
			// untouched by the Add call.
			CompList.Add("Welririx.AssetManagement.Sewer.SSLServiceInspectionObservation", "ServiceInspObservation");
			return res;
		}
		#endregion
	}
}
