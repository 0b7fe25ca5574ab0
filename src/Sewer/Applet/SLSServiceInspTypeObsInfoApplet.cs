/*
 * Lift-station observation info applet. It names the observation type and the popup applet for
 * observation details. After the base defaults, it registers the observation collection and a
 * single observation.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.Sewer {
  /// <summary>
  /// Summary description for SLSServiceInspTypeObsInfoApplet.
  /// </summary>
  public class SLSServiceInspTypeObsInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsInfoApplet {

    protected override string m_MON_SERVINSPTYPEOBS {
      get {
        return "Welririx.AssetManagement.Sewer.SLSServiceInspectionTypeObservation";
      }
    }

    protected override string m_APP_SERVDETAILPOP {
      get {
        return "Welririx.AssetManagement.Sewer.SLSServiceObsDetailPopApplet";
      }
    }

    protected override Result SetDefaultValues() {
      Result result = base.SetDefaultValues();
      // The ids come from the base constants m_CL_SERVINSPTYPEOBS and m_CL_OBSERVATION rather than
      // literals, so these entries are keyed by names the base defines.
      this.CompList.Add("Welririx.AssetManagement.Sewer.SLSServiceInspectionTypeObservationCollection", 
                        m_CL_SERVINSPTYPEOBS);
      this.CompList.Add("Welririx.AssetManagement.Sewer.SLSServiceInspectionTypeObservation", 
                        m_CL_OBSERVATION);
      return result;
    }
  }
}
