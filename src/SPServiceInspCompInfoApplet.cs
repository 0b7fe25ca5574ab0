/*
 * Gives the inherited component info applet the sewer pump inspection type moniker and adds the
 * same component, under the name InspType, after the base defaults.
 */
namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Summary description for SPServiceInspCompInfoApplet.
	/// </summary>

	public class SPServiceInspCompInfoApplet : AssetServiceInspCompInfoApplet
	{
		protected override string m_MON_SERVTYPES
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPServiceInspectionType";
			}
		}

		protected override Core.Result SetDefaultValues()
		{
			Core.Result result = base.SetDefaultValues ();

			this.CompList.Add("Welririx.AssetManagement.Sewer.SPServiceInspectionType", "InspType");
			
			return result;
		}
	}
}
