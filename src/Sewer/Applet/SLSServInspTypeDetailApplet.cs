/*
 * Lift-station inspection-type detail applet. After the base defaults are set, it registers the
 * lift-station inspection type component under the id InspType.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.Sewer {
  /// <summary>
  /// Summary description for SLSServInspTypeDetailApplet.
  /// </summary>
  public class SLSServInspTypeDetailApplet : Welririx.AssetManagement.AssetServInspTypeDetailApplet {

    protected override Result SetDefaultValues() {
      Result result = base.SetDefaultValues();
      this.CompList.Add("Welririx.AssetManagement.Sewer.SLSServiceInspectionType", "InspType");
      return result;
    }
  }
}
