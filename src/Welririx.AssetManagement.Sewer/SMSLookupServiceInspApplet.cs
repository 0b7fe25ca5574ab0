/*
 * Sewer miscellaneous version of the service-inspection lookup applet. It points at the lookup
 * user control, reports the SewerMiscellaneous asset type, and deletes an inspection by loading it
 * by number and then deleting it.
 */
using Welririx.AssetManagement;
using Welririx.AssetManagement.Business;
using Welririx.AssetManagement.Fields;
using Welririx.AssetManagement.UI;
using Welririx.AssetManagement.UI.Applets;
using Welririx.AssetManagement.Sewer;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Sewer
{
	public class SMSLookupServiceInspApplet : LookupServiceInspApplet
	{
		#region Protected Properties

		protected override string PageUrl
		{
			get { return PagePath + "/SewerMiscellaneous/SMSLookupServiceInsp.ascx"; }
		}

		protected override int	m_AssetType { get { return (int)AssetType.SewerMiscellaneous; } }

		#endregion

		#region Protected Methods

		protected override Result DeleteInspection(int InspKey)
		{
			Result returnValue = Result.Success;

			ISMSServiceInspection inspection = (ISMSServiceInspection)NewComponent("Welririx.AssetManagement.Sewer.SMSServiceInspection", CurrentUser);			// ***<- only for sewer
			inspection.InspectionNumber = InspKey;

			returnValue = inspection.LoadByKey();
			// A load that succeeds but finds no data skips the delete and returns that result
			// unchanged, so an inspection that isn't found does not fail here.
			if(returnValue.IsSuccess && !returnValue.IsNoDataFound)
				returnValue = inspection.Delete();

			return returnValue;
		}

		#endregion	
	}
}
