/*
 * Adds the SMR inspection type observation to CompList under InspTypeObs once the base observation
 * detail applet has set its defaults.
 */
namespace Welririx.AssetManagement.Sewer
{
    using Welririx.Core;
    public class SMRServiceInspTypeObsDetailApplet : AssetServiceInspTypeObsDetailApplet
    {
        protected override Welririx.Core.Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Sewer.SMRServiceInspectionTypeObservation", "InspTypeObs");
            return res;
        }


    }
}
