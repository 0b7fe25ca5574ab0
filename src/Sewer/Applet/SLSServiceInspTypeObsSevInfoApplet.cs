/*
 * Lift-station severity info applet. It names the lift-station severity type for the base, and
 * once the base defaults are set it registers the severity collection under ObsSeverity.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.Sewer {
  /// <summary>
  /// Summary description for SLSServiceInspTypeObsSevInfoApplet.
  /// </summary>
  public class SLSServiceInspTypeObsSevInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsSevInfoApplet {

    protected override string m_MON_SERVINSPTYPEOBSEV {
      get {
        return "Welririx.AssetManagement.Sewer.SLSServiceInspectionTypeObSeverity";
      }
    }

    protected override Result SetDefaultValues() {
      Result result = base.SetDefaultValues();
      this.CompList.Add("Welririx.AssetManagement.Sewer.SLSServiceInspectionTypeObSeverityCollection", 
                        "ObsSeverity");
      return result;
    }
  }
}
