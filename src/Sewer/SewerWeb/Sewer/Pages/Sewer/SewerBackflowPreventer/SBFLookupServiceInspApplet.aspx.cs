/*
 * Service-inspection lookup applet that points its base at a lookup control and an asset type
 * code, and implements deletion by key. DeleteInspection creates a new inspection component for
 * the current user, sets its number and loads it. It deletes only when the load succeeded and
 * found a row.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Services;
using System.Web.Security;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.User;
using Welririx.Core.Meta;
using Welririx.Core.Logging;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;
using Welririx.Common.GridControls;
using Welririx.Common.SearchControls;
using Welririx.AssetManagement.Web;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// SBFLookupServiceInspApplet.
	/// </summary>
	public class SBFLookupServiceInspApplet : LookupServiceInspApplet
	{
        protected override string PageUrl { get { return PagePath + "/SewerBackflow/SBFLookupServiceInsp.ascx"; } }
        protected override int m_AssetType { get { return (int)ASSETTYPE.SEWERBACKFLOW; } }

		protected override Result DeleteInspection (int InspKey)
		{
			Result res = Result.Success;
			// The cast to ISBFServiceInspection throws InvalidCastException if the created
			// component does not implement that interface.
			ISBFServiceInspection insp = (ISBFServiceInspection) this.NewComponent(_ClassNameSpace + ".SBFServiceInspection", CurrentUser);
			insp.InspectionNumber		= InspKey;
			res = insp.LoadByKey();
			// A successful load that finds no data skips Delete and returns the load result; a
			// failed load is returned as is.
			if (res.IsSuccess && !res.IsNoDataFound)
				res = insp.Delete();

			return res;
		}
	}
}
