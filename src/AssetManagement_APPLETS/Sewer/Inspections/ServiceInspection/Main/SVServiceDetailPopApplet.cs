/*
 * Configures the base detail popup with the Sewer detail moniker, its page-select and
 * create-detail applets, and a "ServiceInspDetail" CompList entry.
 */
using Welririx.Core;
using Welririx.UI.Applet;
using Welririx.UI.Navigation;

namespace Welririx.AssetManagement.Sewer
{
	public class SVServiceDetailPopApplet : AssetServiceDetailPopApplet
	{
		protected override string m_MON_SERVINSPDETAIL
		{
			get { return "Welririx.AssetManagement.Sewer.SVServiceInspectionDetail"; }
		}
		protected override string m_APP_SERVINSPDETAILPAGESEL
		{
			get { return "Welririx.AssetManagement.Sewer.SVServiceDetailPageSelectApplet"; }
		}
		/// <summary>
		/// Points to SVCreateServiceTypeDetailApplet, which names this class back as its popup
		/// applet.
		/// </summary>
		protected override string m_APP_SERVINSPCREATEDETAIL
		{
			get { return "Welririx.AssetManagement.Sewer.SVCreateServiceTypeDetailApplet"; }
		}
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			// Uses the same name and moniker that SVCreateServiceTypeDetailApplet registers.
			CompList.Add("Welririx.AssetManagement.Sewer.SVServiceInspectionDetail", "ServiceInspDetail");

			return result;
		}
	}
}
