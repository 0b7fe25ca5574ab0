/*
 * Adapts the inherited service-type-detail creation applet to sewer miscellaneous. It names the
 * sewer inspection-type-detail business type and the SMSServiceDetailPopApplet class, and it adds
 * a sewer service-inspection-detail object to the component list under "ServiceInspDetail".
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
	public class SMSCreateServiceTypeDetailApplet : AssetCreateServiceTypeDetailApplet
	{
		#region Protected Properties

		protected override string m_MON_SERVINSPTYPEDETAIL
		{
			get { return "Welririx.AssetManagement.Sewer.SMSServiceInspectionTypeDetail"; }
		}
		protected override string m_APP_SERVDETAILPOP
		{
			// SMSServiceDetailPopApplet names this class in its m_APP_SERVINSPCREATEDETAIL, so
			// each class names the other.
			get { return "Welririx.AssetManagement.Sewer.SMSServiceDetailPopApplet"; }
		}

		#endregion

		#region Protected Methods

		protected override Result SetDefaultValues()
		{
			Result returnValue = base.SetDefaultValues();

			//	Add components
			CompList.Add("Welririx.AssetManagement.Sewer.SMSServiceInspectionDetail", "ServiceInspDetail");

			return returnValue;	
		}

		#endregion	
	}
}
