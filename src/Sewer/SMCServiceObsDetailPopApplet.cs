/*
 * Gives the base observation detail popup the SMC inspection observation moniker, and names the
 * same page-select and create-detail applets that SMCServiceDetailPopApplet names.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.Sewer
{
	public class SMCServiceObsDetailPopApplet : Welririx.AssetManagement.AssetServiceObsDetailPopApplet
	{
		protected override string m_MON_SERVINSPOBS { get { return "Welririx.AssetManagement.Sewer.SMCServiceInspectionObservation";} }
		protected override string m_APP_SERVINSPDETAILPAGESEL { get { return "Welririx.AssetManagement.Sewer.SMCServiceDetailPageSelectApplet"; } }
		protected override string m_APP_SERVINSPCREATEDETAIL { get { return "Welririx.AssetManagement.Sewer.SMCCreateServiceTypeDetailApplet"; } }
	}
}
