/*
 * Lift-station index info applet. It gives the base the asset type code and the index business
 * object name. After the base defaults, it registers the index collection under InspIndexes.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.Sewer {
  /// <summary>
  /// Summary description for SLSServiceInspIndexInfoApplet.
  /// </summary>
  public class SLSServiceInspIndexInfoApplet : Welririx.AssetManagement.AssetServiceInspIndexInfoApplet {

    /// <summary>
    /// Must match m_AssetType in SLSInspectionTypeApplet.
    /// </summary>
    protected override int m_AssetType {
      get { 
        return 15;  // SewerLiftStation
      }
    }

    protected override string m_MON_SERVINSPNDX {
      get {
        return "Welririx.AssetManagement.Sewer.SLSServiceInspectionTypeIndex";
      }
    }

    protected override Result SetDefaultValues() {
      Result result = base.SetDefaultValues();

      this.CompList.Add("Welririx.AssetManagement.Sewer.SLSServiceInspectionTypeIndexCollection", 
                       "InspIndexes");
      return result;
    }
  }
}
