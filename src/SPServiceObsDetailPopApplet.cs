/*
 * Configures the inherited observation detail pop-up with the sewer pump inspection observation
 * moniker and the same page-select and detail-creation applets that SPServiceDetailPopApplet uses;
 * no defaults are added.
 */
namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Summary description for SPServiceObsDetailPopApplet.
	/// </summary>
	public class SPServiceObsDetailPopApplet : AssetServiceObsDetailPopApplet
	{
		protected override string m_MON_SERVINSPOBS
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPServiceInspectionObservation";
			}
		}

		protected override string m_APP_SERVINSPDETAILPAGESEL
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPServiceDetailPageSelectApplet";
			}
		}

		protected override string m_APP_SERVINSPCREATEDETAIL
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPCreateServiceTypeDetailApplet";
			}
		}
	}
}
