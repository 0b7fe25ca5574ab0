/*
 * Adapts the shared inspection-type observation detail applet to sewer treatment plants. Its only
 * change is to register the Sewer observation component in CompList as InspTypeObs, after the base
 * defaults have run.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Welririx.AssetManagement;
using Welririx.Core;


namespace Welririx.AssetManagement.Sewer
{
    /// <summary>
    /// Summary description for SPLServiceInspTypeObsDetailApplet
    /// </summary>
    public class SPLServiceInspTypeObsDetailApplet : AssetServiceInspTypeObsDetailApplet
    {
        #region Overrides Public Methods

        protected override Result SetDefaultValues()
        {
            Result r = base.SetDefaultValues();
            this.CompList.Add("Welririx.AssetManagement.Sewer.SPLServiceInspectionTypeObservation","InspTypeObs");
            return (r);
        }
        #endregion
   
    }
}
