using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.Core;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	///		Summary description for SMHServiceInspTypeObsSevInfoApplet.
	/// </summary>
	public class SMHServiceInspTypeObsSevInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsSevInfoApplet
	{
		#region Overridden Values

		protected override string m_MON_SERVINSPTYPEOBSEV
		{	
			get {return "Welririx.AssetManagement.Sewer.SMHServiceInspectionTypeObSeverity";}
		}
	

		#endregion overridden members	

		#region Base Class Overides

		/// <summary>
		/// Set default values table to be utilized by the base class info applets
		/// </summary>
		/// <returns></returns>
		protected override Result SetDefaultValues()
		{ 
			Result result = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Sewer.SMHServiceInspectionTypeObSeverityCollection","ObsSeverity");

			return result; 
		} 

		#endregion Base Class Overides

	}
}
