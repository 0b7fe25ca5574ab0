/*
 * Index-info applet for sewer miscellaneous inspection types. It reports the SewerMiscellaneous
 * asset type, names the sewer inspection-type-index business type, and adds a collection of those
 * indexes under "InspIndexes".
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
	public class SMSServiceInspIndexInfoApplet : AssetServiceInspIndexInfoApplet
	{
		#region Protected Properties

		protected override int m_AssetType { get { return (int)AssetType.SewerMiscellaneous; } }

		protected override string m_MON_SERVINSPNDX
		{
			get { return "Welririx.AssetManagement.Sewer.SMSServiceInspectionTypeIndex"; }
		}

		#endregion

		#region Protected Methods

		protected override Result SetDefaultValues()
		{
			Result returnValue = base.SetDefaultValues();

			// The collection moniker is the m_MON_SERVINSPNDX value with "Collection" appended.
			CompList.Add("Welririx.AssetManagement.Sewer.SMSServiceInspectionTypeIndexCollection", "InspIndexes");

			return returnValue;
		}

		#endregion
	}
}
