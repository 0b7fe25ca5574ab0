/*
 * Sets up the shared type detail page applet for sewer treatment plants. It names the Sewer
 * create-detail applet and, after the base defaults, registers the type detail collection in
 * CompList under DetailLinks.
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
    /// Summary description for SPLServiceTypeDetailPageApplet
    /// </summary>
    public class SPLServiceTypeDetailPageApplet : AssetServiceTypeDetailPageApplet
    {
        #region Property Overrides

        protected override string m_APP_CREATESERVDETAIL
        {
            get { return ("Welririx.AssetManagement.Sewer.SPLCreateServiceTypeDetailApplet"); }
        }
        #endregion

        #region Overrides Public methods


        protected override Result SetDefaultValues()
        {
            // The base defaults must be in place before the detail collection is added.
            Result r = base.SetDefaultValues();

            // set collections
            this.CompList.Add("Welririx.AssetManagement.Sewer.SPLServiceInspectionTypeDetailCollection",
                "DetailLinks");
            return (r);
        }
        #endregion
    }
}
