/*
 * Shows SMR inspection type indexes. It returns the shared asset-type code 114 and the index
 * moniker, and adds the index collection under InspIndexes after the base defaults.
 */
namespace Welririx.AssetManagement.Sewer
{
    using Welririx.Core;
    public class SMRServiceInspIndexInfoApplet : AssetServiceInspIndexInfoApplet
    {
        protected override int m_AssetType
        {
            get
            {
                return 114;
            }
        }

        protected override string m_MON_SERVINSPNDX
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRServiceInspectionTypeIndex";
            }
        }
        protected override Welririx.Core.Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Sewer.SMRServiceInspectionTypeIndexCollection", "InspIndexes");
            return res;
        }
    }
}
