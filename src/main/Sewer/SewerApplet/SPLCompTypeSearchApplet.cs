/*
 * Sets up the shared component-type search applet for sewer treatment plant types. Each override
 * returns a fixed string: a Sewer component moniker, the binding name, or the property path of the
 * component type code. The base class reads these values, so this class keeps no state and needs
 * no call order of its own.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Query;
using Welririx.UI.Web.Controls;
using Welririx.Core.Language;

namespace Welririx.AssetManagement.Sewer
{
    /// <summary>
    /// Summary description for SPLCompTypeSearchApplet
    /// </summary>
    public class SPLCompTypeSearchApplet : AssetCompTypeSearchApplet
    {

        #region Overrides

        protected override string m_MONIKER
        {
            get { return ("Welririx.AssetManagement.Sewer.SPLComponentType"); }
        }
        protected override string m_BIND
        {
            get { return ("SPLComponentType"); }
        }
        protected override string m_MON_ASSETLINK
        {
            get { return ("Welririx.AssetManagement.Sewer.SPLLinkComponent"); }
        }
        protected override string m_MON_INSPTYPECOMP
        {
            get { return ("Welririx.AssetManagement.Sewer.SPLServiceInspectionTypeComp"); }
        }
        /// <summary>
        /// Same ComponentType.Code property the treatment plant viewer compares with deleted grid
        /// keys.
        /// </summary>
        protected override string m_COMPTYPE
        {
            get { return ("ComponentType.Code"); }
        }
        #endregion
    }
}
