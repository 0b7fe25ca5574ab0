/*
 * Configures the inherited observation detail pop-up for manhole service inspection observations.
 * It opens the same page-select and create-detail applets as SMHServiceDetailPopApplet, but unlike
 * that class it adds nothing to CompList.
 */
using Welririx.Core.Business;
using Welririx.UI.Web.Controls ;
using Welririx.Core;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	///		Summary description for SMHServiceObsDetailPopApplet.
	/// </summary>
	public class SMHServiceObsDetailPopApplet : Welririx.AssetManagement.AssetServiceObsDetailPopApplet
	{
		#region Overidden Values
		protected override string m_MON_SERVINSPOBS
		{	
			get {return "Welririx.AssetManagement.Sewer.SMHServiceInspectionObservation";}
		}
		protected override string m_APP_SERVINSPDETAILPAGESEL
		{	
			get {return "Welririx.AssetManagement.Sewer.SMHServiceDetailPageSelectApplet";}
		}
		protected override string m_APP_SERVINSPCREATEDETAIL
		{	
			get {return "Welririx.AssetManagement.Sewer.SMHCreateServiceTypeDetailApplet";}
		}

		#endregion overridden members	
	}
}
