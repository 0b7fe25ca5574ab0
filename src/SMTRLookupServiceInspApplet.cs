using Welririx.Core;
using Welririx.Core.Data;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Summary description for SMTRLookupServiceInspApplet.
	/// </summary>
	public class SMTRLookupServiceInspApplet : LookupServiceInspApplet
	{
		protected override string PageUrl
		{
			get { return PagePath + "/SewerMeter/SMTRLookupServiceInsp.ascx"; }
		}

		protected override int m_AssetType
		{
			get { return 23; }
		}

		/// <summary>
		/// This functions delete an inspection.
		/// </summary>
		/// <param name="InspKey">Key of the inspection to delete.</param>
		/// <returns>A result object indicating whether the operation was successful or not.</returns>
		protected override Result DeleteInspection(int InspKey)
		{
			Result r = Result.Success;
			ISMTRServiceInspection inspection = (ISMTRServiceInspection)NewComponent("Welririx.AssetManagement.Sewer.SMTRServiceInspection", CurrentUser);

			inspection.InspectionNumber = InspKey;
			r = inspection.LoadByKey();

			if (r.IsSuccess && !r.IsNoDataFound)
			{
				r = inspection.Delete();
			}

			return r;
		}
	}
}
