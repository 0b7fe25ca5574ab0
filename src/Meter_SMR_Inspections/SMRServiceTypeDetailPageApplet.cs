/*
 * Names the SMR create-detail applet for the shared detail page and adds the SMR inspection type
 * detail collection under DetailLinks after the base defaults.
 */
namespace Welririx.AssetManagement.Sewer
{
    using Welririx.Core;
    public class SMRServiceTypeDetailPageApplet : AssetServiceTypeDetailPageApplet
    {
        protected override string m_APP_CREATESERVDETAIL
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRCreateServiceTypeDetailApplet";
            }
        }
        protected override Welririx.Core.Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Sewer.SMRServiceInspectionTypeDetailCollection", "DetailLinks");
            return res;
        }
    }
}
