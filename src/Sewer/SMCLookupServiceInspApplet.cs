/*
 * Binds the base inspection lookup to the SMC lookup control and asset type. It deletes an
 * inspection by loading an SMC service inspection for the given key, and calls Delete only when
 * that load succeeds and finds data.
 */
using Welririx.Core;


namespace Welririx.AssetManagement.Sewer
{
	public class SMCLookupServiceInspApplet : Welririx.AssetManagement.LookupServiceInspApplet
	{
		protected override string PageUrl { get { return this.PagePath + "/SewerComponent/SMCLookupServiceInsp.ascx";	} }
		protected override int m_AssetType { get	{ return 115; } }
		#region Applet Methods
	
		protected override Result DeleteInspection(int InspKey)
		{
			Result result = Result.Success;
			ISMCServiceInspection inspection = (ISMCServiceInspection) NewComponent("Welririx.AssetManagement.Sewer.SMCServiceInspection", CurrentUser);

			inspection.InspectionNumber = InspKey;
			result = inspection.LoadByKey();
			// When the load fails or finds no data, the load's Result is returned as is and Delete
			// is never called.
			if(result.IsSuccess && !result.IsNoDataFound)
				result = inspection.Delete();

			return result;
		}
		#endregion
	}
}
