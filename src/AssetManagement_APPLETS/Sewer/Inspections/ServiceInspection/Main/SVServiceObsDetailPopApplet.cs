/*
 * Names the Sewer observation moniker and the detail page-select and create-detail applets for the
 * base observation popup.
 */
using Welririx.Core;
using Welririx.UI.Applet;
using Welririx.UI.Navigation;

namespace Welririx.AssetManagement.Sewer
{
	public class SVServiceObsDetailPopApplet : AssetServiceObsDetailPopApplet
	{ 
		protected override string m_MON_SERVINSPOBS
		{
			get { return "Welririx.AssetManagement.Sewer.SVServiceInspectionObservation"; }
		}
		/// <summary>
		/// This is the same applet name that SVServiceDetailPopApplet uses.
		/// </summary>
		protected override string m_APP_SERVINSPDETAILPAGESEL
		{
			get { return "Welririx.AssetManagement.Sewer.SVServiceDetailPageSelectApplet"; }
		}
		protected override string m_APP_SERVINSPCREATEDETAIL
		{
			get { return "Welririx.AssetManagement.Sewer.SVCreateServiceTypeDetailApplet"; }
		}
	}
}
