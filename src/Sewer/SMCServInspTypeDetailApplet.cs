/*
 * After the base defaults, adds the SMC service inspection type under the key InspType and returns
 * the base Result.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.Sewer
{
	public class SMCServInspTypeDetailApplet : Welririx.AssetManagement.AssetServInspTypeDetailApplet
	{
		#region Applets

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Sewer.SMCServiceInspectionType", "InspType");

			return result;
		}
		#endregion
	}
}
