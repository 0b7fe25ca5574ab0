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
	/// <summary>
	/// The parent access-group key is a fixed number and is not derived from the path. If that node
	/// changes, update the key and the path together. The path also matches the one in
	/// SMSCreateServiceInspApplet.
	/// </summary>
	public class SMSServiceInspTypeInfoApplet : AssetServiceInspTypeInfoApplet
	{
		#region Protected Properties

		/// <summary>
		/// Access Group Key for the parent node in the Service Inspection hierarchy.
		/// </summary>
		protected override int m_InspTypeParentAccessGroupKey { get { return 3913; } }													// ***<- only for sewer

		/// <summary>
		/// Access group path.
		/// </summary>
		protected override string m_InspTypeAccessGroupPath { get { return "Asset Management/Sewer/Miscellaneous/Inspections/"; } }		// ***<- only for sewer

		/// <summary>
		/// Name of the inspection type manager.
		/// </summary>
		protected override string m_MON_SERVINSPTYPE
		{
			get { return "Welririx.AssetManagement.Sewer.SMSServiceInspectionType"; }									// ***<- only for sewer
		}
		#endregion

		#region Protected Methods

		protected override Result SetDefaultValues()
		{
			// The type is registered as "InspType" and the collection as "InspTypes", both after
			// the base defaults.
			Result returnValue = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Sewer.SMSServiceInspectionType", "InspType");						
			CompList.Add("Welririx.AssetManagement.Sewer.SMSServiceInspectionTypeCollection", "InspTypes");	
	
			return returnValue;
		}

		#endregion
	}
}
