/*
 * Sets up the shared inspection-type info applet for sewer treatment plants. It supplies the
 * parent access group key and path, and the inspection type moniker. SetDefaultValues registers
 * the single type and its collection in CompList after the base defaults.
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
    /// Summary description for SPLServiceInspTypeInfoApplet
    /// </summary>
    public class SPLServiceInspTypeInfoApplet : AssetServiceInspTypeInfoApplet
    {
        #region Virtual Property overrides
        protected override int m_InspTypeParentAccessGroupKey
        {
            // Fixed key of the parent access group. It is a literal, separate from
            // m_InspTypeAccessGroupPath, so editing that path does not change this key.
            get { return (3926); }
        }

        protected override string m_InspTypeAccessGroupPath
        {
            // Same path string that SPLCreateServiceInspApplet returns for this property.
            get { return ("Asset Management/Sewer/Treatment Plant/Inspections/"); }
        }

        protected override string m_MON_SERVINSPTYPE
        {
            get { return ("Welririx.AssetManagement.Sewer.SPLServiceInspectionType"); }
        }
        #endregion
        #region Overrides
        protected override Result SetDefaultValues()
        {
            Result r = base.SetDefaultValues();
            // Registers the single type as InspType and the collection as InspTypes.
            this.CompList.Add("Welririx.AssetManagement.Sewer.SPLServiceInspectionType", "InspType");
            this.CompList.Add("Welririx.AssetManagement.Sewer.SPLServiceInspectionTypeCollection", "InspTypes");
            return (r);
        }


        #endregion

    }
}
