using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.Core;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	///		Summary description for SMHServiceInspTypeObsDetailApplet.
	/// </summary>
	public class SMHServiceInspTypeObsDetailApplet : Welririx.AssetManagement.AssetServiceInspTypeObsDetailApplet
	{

		#region BaseClass Overides

		/// <summary>
		/// Set default values table to be utilized by the base class info applets
		/// </summary>
		/// <returns></returns>
		protected override Result SetDefaultValues()
		{ 
			Result result = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Sewer.SMHServiceInspectionTypeObservation","InspTypeObs");

			return result; 
		} 
	
		#endregion BaseClass Overides

	}
}
