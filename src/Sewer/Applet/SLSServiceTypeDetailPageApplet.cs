/*
 * Lift-station detail page applet. It tells the base to open SLSCreateServiceTypeDetailApplet for
 * creating details, and registers the detail collection under DetailLinks after the base defaults.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.Sewer {
  /// <summary>
  /// Summary description for SLSServiceTypeDetailPageApplet.
  /// </summary>
  public class SLSServiceTypeDetailPageApplet : Welririx.AssetManagement.AssetServiceTypeDetailPageApplet {
    protected override string m_APP_CREATESERVDETAIL {
      get {
        return "Welririx.AssetManagement.Sewer.SLSCreateServiceTypeDetailApplet";
      }
    }

    protected override Result SetDefaultValues() {
      Result result = base.SetDefaultValues();
      this.CompList.Add("Welririx.AssetManagement.Sewer.SLSServiceInspectionTypeDetailCollection",
                        "DetailLinks");
      return result;
    }
  }
}
