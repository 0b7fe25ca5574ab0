/*
 * Configures the base inspection-type info applet with a parent access-group key, an access-group
 * path that matches SMCCreateServiceInspApplet's, and the SMC inspection type moniker. It then
 * adds the single inspection type under InspType and its collection under InspTypes.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.Sewer
{
	public class SMCServiceInspTypeInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeInfoApplet
	{
		protected override int m_InspTypeParentAccessGroupKey { get { return 3907; } }
		protected override string m_InspTypeAccessGroupPath { get { return "Asset Management/Sewer/Meter Component/Inspections/"; } }
		protected override string m_MON_SERVINSPTYPE { get { return "Welririx.AssetManagement.Sewer.SMCServiceInspectionType"; } }
	

		#region Applets

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			//We also need to add some extra components specific to the Sewer Meter
			CompList.Add("Welririx.AssetManagement.Sewer.SMCServiceInspectionType", "InspType");
            CompList.Add("Welririx.AssetManagement.Sewer.SMCServiceInspectionTypeCollection", "InspTypes");

			return result;
		}
		#endregion
	}
}
