/*
 * Binds the inherited type-detail creation applet to the sewer pump inspection type detail
 * component, with SPServiceDetailPopApplet as its pop-up applet, and adds the inspection detail
 * component to the base defaults.
 */
namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Summary description for SPCreateServiceTypeDetailApplet.
	/// </summary>

	public class SPCreateServiceTypeDetailApplet : AssetCreateServiceTypeDetailApplet
	{
		protected override string m_MON_SERVINSPTYPEDETAIL
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPServiceInspectionTypeDetail";
			}
		}

		protected override string m_APP_SERVDETAILPOP
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPServiceDetailPopApplet";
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
