/*
 * After the base defaults are set, registers the SMC inspection-type observation component under
 * the key InspTypeObs and returns the base Result.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.Sewer
{
	public class SMCServiceInspTypeObsDetailApplet : Welririx.AssetManagement.AssetServiceInspTypeObsDetailApplet
	{
		#region Applets
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Sewer.SMCServiceInspectionTypeObservation", "InspTypeObs");

			return result;
		}
		#endregion
	}
}
