/*
 * Configures the inherited inspection update applet for lift stations and supplies its tab
 * handlers. The overrides give page paths, the access group path, and component and applet
 * monikers. SetDefaultValues registers the inspection, the index history collection and the
 * inspection type under short names after the base setup. Each SwapRule_ method loads one tab's
 * control into the tab named by its first argument; the Usage tab also refreshes the resource
 * usage grid once it has loaded.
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
    public  class SLSUpdateServiceInspApplet : 
        AssetUpdateServiceInspApplet
    {
        protected override string PageUrl
        {
			get {return PagePath + "/SewerLiftStation/SLSUpdateServiceInsp.ascx";}
        }

        protected override string m_PAGE_UPDATESERVINSPNAME
        {
            get {return "SLSUpdateServiceInsp.ascx";}
        }

        protected override string m_InspTypeAccessGroupPath
        {
			get {return "Asset Management/Sewer/Lift Station/Inspections/";}
        }

	    protected override string m_MON_INDXHIST
	    {
			get {return "Welririx.AssetManagement.Sewer.SLSIndexHistory";}
	    }

	    protected override string m_MON_SERVINSPTYPEINDX
	    {
			get {return "Welririx.AssetManagement.Sewer.SLSServiceInspectionTypeIndex";}
	    }

	    protected override string m_MON_SERVINSPTYPEDETAIL
	    {
			get {return "Welririx.AssetManagement.Sewer.SLSServiceInspectionTypeDetail";}
	    }
	    protected override string m_APP_CREATEOBS
	    {
			get {return "Welririx.AssetManagement.Sewer.SLSCreateServiceInspObsApplet";}
	    }

	    protected override string m_APP_INFOBUTTON
	    {
			get {return "Welririx.AssetManagement.Sewer." 
					+ "SLSOpenInstructionApplet";}
	    }


		protected override Result SetDefaultValues()
		{
            Result result = base.SetDefaultValues();
            // Same three entries, under the same names, as the first three in
            // SLSCreateServiceInspApplet.
            CompList.Add("Welririx.AssetManagement.Sewer.SLSServiceInspection",
                "ServiceInsp");
            CompList.Add("Welririx.AssetManagement.Sewer.SLSIndexHistoryCollection",
                "IndexHistories");
            CompList.Add("Welririx.AssetManagement.Sewer.SLSServiceInspectionType",
                "ServiceInspType");
            return result;
		}

	    /// <summary>
	    /// Every SwapRule_ method treats keys[0] as the tab identifier string; a call with no
	    /// arguments throws IndexOutOfRangeException, and a first argument that is not a string
	    /// throws InvalidCastException.
	    /// </summary>
	    public Result SwapRule_Information(params object [] keys)
            {
				Result result = Result.Success;
				// FillTab receives the source ID from the current view context, the tab identifier
				// and the control path; its result replaces the initial Success.
				result = FillTab(VContext.SourceID, (string)keys[0], PagePath  + "/SewerLiftStation/SLSUpdateServiceInsp_Info.ascx");
				return result;
	    }

	    public Result SwapRule_Safety(params object [] keys)
	    {
			Result result = Result.Success;
			result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerLiftStation/SLSUpdateServiceInsp_Safety.ascx");
			return result;
	    }

	    public Result SwapRule_Attachments(params object [] keys)
	    {
			Result result = Result.Success;
			result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerLiftStation/SLSUpdateServiceInsp_Attach.ascx");
			return result;
	    }

	    public Result SwapRule_Comments(params object [] keys)
	    {
			Result result = Result.Success;
			result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerLiftStation/SLSUpdateServiceInsp_Comments.ascx");
			return result;
	    }

	    public Result SwapRule_Usage(params object [] keys)
	    {
			Result result = Result.Success;
			result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerLiftStation/SLSUpdateServiceInsp_Usage.ascx");
            // The grid refresh runs only after the tab fills without error. A failed fill is
            // returned as it is, and a refresh result is added to the fill result.
            if (result.IsSuccess)
            {
                result += RefreshResourceUsageGrid();
            }
			return result;
	    }

	    public Result SwapRule_Schedules(params object [] keys)
	    {
			Result result = Result.Success;
			result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerLiftStation/SLSUpdateServiceInsp_Schedules.ascx");
			return result;
	    }

    }
}
