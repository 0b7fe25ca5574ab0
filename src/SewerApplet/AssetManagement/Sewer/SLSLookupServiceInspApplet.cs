/*
 * Lift station version of the inspection lookup applet. It names its control page and asset type,
 * and it deletes an inspection by loading it by number and then deleting the loaded record.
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
    public  class SLSLookupServiceInspApplet : 
        LookupServiceInspApplet
    {
        protected override string PageUrl
        {
			get {return PagePath + "/SewerLiftStation/SLSLookupServiceInsp.ascx";}
        }

        protected override int m_AssetType
        {
            get {return (int)InspectionAssetType.SewerLiftStation;}
		}

	    /// <summary>
	    /// When the load fails or finds no row, the load result is returned and nothing is deleted;
	    /// otherwise the delete result is returned.
	    /// </summary>
	    protected override Result DeleteInspection(int InspKey)
	    {

            Result result = Result.Success;

            // --
            // Setup inspection PK
            // --
            ISLSServiceInspection lPK =  (ISLSServiceInspection) NewComponent("Welririx.AssetManagement.Sewer.SLSServiceInspection",CurrentUser);
            // The key goes on a fresh component before LoadByKey, which uses it to find the
            // record.
            lPK.InspectionNumber = InspKey;

            // --
            // Load the record 
            // --
            result = ((IComponent)lPK).LoadByKey();

            if (result.IsSuccess && (!result.IsNoDataFound))
            {

                result = ((IComponent)lPK).Delete();
            }

            return result;
	    }
    }
}
