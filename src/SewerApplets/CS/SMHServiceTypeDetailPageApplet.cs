using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.Core;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	///		Summary description for SMHServiceTypeDetailPageApplet.
	/// </summary>
	public class SMHServiceTypeDetailPageApplet : Welririx.AssetManagement.AssetServiceTypeDetailPageApplet
	{

		#region Overidden Values
		protected override string m_APP_CREATESERVDETAIL
		{	
			get {return  "Welririx.AssetManagement.Sewer.SMHCreateServiceTypeDetailApplet";}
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
			CompList.Add("Welririx.AssetManagement.Sewer.SMHServiceInspectionTypeDetailCollection","DetailLinks");
			return result; 
		} 
		#endregion BaseClass Overides

	}
}
