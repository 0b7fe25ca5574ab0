/*
 * Service-detail pop-up applet for sewer miscellaneous. It names the sewer
 * service-inspection-detail type, the page-select and create-detail applet classes of this
 * namespace, and it adds a detail object under "ServiceInspDetail".
 */
using Welririx.AssetManagement;
using Welririx.AssetManagement.Business;
using Welririx.AssetManagement.Fields;
using Welririx.AssetManagement.UI;
using Welririx.AssetManagement.UI.Applets;
using Welririx.AssetManagement.Helpers;
using Welririx.AssetManagement.Sewer;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Sewer
{
	public class SMSServiceDetailPopApplet : AssetServiceDetailPopApplet
	{
		#region Protected Properties

		protected override string m_MON_SERVINSPDETAIL
		{
			get {return "Welririx.AssetManagement.Sewer.SMSServiceInspectionDetail";}
		}

		protected override string m_APP_SERVINSPDETAILPAGESEL
		{
			get { return "Welririx.AssetManagement.Sewer.SMSServiceDetailPageSelectApplet";}
		}

		protected override string m_APP_SERVINSPCREATEDETAIL
		{
			get { return "Welririx.AssetManagement.Sewer.SMSCreateServiceTypeDetailApplet";}
		}

		#endregion

		#region Protected Methods
		
		protected override Result SetDefaultValues()
		{
			Result returnValue = base.SetDefaultValues();
			// Uses the same moniker as m_MON_SERVINSPDETAIL and the same ID that
			// SMSCreateServiceTypeDetailApplet uses for this type.
			CompList.Add("Welririx.AssetManagement.Sewer.SMSServiceInspectionDetail","ServiceInspDetail");
			return returnValue;
		}

		#endregion
	}
}
