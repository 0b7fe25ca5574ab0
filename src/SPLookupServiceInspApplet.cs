/*
 * Points the inherited inspection lookup at the sewer pump control and deletes inspections by key.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Summary description for SPLookupServiceInspApplet.
	/// </summary>
	public class SPLookupServiceInspApplet : LookupServiceInspApplet
	{
		protected override string PageUrl
		{
			get
			{
				return this.PagePath + "/SewerPump/SPLookupServiceInsp.ascx";
			}
		}

		protected override int m_AssetType
		{
			get
			{
				return 25; // SEWER PUMP
			}
		}
		
		/// <summary>
		/// Loads the inspection by number for the current user and deletes it only when the load
		/// succeeded and found data. On no data or failure, the load result is returned untouched.
		/// </summary>
		protected override Core.Result DeleteInspection(int InspKey)
		{
			Result result = Result.Success;
			ISPServiceInspection insp;
			insp = (ISPServiceInspection) base.NewComponent("Welririx.AssetManagement.Sewer.SPServiceInspection", base.CurrentUser);
			insp.InspectionNumber = InspKey;
			result = insp.LoadByKey();
			if (result.IsSuccess && !result.IsNoDataFound)
			{
				result = insp.Delete();
			}
			return result;
		}
	}
}
