/*
 * Adapts the generic inspection-type applet to sewer lift stations, mostly by returning
 * lift-station type names from overridden properties. Four properties name the inspection-type
 * business objects: type, observation, severity and index. Eight name the applets the base opens
 * for the info, detail, index, observation, severity and component screens. The base class decides
 * when each name is used. SetDefaultValues runs the base defaults first, then registers four
 * lift-station components in CompList under fixed ids.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.Sewer {
  /// <summary>
  /// Summary description for SLSInspectionTypeApplet.
  /// </summary>
  public class SLSInspectionTypeApplet : Welririx.AssetManagement.AssetInspectionTypeApplet {

    /// <summary>
    /// Asset type code handed to the base. SLSServiceInspIndexInfoApplet returns the same value,
    /// and the info viewer passes the same literal to InitialLoad, so all three must stay in step.
    /// </summary>
    protected override int m_AssetType {
      get { 
        return 15;  // SewerLiftStation
      }
    }
    
    protected override string m_MON_SERVINSPTYPEOBS {
      get {
        return "Welririx.AssetManagement.Sewer.SLSServiceInspectionTypeObservation";
      }
    }

    protected override string m_MON_SERVINSPTYPESEV {
      get {
        return "Welririx.AssetManagement.Sewer.SLSServiceInspectionTypeObSeverity";
      }
    }

    protected override string m_MON_SERVINSPTYPE {
      get {
        return "Welririx.AssetManagement.Sewer.SLSServiceInspectionType";
      }
    }

    protected override string m_MON_SERVINSPTYPENDX {
      get {
        return "Welririx.AssetManagement.Sewer.SLSServiceInspectionTypeIndex";
      }
    }

    protected override string m_APP_SERVINSPINFO {
      get {
        return "Welririx.AssetManagement.Sewer.SLSServiceInspTypeInfoApplet";
      }
    }

    /// <summary>
    /// Despite the INFO suffix, this returns the detail applet. That applet registers the
    /// inspection type under the id InspType.
    /// </summary>
    protected override string m_APP_SERVINSPTYPEINFO {
      get {
        return "Welririx.AssetManagement.Sewer.SLSServInspTypeDetailApplet";
      }
    }

    protected override string m_APP_SERVINSPTYPENDXINFO {
      get {
        return "Welririx.AssetManagement.Sewer.SLSServiceInspIndexInfoApplet";
      }
    }

    protected override string m_APP_SERVINSPTYPEDETAIL {
      get {
        return "Welririx.AssetManagement.Sewer.SLSServiceTypeDetailPageApplet";
      }
    }

    protected override string m_APP_SERVINSPTYPEOBSINFO {
      get {
        return "Welririx.AssetManagement.Sewer.SLSServiceInspTypeObsInfoApplet";
      }
    }

    protected override string m_APP_SERVINSPTYPEOBSDETAIL {
      get {
        return "Welririx.AssetManagement.Sewer.SLSServiceInspTypeObsDetailApplet";
      }
    }

    protected override string m_APP_SERVINSPTYPESEVINFO {
      get {
        return "Welririx.AssetManagement.Sewer.SLSServiceInspTypeObsSevInfoApplet";
      }
    }

    protected override string m_APP_SERVINSPTYPECOMPINFO {
      get {
        return "Welririx.AssetManagement.Sewer.SLSServiceInspCompInfoApplet";
      }
    }

    protected override Result SetDefaultValues() {
      Result result = base.SetDefaultValues();
      // Runs after the base defaults, so these four entries join the list the base built. The
      // second argument is the id each entry is registered under.
      this.CompList.Add("Welririx.AssetManagement.Sewer.SLSServiceInspectionTypeObservation", "ServInspTypeObs");
      this.CompList.Add("Welririx.AssetManagement.Sewer.SLSServiceInspectionTypeObSeverity", "ServInspTypeSev");
      this.CompList.Add("Welririx.AssetManagement.Sewer.SLSServiceInspectionType", "ServiceInspType");
      this.CompList.Add("Welririx.AssetManagement.Sewer.SLSServiceInspectionTypeComp", "ServInspTypeComp");
      return result;
    }
  }
}
