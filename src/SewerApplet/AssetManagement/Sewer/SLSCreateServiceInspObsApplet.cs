/*
 * Points the inherited create-observation applet at the lift station components. The overrides
 * name the search applets it uses for severity, observation and component type, plus the monikers
 * for type observations, severities, inspections and sample units. SetDefaultValues adds a single
 * entry, the observation component, on top of the base registrations.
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
    public  class SLSCreateServiceInspObsApplet : 
        AssetCreateServiceInspObsApplet
    {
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

	    protected override string m_MON_SERVINSPTYPEOBS
	    {
			get {return "Welririx.AssetManagement.Sewer.SLSServiceInspectionTypeObservation";}
	    }

	    protected override string m_MON_SERVINSPTYPESEV
	    {
			get {return "Welririx.AssetManagement.Sewer.SLSServiceInspectionTypeObSeverity";}
	    }

	    protected override string m_MON_SERVINSP
	    {
			get {return "Welririx.AssetManagement.Sewer.SLSServiceInspection";}
	    }

	    protected override string m_MON_SAMPLEUNIT
	    {
			get {return "Welririx.AssetManagement.Sewer.SLSInspectionSampleUnit";}
	    }

		protected override Result SetDefaultValues()
		{
            // Base registrations happen first, and their result is returned unchanged; the added
            // entry does not alter it.
            Result result = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Sewer.SLSServiceInspectionObservation",
                "ServiceInspObservation");
            return result;
		}

    }
}
