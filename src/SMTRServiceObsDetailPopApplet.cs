using Welririx.Core;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
	public class SMTRServiceObsDetailPopApplet : AssetServiceObsDetailPopApplet
    {
		/// <summary>
		/// Moniker for the service insp observation
		/// </summary>
		override protected string m_MON_SERVINSPOBS
		{
			get{return "Welririx.AssetManagement.Sewer.SMTRServiceInspectionObservation"; }
		}

		/// <summary>
		/// Detail page applet that will be launched when the detail tab is clicked
		/// </summary>
		override protected string m_APP_SERVINSPDETAILPAGESEL
		{
			get{return "Welririx.AssetManagement.Sewer.SMTRServiceDetailPageSelectApplet"; }
		}

		/// <summary>
		/// Applet used to create a detail
		/// </summary>
		override protected string m_APP_SERVINSPCREATEDETAIL
		{
			get{return "Welririx.AssetManagement.Sewer.SMTRCreateServiceTypeDetailApplet"; }
		}
	}
}
