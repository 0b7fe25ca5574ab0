/*
 * Configures the base observation-creation applet for sewer service inspections. It names the
 * sewer-specific search applets and object monikers to use, and it registers one extra component
 * after the base defaults are set.
 */
using Welririx.Core;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
	public class SPLCreateServiceInspObsApplet : Welririx.AssetManagement.AssetCreateServiceInspObsApplet
	{	
		/// <summary>
		/// The severity and observation entries name SPLServiceObsSeveritySearchApplet and
		/// SPLServiceObsSearchApplet in this namespace, so the two sets of names must be kept in
		/// step.
		/// </summary>
		protected override string m_APP_SEVERSEARCH	{ get{ return "Welririx.AssetManagement.Sewer.SPLServiceObsSeveritySearchApplet"; } }
		protected override string m_APP_OBSSEARCH	{ get{ return "Welririx.AssetManagement.Sewer.SPLServiceObsSearchApplet"; } }
		protected override string m_APP_COMPTYPESEARCH		{ get{ return "Welririx.AssetManagement.Sewer.SPLCompTypeSearchApplet"; } }
		protected override string m_MON_SERVINSPTYPEOBS	{ get { return "Welririx.AssetManagement.Sewer.SPLServiceInspectionTypeObservation"; } }
		protected override string m_MON_SERVINSPTYPESEV	{ get { return "Welririx.AssetManagement.Sewer.SPLServiceInspectionTypeObSeverity"; } }
		protected override string m_MON_SERVINSP		{ get { return "Welririx.AssetManagement.Sewer.SPLServiceInspection"; } }
		protected override string m_MON_SAMPLEUNIT		{ get { return "Welririx.AssetManagement.Sewer.SPLInspectionSampleUnit"; } }

		protected override Result SetDefaultValues()
		{
			// The base defaults are set first so that the added component joins them, and the base
			// call's result is returned unchanged.
			Result functionResult = base.SetDefaultValues();

			CompList.Add( "Welririx.AssetManagement.Sewer.SPLServiceInspectionObservation", "ServiceInspObservation" );			

			return functionResult;
		}
	}
}
