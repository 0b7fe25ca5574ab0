/*
 * Configures the shared observation info applet for SMR with the observation moniker, the SMR
 * observation detail pop-up, and the observation collection and single observation in CompList.
 */
namespace Welririx.AssetManagement.Sewer
{
    using Welririx.Core;
    public class SMRServiceInspTypeObsInfoApplet : AssetServiceInspTypeObsInfoApplet
    {
        protected override string m_MON_SERVINSPTYPEOBS
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRServiceInspectionTypeObservation";
            }
        }
        protected override string m_APP_SERVDETAILPOP
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRServiceObsDetailPopApplet";
            }
        }
        /// <summary>
        /// The keys come from the base-class m_CL_ members rather than literals, so the base
        /// decides the names these two components are listed under.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Sewer.SMRServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
            CompList.Add("Welririx.AssetManagement.Sewer.SMRServiceInspectionTypeObservation", m_CL_OBSERVATION);
            return res;
        }
    }
}
