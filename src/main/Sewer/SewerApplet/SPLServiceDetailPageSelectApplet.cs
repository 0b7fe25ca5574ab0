/*
 * Binds the shared detail-page selection applet to the Sewer service inspection detail component
 * by returning its moniker and binding name. SPLServiceDetailPopApplet and
 * SPLServiceObsDetailPopApplet both name this class as their page-select applet.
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
    /// Summary description for SPLServiceDetailPageSelectApplet
    /// </summary>
    public class SPLServiceDetailPageSelectApplet : AssetServiceDetailPageSelectApplet
    {

        #region Overrides

        protected override string m_MONIKER
        {
            get { return ("Welririx.AssetManagement.Sewer.SPLServiceInspectionDetail"); }
        }
        protected override string m_BIND
        {
            get { return ("SPLServiceInspectionDetail"); }
        }
        #endregion
    }
}
