/*
 * Sets the inspection type moniker for the inherited component info applet. After the base setup,
 * it registers that same component under the name InspType.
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
    public  class SLSServiceInspCompInfoApplet : 
        AssetServiceInspCompInfoApplet
    {
	    protected override string m_MON_SERVTYPES
	    {
			get {return "Welririx.AssetManagement.Sewer.SLSServiceInspectionType";}
	    }
		protected override Result SetDefaultValues()
		{
            Result result = base.SetDefaultValues();
            // Same moniker as m_MON_SERVTYPES, so change both together.
            CompList.Add("Welririx.AssetManagement.Sewer.SLSServiceInspectionType",
                "InspType");
            return result;
		}

    }
}
