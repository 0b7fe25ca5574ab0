using Welririx.Core;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// A decendent of AssetServiceInspTypeObsDetailApplet that overrides the SetDefaultValues function.
	/// </summary>
	public class SMTRServiceInspTypeObsDetailApplet : AssetServiceInspTypeObsDetailApplet
	{
		/// <summary>
		/// This function sets all the class level properties and component lists used by the applet. 
		/// It first calls the base class function and then sets its own values.
		/// </summary>
		/// <returns>A result object indicating whether the operation was successful or not.</returns>
		protected override Result SetDefaultValues()
		{
			Result r = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Sewer.SMTRServiceInspectionTypeObservation", "InspTypeObs");

			return r;
		}
	}
}
