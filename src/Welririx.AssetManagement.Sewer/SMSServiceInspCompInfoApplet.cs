/*
 * Component-info applet for sewer miscellaneous inspection types. m_MON_SERVTYPES names the sewer
 * inspection-type business type, and SetDefaultValues adds an instance of it to the component list
 * under "InspType".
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
	public class SMSServiceInspCompInfoApplet : AssetServiceInspCompInfoApplet
	{
		#region Protected Properties

		/// <summary>
		/// path to the SMSServiceInspectionType manager
		/// </summary>
		protected override string m_MON_SERVTYPES
		{
			get { return "Welririx.AssetManagement.Sewer.SMSServiceInspectionType"; }
		}
		#endregion

		#region Protected Methods

		/// <summary>
		/// Method to set up the components list
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result returnValue = base.SetDefaultValues();
			// "InspType" is also the ID that SMSServInspTypeDetailApplet and
			// SMSServiceInspTypeInfoApplet use for this type.
			CompList.Add("Welririx.AssetManagement.Sewer.SMSServiceInspectionType", "InspType");			
			return returnValue;
		}

		#endregion
	}
}
