/*
 * Lift-station inspection-type info applet. It supplies the parent access group key and the access
 * group path for inspection types, and names the inspection type object. After the base defaults,
 * it registers both a single inspection type (InspType) and its collection (InspTypes).
 */
using Welririx.Core;

namespace Welririx.AssetManagement.Sewer {
  /// <summary>
  /// Summary description for SLSServiceInspTypeInfoApplet.
  /// </summary>
  public class SLSServiceInspTypeInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeInfoApplet {
    protected override int m_InspTypeParentAccessGroupKey {
      get {
        return 3893;
      }
    }

    protected override string m_InspTypeAccessGroupPath {
      get {
        return "Asset Management/Sewer/Lift Station/Inspections/";
      }
    }

    protected override string m_MON_SERVINSPTYPE {
      get {
        return "Welririx.AssetManagement.Sewer.SLSServiceInspectionType";
      }
    }

    protected override Result SetDefaultValues() {
      Result result = base.SetDefaultValues();
      this.CompList.Add("Welririx.AssetManagement.Sewer.SLSServiceInspectionType", "InspType");
      this.CompList.Add("Welririx.AssetManagement.Sewer.SLSServiceInspectionTypeCollection", "InspTypes");
      return result;
    }
  }
}
