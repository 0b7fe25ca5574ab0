/*
 * Adapts the shared asset inspection-type applet to the sewer meter register. Every override
 * returns a fixed moniker or applet type name, so base-class code that reads these members gets
 * SMR components and SMR child applets instead of its own. The only logic is in SetDefaultValues,
 * which lets the base class fill its defaults first and then adds four SMR entries to CompList.
 */
namespace Welririx.AssetManagement.Sewer
{
    using Welririx.Core;
    public class SMRInspectionTypeApplet : AssetInspectionTypeApplet
    {
        /// <summary>
        /// Fixed asset-type code. SMRLookupServiceInspApplet and SMRServiceInspIndexInfoApplet
        /// return the same 114, so a change here belongs in all three.
        /// </summary>
        protected override int m_AssetType
        {
            get
            {
                return 114;
            }
        }
        protected override string m_MON_SERVINSPTYPEOBS
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRServiceInspectionTypeObservation";
            }
        }
        protected override string m_MON_SERVINSPTYPESEV
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRServiceInspectionTypeObSeverity";
            }
        }
        protected override string m_MON_SERVINSPTYPE
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRServiceInspectionType";
            }
        }
        protected override string m_MON_SERVINSPTYPENDX
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRServiceInspectionTypeIndex";
            }
        }

        /// <summary>
        /// Each m_APP_ override from here down names, by full type name, an applet class declared
        /// in this namespace, so renaming one of those classes means editing its string here too.
        /// </summary>
        protected override string m_APP_SERVINSPINFO
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRServiceInspTypeInfoApplet";
            }
        }

        protected override string m_APP_SERVINSPTYPEINFO
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRServInspTypeDetailApplet";
            }
        }

        protected override string m_APP_SERVINSPTYPENDXINFO
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRServiceInspIndexInfoApplet";
            }
        }

        protected override string m_APP_SERVINSPTYPEDETAIL
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRServiceTypeDetailPageApplet";
            }
        }
        protected override string m_APP_SERVINSPTYPEOBSINFO
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRServiceInspTypeObsInfoApplet";
            }
        }
        protected override string m_APP_SERVINSPTYPEOBSDETAIL
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRServiceInspTypeObsDetailApplet";
            }
        }
        protected override string m_APP_SERVINSPTYPESEVINFO
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRServiceInspTypeObsSevInfoApplet";
            }
        }
        protected override string m_APP_SERVINSPTYPECOMPINFO
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRServiceInspCompInfoApplet";
            }
        }
        /// <summary>
        /// The base call runs first so its defaults are in place before the SMR entries are added.
        /// Its Result is returned as is, because the Add calls produce no Result.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Sewer.SMRServiceInspectionTypeObservation", "ServInspTypeObs");
            CompList.Add("Welririx.AssetManagement.Sewer.SMRServiceInspectionTypeObSeverity", "ServInspTypeSev");
            CompList.Add("Welririx.AssetManagement.Sewer.SMRServiceInspectionType", "ServiceInspType");
            // Unlike the three entries above, this moniker has no property override in this class;
            // SMRCompTypeSearchApplet returns it as m_MON_INSPTYPECOMP.
            CompList.Add("Welririx.AssetManagement.Sewer.SMRServiceInspectionTypeComp", "ServInspTypeComp");
            return res;
        }
    }
}
