/*
 * Adds the SMR inspection type to CompList under the InspType key after the base type-detail
 * applet sets its defaults.
 */
namespace Welririx.AssetManagement.Sewer
{
    using Welririx.Core;
    public class SMRServInspTypeDetailApplet : AssetServInspTypeDetailApplet
    {
        protected override Welririx.Core.Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Sewer.SMRServiceInspectionType", "InspType");
            return res;
        }
    }
}
