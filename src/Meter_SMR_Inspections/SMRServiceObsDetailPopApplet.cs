/*
 * Configures the shared observation detail pop-up with the SMR inspection observation moniker and
 * with the same page-selector and create-detail applets as SMRServiceDetailPopApplet. It adds
 * nothing to CompList itself.
 */
namespace Welririx.AssetManagement.Sewer
{
    public class SMRServiceObsDetailPopApplet : AssetServiceObsDetailPopApplet
    {
        protected override string m_MON_SERVINSPOBS
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRServiceInspectionObservation";
            }
        }
        protected override string m_APP_SERVINSPDETAILPAGESEL
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRServiceDetailPageSelectApplet";
            }
        }
        protected override string m_APP_SERVINSPCREATEDETAIL
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRCreateServiceTypeDetailApplet";
            }
        }
    }
}
