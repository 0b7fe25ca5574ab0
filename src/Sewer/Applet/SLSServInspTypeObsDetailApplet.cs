/*
 * Lift-station observation detail applet. After the base defaults, it registers the observation
 * component under InspTypeObs. SLSInspectionTypeApplet refers to it by its class name,
 * SLSServiceInspTypeObsDetailApplet.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.Sewer {
  /// <summary>
  /// Summary description for SLSServiceInspTypeObsDetailApplet.
  /// </summary>
  public class SLSServiceInspTypeObsDetailApplet : Welririx.AssetManagement.AssetServiceInspTypeObsDetailApplet {
    protected override Result SetDefaultValues() {
      Result result = base.SetDefaultValues();
      this.CompList.Add("Welririx.AssetManagement.Sewer.SLSServiceInspectionTypeObservation", "InspTypeObs");
      return result;
    }
  }
}
