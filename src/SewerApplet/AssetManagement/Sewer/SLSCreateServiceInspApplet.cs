/*
 * Configures the inherited create-service-inspection applet for sewer lift stations. Each override
 * returns a fixed value that the base class uses in place of its own: a page path or name, a
 * display name, an asset type key, an access group path, or the moniker of a component or applet.
 * SetDefaultValues first runs the base setup. It then registers five sewer component monikers
 * under short names in CompList, so later lookups by those names reach the lift station
 * components.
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


// Namespace implementation - User code goes here
namespace Welririx.AssetManagement.Sewer
{
    public  class SLSCreateServiceInspApplet : 
        AssetCreateServiceInspApplet
    {
        protected override string m_PAGE_CREATESERVINSP
        {
			// Built from PagePath each time it is read, so the full address follows whatever
			// PagePath holds at that moment; m_PAGE_CREATESERVINSPNAME holds only the file name of
			// the same page.
			get {return PagePath + "/SewerLiftStation/SLSCreateServiceInspection.aspx";}
        }

        protected override string m_PAGE_CREATESERVINSPNAME
        {
            get {return "SLSCreateServiceInspection.aspx";}
        }

        protected override string m_ASSETNAME
        {
            get {return "Sewer Lift Station";}
        }

        protected override string m_ASSETTYPE
        {
            // Lower-case key, separate from the spaced display name in m_ASSETNAME; changing one
            // does not change the other.
            get {return "sewerliftstation";}
        }

        protected override string m_InspTypeAccessGroupPath
        {
			// Same text as m_InspTypeAccessGroupPath in SLSUpdateServiceInspApplet, so the two
			// should be kept in step.
			get {return "Asset Management/Sewer/Lift Station/Inspections/";}
        }

	    protected override string m_MON_SERVINSPTYPE
	    {
			get {return "Welririx.AssetManagement.Sewer.SLSServiceInspectionType";}
	    }

	    protected override string m_MON_SERVINSPTYPEDETAIL
	    {
			get {return "Welririx.AssetManagement.Sewer.SLSServiceInspectionTypeDetail";}
	    }

	    protected override string m_MON_SERVINSP
	    {
			get {return "Welririx.AssetManagement.Sewer.SLSServiceInspection";}
	    }

	    protected override string m_MON_INDXHIST
	    {
			get {return "Welririx.AssetManagement.Sewer.SLSIndexHistory";}
	    }

	    protected override string m_MON_SERVINSPTYPEINDX
	    {
			get {return "Welririx.AssetManagement.Sewer.SLSServiceInspectionTypeIndex";}
	    }

	    protected override string m_MON_SERVINSPTYPEOBS
	    {
			get {return "Welririx.AssetManagement.Sewer.SLSServiceInspectionTypeObservation";}
	    }

	    protected override string m_MON_SERVINSPTYPESEV
	    {
			get {return "Welririx.AssetManagement.Sewer.SLSServiceInspectionTypeObSeverity";}
	    }

	    protected override string m_MON_SERVINSPOBS
	    {
			get {return "Welririx.AssetManagement.Sewer.SLSServiceInspectionObservation";}
	    }

	    protected override string m_MON_SAMPLEUNIT
	    {
			get {return "Welririx.AssetManagement.Sewer.SLSInspectionSampleUnit";}
	    }

	    protected override string m_APP_INFOVIEWER
	    {
			get {return "Welririx.AssetManagement.Sewer.SLSUpdateServiceInspApplet";}
	    }

	    protected override string m_APP_INFOBUTTON
	    {
			get {return "Welririx.AssetManagement.Sewer.SLSOpenInstructionApplet";}
	    }

	    protected override string m_APP_SEVERSEARCH
	    {
			get {return "Welririx.AssetManagement.Sewer.SLSServiceObsSeveritySearchApplet";}
	    }

	    protected override string m_APP_OBSSEARCH
	    {
			get {return "Welririx.AssetManagement.Sewer.SLSServiceObsSearchApplet";}
	    }

	    protected override string m_APP_COMPTYPESEARCH
	    {
			get {return "Welririx.AssetManagement.Sewer.SLSCompTypeSearchApplet";}
	    }

		protected override Result SetDefaultValues()
		{
            // The base setup runs first and its result is kept; the entries added after it do not
            // change that result.
            Result result = base.SetDefaultValues();
            // Each entry pairs a component moniker with the short name it is registered under; the
            // two collection monikers, IndexHistories and ServiceInspObservations, sit beside the
            // single-item ones.
            CompList.Add("Welririx.AssetManagement.Sewer.SLSServiceInspection",
                "ServiceInsp");
            CompList.Add("Welririx.AssetManagement.Sewer.SLSIndexHistoryCollection",
                "IndexHistories");
            CompList.Add("Welririx.AssetManagement.Sewer.SLSServiceInspectionType",
                "ServiceInspType");
            CompList.Add("Welririx.AssetManagement.Sewer.SLSServiceInspectionObservationCollection",
                "ServiceInspObservations");
            CompList.Add("Welririx.AssetManagement.Sewer.SLSServiceInspectionObservation",
                "ServiceInspObservation");
            return result;
		}

    }
}
