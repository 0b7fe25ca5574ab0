/*
 * Sewer node lookup of service inspections. It sets the page control path and the asset type, and
 * it deletes an inspection by loading it first.
 */
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Sewer
{
	public class SNDLookupServiceInspApplet : Welririx.AssetManagement.LookupServiceInspApplet
	{
		protected override string PageUrl { get { return PagePath + "/SewerNode/SNDLookupServiceInsp.ascx"; } }
		protected override int m_AssetType { get { return (int)Constant.ApplicationType.SEWER_NODE; } }

		protected override Result DeleteInspection(int InspKey)
		{
			Result result = Result.Success;
			// A new component is created for the current user, given the inspection key, and
			// loaded before any delete.
			ISNDServiceInspection serviceInspection = (ISNDServiceInspection)NewComponent("Welririx.AssetManagement.Sewer.SNDServiceInspection", CurrentUser);
			
			serviceInspection.InspectionNumber = InspKey;
			result = serviceInspection.LoadByKey();

			// Delete runs only when the load succeeded and found a row. When no row exists, the
			// load result is returned and nothing is deleted.
			if(result.IsSuccess && !(result.IsNoDataFound))
			{
				result = serviceInspection.Delete();
			}

			return result;
		}
	}
}
