/*
 * Configures the inherited detail pop-up applet with the sewer pump inspection detail moniker and
 * names SPServiceDetailPageSelectApplet and SPCreateServiceTypeDetailApplet as its applets. It
 * then adds the detail component to the base defaults. SPServiceObsDetailPopApplet names the same
 * two applets.
 */
namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Summary description for SPServiceDetailPopApplet.
	/// </summary>
	public class SPServiceDetailPopApplet : AssetServiceDetailPopApplet
	{
		protected override string m_MON_SERVINSPDETAIL
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPServiceInspectionDetail";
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
		
		protected override Core.Result SetDefaultValues()
		{
			Core.Result result = base.SetDefaultValues ();

			this.CompList.Add("Welririx.AssetManagement.Sewer.SPServiceInspectionDetail", "ServiceInspDetail");

			return result;
		}
	}
}
