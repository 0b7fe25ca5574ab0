/*
 * Points the inherited detail page applet at SPCreateServiceTypeDetailApplet for creating details,
 * and adds the sewer pump inspection type detail collection, named DetailLinks, after the base
 * defaults.
 */
namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Summary description for SPServiceTypeDetailPageApplet.
	/// </summary>

	public class SPServiceTypeDetailPageApplet : AssetServiceTypeDetailPageApplet
	{
		protected override string m_APP_CREATESERVDETAIL
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPCreateServiceTypeDetailApplet";
			}
		}
				
		protected override Core.Result SetDefaultValues()
		{
			Core.Result result = base.SetDefaultValues ();

			this.CompList.Add("Welririx.AssetManagement.Sewer.SPServiceInspectionTypeDetailCollection", "DetailLinks");
			
			return result;
		}
	}
}
