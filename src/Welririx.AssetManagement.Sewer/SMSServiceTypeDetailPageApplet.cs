/*
 * Type-detail page applet for sewer miscellaneous. It names SMSCreateServiceTypeDetailApplet as
 * the creation applet and adds a collection of sewer inspection-type details under "DetailLinks".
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
	public class SMSServiceTypeDetailPageApplet : AssetServiceTypeDetailPageApplet
	{
		#region Protected Properties

		protected override string m_APP_CREATESERVDETAIL
		{
			get {return "Welririx.AssetManagement.Sewer.SMSCreateServiceTypeDetailApplet";}
		}

		#endregion



		#region Protected Methods

		protected override Result SetDefaultValues()
		{
			Result returnValue = base.SetDefaultValues();
			// The collection moniker is the m_MON_SERVINSPTYPEDETAIL value of
			// SMSCreateServiceTypeDetailApplet with "Collection" appended.
			CompList.Add("Welririx.AssetManagement.Sewer.SMSServiceInspectionTypeDetailCollection","DetailLinks");
			return returnValue;
		}

		#endregion
	}
}
