/*
 * Gives the shared create-observation applet its SMR search applets and component monikers, then
 * registers the SMR observation component in CompList after the base defaults. The search applet
 * names and the inspection, observation and sample-unit monikers are the same strings
 * SMRCreateServiceInspApplet returns.
 */
namespace Welririx.AssetManagement.Sewer
{
    using Welririx.Core;
    using Welririx.PageLogic;
    using Welririx.UI;
    public class SMRCreateServiceInspObsApplet : AssetCreateServiceInspObsApplet
    {
        protected override string m_APP_SEVERSEARCH
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRServiceObsSeveritySearchApplet";
            }
        }

        protected override string m_APP_OBSSEARCH
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRServiceObsSearchApplet";
            }
        }

        protected override string m_APP_COMPTYPESEARCH
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRCompTypeSearchApplet";
            }
        }

        /// <summary>
        /// SMRServiceObsSearchApplet and SMRServiceObsSeveritySearchApplet search over these same
        /// type-observation and severity monikers.
        /// </summary>
        protected override string m_MON_SERVINSPTYPEOBS
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRServiceInspectionTypeObservation";
            }
        }

        protected override string m_MON_SERVINSPTYPESEV
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRServiceInspectionTypeObSeverity";
            }
        }

        protected override string m_MON_SERVINSP
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRServiceInspection";
            }
        }

        protected override string m_MON_SAMPLEUNIT
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRInspectionSampleUnit";
            }
        }

        /// <summary>
        /// Only the single observation is registered. Its key matches the one
        /// SMRCreateServiceInspApplet uses for the same moniker, and the base Result is returned
        /// unchanged.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Sewer.SMRServiceInspectionObservation", "ServiceInspObservation");
            return res;
        }

    }
}
