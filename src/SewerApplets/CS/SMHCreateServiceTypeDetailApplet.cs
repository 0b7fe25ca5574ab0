using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.Core;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	///		Summary description for SMHCreateServiceTypeDetailApplet.
	/// </summary>
	public class SMHCreateServiceTypeDetailApplet : Welririx.AssetManagement.AssetCreateServiceTypeDetailApplet
	{
		#region Overidden Values
		protected override string m_MON_SERVINSPTYPEDETAIL
		{	
			get {return "Welririx.AssetManagement.Sewer.SMHServiceInspectionTypeDetail";}
		}
		protected override string m_APP_SERVDETAILPOP
		{	
			get {return "Welririx.AssetManagement.Sewer.SMHServiceDetailPopApplet";}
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
			CompList.Add("Welririx.AssetManagement.Sewer.SMHServiceInspectionDetail","ServiceInspDetail");
			return result; 
		} 
		#endregion Base Class Overides
	}
}
