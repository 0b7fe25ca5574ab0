/*
 * Searches lift station inspection type observations and limits the results to those that belong
 * to the inspection type held in m_ParentKey.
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
    public  class SLSServiceObsSearchApplet : 
        AssetObsSearchApplet
    {
	    protected override string m_MONIKER
	    {
			get {return "Welririx.AssetManagement.Sewer.SLSServiceInspectionTypeObservation";}
	    }

	    protected override string m_BIND
	    {
			get {return "SLSServiceInspectionTypeObservation";}
	    }

		public override Result PerformSearch()
		{
		    Result result = Result.Success;

            DBOperativeCollection cols = new DBOperativeCollection();

            // The single condition matches observations whose inspection type key equals
            // m_ParentKey, within the AssetManagement.Sewer area.
            cols.Add(new IDOperativeByCommonID("AssetManagement.Sewer", 
                "SLSServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey));

            // The inherited search runs with this condition added to its own, and its result is
            // combined into the one returned.
            result += PerformSearchAddingWhereOps(cols);
			return result;
		}


    }
}
