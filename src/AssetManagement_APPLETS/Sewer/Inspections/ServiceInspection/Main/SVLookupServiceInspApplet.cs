/*
 * Gives the base lookup applet its control page and asset type number, and overrides deletion so
 * it works on a Sewer inspection component.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Criterion;
using Welririx.Core.Data;
using Welririx.UI.Applet;
using Welririx.UI.ColumnHeaders;
using Welririx.UI.Data;
using Welririx.UI.Navigation;
using Welririx.UI.Validator;
using Welririx.Foundation;

using Welririx.Desktop;
using Welririx.Security;
using Welririx.UI.Security;

namespace Welririx.AssetManagement.Sewer
{
	public class SVLookupServiceInspApplet : LookupServiceInspApplet
	{
		protected override string PageUrl
		{
			get { return PagePath + "/SewerValve/SVLookupServiceInsp.ascx"; }
		}
		protected override int m_AssetType
		{
			get { return 35; }
		}
		/// <summary>
		/// Deletes an inspection by first loading it through its key. Delete is called only when
		/// the load succeeds and finds a row. Otherwise the load Result is returned as is. For
		/// example, a key with no stored row gives a successful Result flagged IsNoDataFound, and
		/// nothing is deleted.
		/// </summary>
		protected override Result DeleteInspection(int InspKey)
		{
			Result result = Result.Success;
			// The component is created from a moniker string. The explicit cast throws
			// InvalidCastException if the created object does not implement ISVServiceInspection.
			ISVServiceInspection l_ServInspection = (ISVServiceInspection)NewComponent("Welririx.AssetManagement.Sewer.SVServiceInspection", CurrentUser);
			l_ServInspection.InspectionNumber = InspKey;
			result = l_ServInspection.LoadByKey();
			// Both checks are needed, because a Result can report success while also flagging that
			// no data was found.
			if (result.IsSuccess && !result.IsNoDataFound)
			{
				result = l_ServInspection.Delete();
			}
			return result;
		}
	}
}
