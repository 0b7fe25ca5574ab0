/*
 * Gives the inherited inspection index info applet the shared asset type number and the sewer pump
 * inspection type index moniker, and adds the matching index collection component to the base
 * defaults.
 */
namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Summary description for SPServiceInspIndexInfoApplet.
	/// </summary>

	public class SPServiceInspIndexInfoApplet : AssetServiceInspIndexInfoApplet
	{
		protected override int m_AssetType
		{
			get
			{
				return 25;
			}
		}

		protected override string m_MON_SERVINSPNDX
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPServiceInspectionTypeIndex";
			}
		}
		
		protected override Core.Result SetDefaultValues()
		{
			Core.Result result = base.SetDefaultValues ();

			this.CompList.Add("Welririx.AssetManagement.Sewer.SPServiceInspectionTypeIndexCollection", "InspIndexes");
			
			return result;
		}
	}
}
