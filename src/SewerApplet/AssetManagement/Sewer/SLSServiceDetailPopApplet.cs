/*
 * Configures the inherited detail popup for lift stations. It names the inspection detail
 * component and the two applets the popup hands off to: one for page selection and one for
 * creating a detail. SetDefaultValues adds the detail component under the name ServiceInspDetail
 * after the base registrations.
 */
using System.Data.OleDb;
using Welririx.Core;
using Welririx.Core.Configuration;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.UI;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Pages;
using Welririx.Knowledge;
using Welririx.AssetManagement;


// Namespace implementation - User code goes here
namespace Welririx.AssetManagement.Sewer
{
    public  class SLSServiceDetailPopApplet : 
        AssetServiceDetailPopApplet
    {
	    protected override string m_MON_SERVINSPDETAIL
	    {
			get {return "Welririx.AssetManagement.Sewer.SLSServiceInspectionDetail";}
	    }
	    protected override string m_APP_SERVINSPDETAILPAGESEL
	    {
			// Same applet that SLSServiceObsDetailPopApplet names for page selection.
			get {return "Welririx.AssetManagement.Sewer.SLSServiceDetailPageSelectApplet";}
	    }
	    protected override string m_APP_SERVINSPCREATEDETAIL
	    {
			get {return "Welririx.AssetManagement.Sewer.SLSCreateServiceTypeDetailApplet";}
	    }
		protected override Result SetDefaultValues()
		{
            Result result = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Sewer.SLSServiceInspectionDetail",
                "ServiceInspDetail");
            return result;
		}

    }
}
