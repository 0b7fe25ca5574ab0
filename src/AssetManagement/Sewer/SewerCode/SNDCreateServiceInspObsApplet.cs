/*
 * Adapts the shared service inspection observation applet to sewer nodes by overriding its name
 * properties with fully qualified Sewer type names for inspections, observations, severities and
 * sample units. SetDefaultValues adds the sewer observation entry to the base component list.
 */
using System.Collections.Generic;
using Welririx.AssetManagement.Sewer;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Service Inspection Observation Applet.
	/// </summary>
	public class SNDCreateServiceInspObsApplet : AssetCreateServiceInspObsApplet
	{
		/// <summary>
		/// Names SNDServiceObsSeveritySearchApplet, whose search filters severities by the parent
		/// inspection type and by the observation code when one is set.
		/// </summary>
		protected override string m_APP_SEVERSEARCH
		{ get { return "Welririx.AssetManagement.Sewer.SNDServiceObsSeveritySearchApplet"; } }
		protected override string m_APP_OBSSEARCH
		{ get { return "Welririx.AssetManagement.Sewer.SNDServiceObsSearchApplet"; } }
		protected override string m_APP_COMPTYPESEARCH
		{ get { return "Welririx.AssetManagement.Sewer.SNDCompTypeSearchApplet"; } }
		protected override string m_MON_SERVINSPTYPEOBS
		{ get { return "Welririx.AssetManagement.Sewer.SNDServiceInspectionTypeObservation"; } }
		protected override string m_MON_SERVINSPTYPESEV
		{ get { return "Welririx.AssetManagement.Sewer.SNDServiceInspectionTypeObSeverity"; } }
		protected override string m_MON_SERVINSP
		{ get { return "Welririx.AssetManagement.Sewer.SNDServiceInspection"; } }
		protected override string m_MON_SAMPLEUNIT
		{ get { return "Welririx.AssetManagement.Sewer.SNDInspectionSampleUnit"; } }

		/// <summary>
		/// Set Default Component List
		/// </summary>
		/// <returns>
		/// Result object set to Success if no errors occur otherwise Failure.
		/// </returns>
		protected override Welririx.Core.Result SetDefaultValues()
		{
			// Base defaults run first so the sewer entry is added on top of them; the result
			// returned is the base result, unchanged by the Add.
			Welririx.Core.Result res = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Sewer.SNDServiceInspectionObservation", "ServiceInspObservation");

			return res;
		}
	}
}
