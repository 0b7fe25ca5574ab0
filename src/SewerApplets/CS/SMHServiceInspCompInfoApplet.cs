using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.Core;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	///		Summary description for SMHServiceInspCompInfoApplet.
	/// </summary>
	public class SMHServiceInspCompInfoApplet : Welririx.AssetManagement.AssetServiceInspCompInfoApplet
	{
		#region Overidden Values
		protected override string m_MON_SERVTYPES
		{	
			get {return "Welririx.AssetManagement.Sewer.SMHServiceInspectionType";}
		}
		#endregion Overidden Values

		#region Base Class Overides

		/// <summary>
		/// Set default values table to be utilized by the base class info applets
		/// </summary>
		/// <returns></returns>
		protected override Result SetDefaultValues()
		{ 
			Result result = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Sewer.SMHServiceInspectionType","InspType");
			
			return result; 
		} 

		#endregion Base Class Overides

	}
}
