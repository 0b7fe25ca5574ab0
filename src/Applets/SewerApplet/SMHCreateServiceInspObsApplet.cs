/*
 * Specialises the generic service-inspection-observation creation applet for sewer manholes. It
 * overrides each type-name property with an SMH fully qualified class name, and adds one more
 * component entry once the base defaults are set.
 */
namespace Welririx.AssetManagement.Sewer
{
	public class SMHCreateServiceInspObsApplet : Welririx.AssetManagement.AssetCreateServiceInspObsApplet
	{
		/// <summary>
		/// Each property returns a constant fully qualified type name as a plain string, so a
		/// misspelled namespace or class name here is not caught at compile time.
		/// </summary>
		protected override string m_APP_SEVERSEARCH { get{ return "Welririx.AssetManagement.Sewer.SMHServiceObsSeveritySearchApplet"; } }
		protected override string m_APP_OBSSEARCH { get{ return "Welririx.AssetManagement.Sewer.SMHServiceObsSearchApplet"; } }
		protected override string m_APP_COMPTYPESEARCH { get{ return "Welririx.AssetManagement.Sewer.SMHCompTypeSearchApplet"; } }
		protected override string m_APP_INSPOBSPOSSEARCH { get{ return "Welririx.AssetManagement.Sewer.SMHInspObsPosSearchApplet"; } }
		protected override string m_MON_SERVINSPTYPEOBS { get{ return "Welririx.AssetManagement.Sewer.SMHServiceInspectionTypeObservation"; } }
		protected override string m_MON_SERVINSPTYPESEV { get{ return "Welririx.AssetManagement.Sewer.SMHServiceInspectionTypeObSeverity"; } }
		protected override string m_MON_SERVINSP { get{ return "Welririx.AssetManagement.Sewer.SMHServiceInspection"; } }
		protected override string m_MON_SAMPLEUNIT { get{ return "Welririx.AssetManagement.Sewer.SMHInspectionSampleUnit"; } }
		protected override string m_MON_SERVINSPOBSPOS { get{ return "Welririx.AssetManagement.Sewer.SMHInspectionObservationPosition"; } }
		protected override Welririx.Core.Result SetDefaultValues()
		{
			// The base defaults are set up first, and their result is returned as is; the Add
			// below does not change it.
			Welririx.Core.Result result = base.SetDefaultValues();
			
			CompList.Add("Welririx.AssetManagement.Sewer.SMHServiceInspectionObservation","ServiceInspObservation");
			
			return result;
		}
	}
}
