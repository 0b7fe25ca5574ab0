/*
 * Names the lift station observation component for the inherited observation detail popup. It also
 * names the page selection and create-detail applets, the same two that SLSServiceDetailPopApplet
 * uses.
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
    public  class SLSServiceObsDetailPopApplet : 
        AssetServiceObsDetailPopApplet
    {
	    /// <summary>
	    /// Unlike SLSServiceDetailPopApplet, this class adds no CompList entries.
	    /// </summary>
	    protected override string m_MON_SERVINSPOBS
	    {
			get {return "Welririx.AssetManagement.Sewer.SLSServiceInspectionObservation";}
	    }
	    protected override string m_APP_SERVINSPDETAILPAGESEL
	    {
			get {return "Welririx.AssetManagement.Sewer.SLSServiceDetailPageSelectApplet";}
	    }
	    protected override string m_APP_SERVINSPCREATEDETAIL
	    {
			get {return "Welririx.AssetManagement.Sewer.SLSCreateServiceTypeDetailApplet";}
	    }
    }
}
