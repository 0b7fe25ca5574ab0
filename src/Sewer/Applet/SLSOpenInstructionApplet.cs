/*
 * Reuses the generic open-instruction applet for lift stations by naming the lift-station
 * inspection type as its business object.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.Sewer {
  /// <summary>
  /// Summary description for SLSOpenInstructionApplet.
  /// </summary>
  public class SLSOpenInstructionApplet : Welririx.AssetManagement.AssetOpenInstructionApplet {

    protected override string m_MON_SERVINSP {
      get {
        return "Welririx.AssetManagement.Sewer.SLSServiceInspectionType";
      }
    }
  }
}
