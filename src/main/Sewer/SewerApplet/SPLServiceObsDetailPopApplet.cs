/*
 * Sets up the shared observation detail popup for sewer treatment plants. It supplies the
 * inspection observation moniker and the Sewer page-select and create-detail applet names; there
 * is no other behaviour.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Welririx.AssetManagement;
using Welririx.AssetManagement.ServiceInspections;
using Welririx.Core;
using Welririx.Core.Query;
using Welririx.UI.Web.Controls;
using Welririx.Core.Language;

namespace Welririx.AssetManagement.Sewer
{
    /// <summary>
    /// Summary description for SPLServiceObsDetailPopApplet
    /// </summary>
    public class SPLServiceObsDetailPopApplet : AssetServiceObsDetailPopApplet
    {
        #region Property Overrides

        protected override string m_MON_SERVINSPOBS
        {
            get { return ("Welririx.AssetManagement.Sewer.SPLServiceInspectionObservation"); }
        }

        #endregion

        #region Virtual Property Overrides

        /// <summary>
        /// Same two applet names that SPLServiceDetailPopApplet returns for these properties.
        /// </summary>
        protected override string m_APP_SERVINSPDETAILPAGESEL
        {
            get { return ("Welririx.AssetManagement.Sewer.SPLServiceDetailPageSelectApplet"); }
        }
        protected override string m_APP_SERVINSPCREATEDETAIL
        {
            get { return ("Welririx.AssetManagement.Sewer.SPLCreateServiceTypeDetailApplet"); }
        }
        #endregion
    }
}
