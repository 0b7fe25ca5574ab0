/*
 * Sets up the shared inspection-index info applet for sewer treatment plants. It supplies asset
 * type code 98 and the index component moniker, and it registers the index collection in CompList
 * after the base defaults.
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
    /// Summary description for SPLServiceInspIndexInfoApplet
    /// </summary>
    public class SPLServiceInspIndexInfoApplet : AssetServiceInspIndexInfoApplet
    {
        #region Property Overrides

        protected override int m_AssetType
        {
            // Same asset type code as SPLInspectionTypeApplet and SPLLookupServiceInspApplet.
            get { return 98; }
        }
        #endregion

        #region Virtual Property Overrides

        protected override string m_MON_SERVINSPNDX
        {
            get { return ("Welririx.AssetManagement.Sewer.SPLServiceInspectionTypeIndex"); }
        }

        #endregion

        #region Overrides Public Methods

        protected override Result SetDefaultValues()
        {
            // The base defaults come first, and the index collection is then registered under
            // InspIndexes.
            Result r = base.SetDefaultValues();

            // set collections
            this.CompList.Add("Welririx.AssetManagement.Sewer.SPLServiceInspectionTypeIndexCollection", 
                "InspIndexes");
            return (r);
        }
        #endregion
    }
}
