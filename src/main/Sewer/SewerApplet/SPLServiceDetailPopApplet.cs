/*
 * Sets up the shared service-detail popup for sewer treatment plants. It gives the detail
 * component moniker, names the Sewer page-select and create-detail applets, and registers the
 * detail component in CompList after the base defaults.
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
    /// Summary description for SPLServiceDetailPopApplet
    /// </summary>
    public class SPLServiceDetailPopApplet : AssetServiceDetailPopApplet
    {

        #region Virtual Property Overrides

        protected override string m_MON_SERVINSPDETAIL
        {
            get { return ("Welririx.AssetManagement.Sewer.SPLServiceInspectionDetail"); }
        }
        protected override string m_APP_SERVINSPDETAILPAGESEL
        {
            get { return ("Welririx.AssetManagement.Sewer.SPLServiceDetailPageSelectApplet"); }
        }
        protected override string m_APP_SERVINSPCREATEDETAIL
        {
            get { return ("Welririx.AssetManagement.Sewer.SPLCreateServiceTypeDetailApplet"); }
        }
        #endregion
        #region Overrides

        protected override Result SetDefaultValues()
        {
            Result r = base.SetDefaultValues();
            // Registered under ServiceInspDetail. The moniker matches m_MON_SERVINSPDETAIL above,
            // so a rename must change both strings.
            this.CompList.Add("Welririx.AssetManagement.Sewer.SPLServiceInspectionDetail", "ServiceInspDetail");
            return (r);
        }

        #endregion
    }
}
