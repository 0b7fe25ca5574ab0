using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
    /// <summary>
    /// Creates an observation for a service inspection
    /// </summary>
    public class SMSCreateServiceInspObsApplet : AssetCreateServiceInspObsApplet
    {
        protected override string m_APP_SEVERSEARCH { get { return "Welririx.AssetManagement.Sewer.SMSServiceObsSeveritySearchApplet"; } }
        protected override string m_APP_OBSSEARCH { get { return "Welririx.AssetManagement.Sewer.SMSServiceObsSearchApplet"; } }
        protected override string m_APP_COMPTYPESEARCH { get { return "Welririx.AssetManagement.Sewer.SMSCompTypeSearchApplet"; } }
        protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.Sewer.SMSServiceInspectionTypeObservation"; } }
        protected override string m_MON_SERVINSPTYPESEV { get { return "Welririx.AssetManagement.Sewer.SMSServiceInspectionTypeObSeverity"; } }
        protected override string m_MON_SERVINSP { get { return "Welririx.AssetManagement.Sewer.SMSServiceInspection"; } }
        protected override string m_MON_SAMPLEUNIT { get { return "Welririx.AssetManagement.Sewer.SMSInspectionSampleUnit"; } }

        #region Rule Overridables
        /// <summary>
        /// Sets the default values for the applet's properties,
        /// comps and other variables.
        /// </summary>
        /// <returns>A value of Success for the operation was successful.</returns>
        protected override Result SetDefaultValues()  // <<Lifecycle>>
        {
            Result result = base.SetDefaultValues();

            // add comp instances
            CompList.Add("Welririx.AssetManagement.Sewer.SMSServiceInspectionObservation", "ServiceInspObservation");

            return result;
        }
        #endregion Rule Overridables
    }
}
