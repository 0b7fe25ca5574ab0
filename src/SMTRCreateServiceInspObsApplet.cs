using Welririx.Core;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// A decendent of AssetCreateServiceInspObsApplet that overrides the SetDefaultValues function.
	/// </summary>
    public class SMTRCreateServiceInspObsApplet : AssetCreateServiceInspObsApplet
    {
		/// <summary>
		/// Pop applet for an observation service severity applet.
		/// This pop applet is opened when the information button is clicked.
		/// </summary>
		protected override string m_APP_SEVERSEARCH
		{
			get { return "Welririx.AssetManagement.Sewer.SMTRServiceObsSeveritySearchApplet"; }
		}

		/// <summary>
		/// Pop applet for an observation search applet.
		/// This pop applet is opened when the information button is clicked.
		/// </summary>
		protected override string m_APP_OBSSEARCH
		{
			get { return "Welririx.AssetManagement.Sewer.SMTRServiceObsSearchApplet"; }
		}

		/// <summary>
		/// Pop applet component type nocuously
		/// This pop applet is opened when the information button is clicked.
		/// </summary>
		protected override string m_APP_COMPTYPESEARCH
		{
			get { return "Welririx.AssetManagement.Sewer.SMTRCompTypeSearchApplet"; }
		}

		/// <summary>
		/// Moniker to return service inspection type observation.
		/// </summary>
		protected override string m_MON_SERVINSPTYPEOBS
		{
			get { return "Welririx.AssetManagement.Sewer.SMTRServiceInspectionTypeObservation"; }
		}

		/// <summary>
		/// Moniker to return service inspection type observation severity
		/// </summary>
		protected override string m_MON_SERVINSPTYPESEV
		{
			get { return "Welririx.AssetManagement.Sewer.SMTRServiceInspectionTypeObSeverity"; }
		}

		/// <summary>
		/// Moniker to return a new inspection.
		/// </summary>
		protected override string m_MON_SERVINSP
		{
			get { return "Welririx.AssetManagement.Sewer.SMTRServiceInspection"; }
		}

		/// <summary>
		/// Moniker to return a new inspection sample unit.
		/// </summary>
		protected override string m_MON_SAMPLEUNIT
		{
			get { return "Welririx.AssetManagement.Sewer.SMTRInspectionSampleUnit"; }
		}

		/// <summary>
		/// This function sets all the class level properties and component lists used by the applet. 
		/// It first calls the base class function and then sets its own values.
		/// </summary>
		/// <returns>A result object indicating whether the operation was successful or not.</returns>
		protected override Result SetDefaultValues()
		{
			Result r = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Sewer.SMTRServiceInspectionObservation", "ServiceInspObservation");

			return r;
		}
	}
}
