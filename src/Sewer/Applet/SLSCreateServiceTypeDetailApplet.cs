/*
 * Points the generic create-service-type-detail applet at the lift-station detail type and its
 * detail popup applet. It also adds the lift-station inspection detail component under the id
 * ServiceInspDetail.
 */
namespace Welririx.AssetManagement.Sewer {
  /// <summary>
  /// Summary description for SLSCreateServiceTypeDetailApplet.
  /// </summary>
  public class SLSCreateServiceTypeDetailApplet : Welririx.AssetManagement.AssetCreateServiceTypeDetailApplet {
    protected override string m_MON_SERVINSPTYPEDETAIL {
      get {
        return "Welririx.AssetManagement.Sewer.SLSServiceInspectionTypeDetail";
      }
    }

    protected override string m_APP_SERVDETAILPOP {
      get {
        return "Welririx.AssetManagement.Sewer.SLSServiceDetailPopApplet";
      }
    }

    protected override Welririx.Core.Result SetDefaultValues() {
      Welririx.Core.Result result = base.SetDefaultValues();

      // Added after base.SetDefaultValues, and the base result is returned unchanged.
      this.CompList.Add("Welririx.AssetManagement.Sewer.SLSServiceInspectionDetail", 
                        "ServiceInspDetail");
      return result;
    }
  }
}
