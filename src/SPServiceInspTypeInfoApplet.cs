/*
 * Configures the inherited inspection-type info applet for sewer pumps with a fixed parent access
 * group key, the access group path shared with the creation and update applets, and the inspection
 * type moniker. SetDefaultValues adds the type and its collection after the base defaults.
 */
namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Summary description for SPServiceInspTypeInfoApplet.
	/// </summary>

	public class SPServiceInspTypeInfoApplet : AssetServiceInspTypeInfoApplet
	{
		protected override int m_InspTypeParentAccessGroupKey
		{
			get
			{
				return 3919;
			}
		}

		protected override string m_InspTypeAccessGroupPath
		{
			get
			{
				return "Asset Management/Sewer/Pump/Inspections/";
			}
		}

		protected override string m_MON_SERVINSPTYPE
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
			this.CompList.Add("Welririx.AssetManagement.Sewer.SPServiceInspectionTypeCollection", "InspTypes");

			return result;
		}
	}
}
