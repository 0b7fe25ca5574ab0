/*
 * Supplies the base type-info applet with a parent access-group key, an access-group path and the
 * Sewer inspection-type moniker, and registers the single type and its collection.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.Sewer
{
	public class SVServiceInspTypeInfoApplet : AssetServiceInspTypeInfoApplet
	{ 
		/// <summary>
		/// This key is returned together with the path below. Neither value is computed from the
		/// other.
		/// </summary>
		protected override int m_InspTypeParentAccessGroupKey
		{
			get { return 3930; }
		}
		protected override string m_InspTypeAccessGroupPath
		{
			get { return "Asset Management/Sewer/Valve/Inspections/"; }
		}
		protected override string m_MON_SERVINSPTYPE
		{
			get { return "Welririx.AssetManagement.Sewer.SVServiceInspectionType"; }
		}
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			// The single type and the collection are registered under two different names,
			// "InspType" and "InspTypes".
			CompList.Add("Welririx.AssetManagement.Sewer.SVServiceInspectionType", "InspType");
			CompList.Add("Welririx.AssetManagement.Sewer.SVServiceInspectionTypeCollection", "InspTypes");

			return result;
		}
	}
}
