/*
 * Supplies the SMR inspection-type-detail moniker and the detail pop-up applet to the shared
 * create-detail applet, and registers an SMR detail component.
 */
namespace Welririx.AssetManagement.Sewer
{
    using Welririx.Core;
    public class SMRCreateServiceTypeDetailApplet : AssetCreateServiceTypeDetailApplet
    {
        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRServiceInspectionTypeDetail";
            }
        }
        protected override string m_APP_SERVDETAILPOP
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRServiceDetailPopApplet";
            }
        }
        /// <summary>
        /// Registers SMRServiceInspectionDetail under ServiceInspDetail, the same pair that
        /// SMRServiceDetailPopApplet adds.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Sewer.SMRServiceInspectionDetail", "ServiceInspDetail");
            return res;
        }
    }
}
