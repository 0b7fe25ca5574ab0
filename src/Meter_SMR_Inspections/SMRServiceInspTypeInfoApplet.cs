/*
 * Configures the shared inspection-type info applet for SMR with a fixed parent access group key,
 * the access group path and the type moniker, and puts both the single type and its collection in
 * CompList.
 */
namespace Welririx.AssetManagement.Sewer
{
    using Welririx.Core;
    public class SMRServiceInspTypeInfoApplet : AssetServiceInspTypeInfoApplet
    {
        protected override int m_InspTypeParentAccessGroupKey
        {
            get
            {
                return 3910;
            }
        }
        /// <summary>
        /// The same slash-terminated path that the create and update inspection applets return.
        /// </summary>
        protected override string m_InspTypeAccessGroupPath
        {
            get
            {
                return "Asset Management/Sewer/Meter Register/Inspections/";
            }
        }
        protected override string m_MON_SERVINSPTYPE
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRServiceInspectionType";
            }
        }
        protected override Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Sewer.SMRServiceInspectionType", "InspType");
            CompList.Add("Welririx.AssetManagement.Sewer.SMRServiceInspectionTypeCollection", "InspTypes");
            return res;
        }
    }
}
