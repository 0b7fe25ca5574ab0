/*
 * Configures the shared detail pop-up for SMR. It names the SMR detail component and the
 * page-selector and create-detail applets it opens, and registers the detail component in CompList
 * after the base defaults.
 */
namespace Welririx.AssetManagement.Sewer
{
    using Welririx.Core;
    public class SMRServiceDetailPopApplet : AssetServiceDetailPopApplet
    {
        protected override string m_MON_SERVINSPDETAIL
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRServiceInspectionDetail";
            }
        }
        /// <summary>
        /// SMRServiceObsDetailPopApplet returns these same two applet names, so both pop-ups lead
        /// to the same selector and create-detail screens.
        /// </summary>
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
        protected override Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Sewer.SMRServiceInspectionDetail", "ServiceInspDetail");
            return res;
        }
    }
}
