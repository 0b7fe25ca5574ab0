/*
 * Gives the shared open-instruction applet the moniker of the Sewer service inspection type
 * component, the only value this subclass changes.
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
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Query;
using Welririx.UI.Web.Controls;
using Welririx.Core.Language;


namespace Welririx.AssetManagement.Sewer
{
    public class SPLOpenInstructionApplet : AssetOpenInstructionApplet
    {

        #region PropertyOverrides

        /// <summary>
        /// SPLCreateServiceInspApplet names this class in its m_APP_INFOBUTTON property.
        /// </summary>
        protected override string m_MON_SERVINSP
        {
            get { return ("Welririx.AssetManagement.Sewer.SPLServiceInspectionType"); }
        }
        #endregion
    }
}
