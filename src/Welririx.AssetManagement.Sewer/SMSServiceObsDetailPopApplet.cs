/*
 * Observation pop-up applet for sewer miscellaneous service inspections. It names the sewer
 * service-inspection-observation type and the same page-select and create-detail applet classes
 * that SMSServiceDetailPopApplet uses, but unlike that class it adds no components.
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
	public class SMSServiceObsDetailPopApplet : AssetServiceObsDetailPopApplet
	{
		#region Protected Properties

		protected override string m_MON_SERVINSPOBS
		{
			get {return "Welririx.AssetManagement.Sewer.SMSServiceInspectionObservation";}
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
	}
}
