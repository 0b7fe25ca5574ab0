/*
 * Inspection-type detail applet for sewer miscellaneous, declared as SMSServInspTypeDetailApplet.
 * It overrides only SetDefaultValues, adding a sewer service inspection type under "InspType" once
 * the base components are set up.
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
	public class SMSServInspTypeDetailApplet : AssetServInspTypeDetailApplet
	{
		#region Protected Methods

		protected override Result SetDefaultValues()
		{
			Result returnValue = base.SetDefaultValues();

			//	Add components
			CompList.Add("Welririx.AssetManagement.Sewer.SMSServiceInspectionType", "InspType");

			return returnValue;	
		}
	
		#endregion	
	}
}
