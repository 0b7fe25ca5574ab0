/*
 * Sewer treatment plant version of the service-inspection lookup applet. It names the lookup user
 * control under PagePath and supplies asset type code 98. It deletes an inspection by first
 * loading the SPLServiceInspection component for the given key.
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
    public class SPLLookupServiceInspApplet : LookupServiceInspApplet
    {
        #region Virtual Property Overrides
        protected override string PageUrl
        {
            get { return (this.PagePath + "/SewerTreatmentPlant/SPLLookupServiceInsp.ascx"); }
        }

        protected override int m_AssetType
        {
            get { return 98; }
        }
        #endregion

        #region Virtual Functions


        protected override Result DeleteInspection(int InspKey)
        {
            ISPLServiceInspection serviceType;
            Result r = Result.Success;

            // try loading service type to trigger a proper exception if
            // the key is incorrect
            serviceType = (ISPLServiceInspection)this.NewComponent("Welririx.AssetManagement.Sewer.SPLServiceInspection", 
                this.CurrentUser);
            serviceType.InspectionNumber = InspKey;
            r = serviceType.LoadByKey();
            // The delete runs only when the load succeeded and found a row. With an unknown key,
            // the load result is returned as it is and nothing is deleted.
            if (r.IsSuccess && !(r.IsNoDataFound))
            {
                r = serviceType.Delete();
            }
            return (r);
        }


        #endregion

    }
}
