/*
 * Searches lift station observation severities for the inspection type in m_ParentKey. When an
 * observation code is set, it narrows the results to that code as well.
 */
using System;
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
    public  class SLSServiceObsSeveritySearchApplet : 
        AssetObsSeveritySearchApplet
    {
	    protected override string m_MONIKER
	    {
			get {return "Welririx.AssetManagement.Sewer.SLSServiceInspectionTypeObSeverity";}
	    }

	    protected override string m_BIND
	    {
			get {return "SLSServiceInspectionTypeObSeverity";}
	    }

		public override Result PerformSearch()
		{
		    Result result = Result.Success;

            DBOperativeCollection cols = new DBOperativeCollection();

            // The path reaches the inspection type through the observation definition each
            // severity refers to.
            cols.Add(new IDOperativeByCommonID("AssetManagement.Sewer",
				"SLSServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey));

            // A null, empty or all-space code adds no second condition, so every severity for the
            // inspection type is returned; for example, m_ObsCode "  " trims to "" and is skipped.
            if (m_ObsCode != null && m_ObsCode.Trim() != "")
            {
                cols.Add(new IDOperativeByCommonID("AssetManagement.Sewer", 
                    "SLSServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));
            }

            result += PerformSearchAddingWhereOps(cols);

			return result;
		}


    }
}
