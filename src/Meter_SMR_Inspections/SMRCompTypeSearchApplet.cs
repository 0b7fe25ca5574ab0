/*
 * Configures the shared component-type search for the sewer meter register. The moniker and bind
 * name select the SMR component type, the link and inspection-type component monikers name related
 * SMR components, and m_COMPTYPE supplies the field path.
 */
namespace Welririx.AssetManagement.Sewer
{
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.PageLogic;
    public class SMRCompTypeSearchApplet : AssetCompTypeSearchApplet
    {
        protected override string m_MONIKER
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRComponentType";
            }
        }
        protected override string m_BIND
        {
            get
            {
                return "SMRComponentType";
            }
        }
        protected override string m_MON_ASSETLINK
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRLinkComponent";
            }
        }
        protected override string m_MON_INSPTYPECOMP
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRServiceInspectionTypeComp";
            }
        }
        /// <summary>
        /// A dotted field path rather than a moniker, and the only override here that is not an SMR
        /// type name.
        /// </summary>
        protected override string m_COMPTYPE
        {
            get
            {
                return "ComponentType.Code";
            }
        }
    }
}
