/*
 * Sets up the shared inspection-type observation info applet for sewer treatment plants. It gives
 * the observation moniker and the Sewer detail popup class, then registers the observation
 * collection and a single observation in CompList.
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
    /// Summary description for SPLServiceInspTypeObsInfoApplet
    /// </summary>
    public class SPLServiceInspTypeObsInfoApplet : AssetServiceInspTypeObsInfoApplet
    {
        #region Property Overrides

        protected override string m_MON_SERVINSPTYPEOBS
        {
            get { return ("Welririx.AssetManagement.Sewer.SPLServiceInspectionTypeObservation"); }
        }

        #endregion

        #region Property Overrides

        protected override string m_APP_SERVDETAILPOP
        {
            get { return ("Welririx.AssetManagement.Sewer.SPLServiceObsDetailPopApplet"); }
        }
        #endregion

        #region Overrides Public Methods

        protected override Result SetDefaultValues()
        {
            // These IDs come from the base constants m_CL_SERVINSPTYPEOBS and m_CL_OBSERVATION
            // rather than literals. They therefore stay equal to whatever IDs the base uses to
            // fetch these two components.
            Result r = base.SetDefaultValues();

            // set collections
            this.CompList.Add("Welririx.AssetManagement.Sewer.SPLServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
            this.CompList.Add("Welririx.AssetManagement.Sewer.SPLServiceInspectionTypeObservation", m_CL_OBSERVATION);
            return (r);
        }


        #endregion
    }
}
