/*
 * Configures the inherited inspection lookup with its control path and asset type, and overrides
 * how a single inspection is deleted.
 */
using System;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Search;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Sewer
{
	public class SMNLookupServiceInspApplet : LookupServiceInspApplet
	{
		protected override String PageUrl
		{
			get{ return PagePath + "/SewerMain/SMNLookupServiceInsp.ascx"; }
		}

		protected override int m_AssetType
		{
			get{ return 21; }
		}

		protected override Result DeleteInspection(Int32 InspKey)
		{
			Result dieResult = Result.Success;
			ISMNServiceInspection serInsp = (ISMNServiceInspection)NewComponent("Welririx.AssetManagement.Sewer.SMNServiceInspection", CurrentUser);
			serInsp.InspectionNumber = InspKey;
			dieResult = ((IComponent)serInsp).LoadByKey();
			// Delete runs only when the load succeeded and found data; otherwise the load's result
			// is returned, so an unknown key deletes nothing.
			if (dieResult.IsSuccess && !dieResult.IsNoDataFound)
			{
				dieResult = ((IComponent)serInsp).Delete();
			}
			return dieResult;
		}
	}
}
