/*
 * Points the shared inspection component info applet at the SMR inspection type, both as
 * m_MON_SERVTYPES and as the InspType entry added to CompList after the base defaults.
 */
namespace Welririx.AssetManagement.Sewer
{
    using Welririx.Core;
    public class SMRServiceInspCompInfoApplet : AssetServiceInspCompInfoApplet
    {
        protected override string m_MON_SERVTYPES
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRServiceInspectionType";
            }
        }
        protected override Welririx.Core.Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Sewer.SMRServiceInspectionType", "InspType");
            return res;
        }
    }
}
