/*
 * Configures the inherited detail pop-up for manhole service inspection details. It names the
 * detail moniker and the page-select and create-detail applets it opens, and registers the detail
 * object in CompList as ServiceInspDetail.
 */
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.Core;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	///		Summary description for SMHServiceDetailPopApplet.
	/// </summary>
	public class SMHServiceDetailPopApplet : Welririx.AssetManagement.AssetServiceDetailPopApplet
	{
		#region Overidden Values
		protected override string m_MON_SERVINSPDETAIL
		{	
			get {return "Welririx.AssetManagement.Sewer.SMHServiceInspectionDetail";}
		}
		protected override string m_APP_SERVINSPDETAILPAGESEL
		{	
			get {return "Welririx.AssetManagement.Sewer.SMHServiceDetailPageSelectApplet";}
		}
		protected override string m_APP_SERVINSPCREATEDETAIL
		{	
			get {return "Welririx.AssetManagement.Sewer.SMHCreateServiceTypeDetailApplet";}
		}

		#endregion Overidden Values

		#region Base Class Overides

		/// <summary>
		/// Set default values table to be utilized by the base class info applets
		/// </summary>
		/// <returns></returns>
		protected override Result SetDefaultValues()
		{ 
			// The base defaults are loaded first and its Result is returned.
			// SMHCreateServiceTypeDetailApplet adds the same moniker under the same
			// ServiceInspDetail name.
			Result result = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Sewer.SMHServiceInspectionDetail","ServiceInspDetail");
			return result; 
		} 
		#endregion Base Class Overides

	}
}
