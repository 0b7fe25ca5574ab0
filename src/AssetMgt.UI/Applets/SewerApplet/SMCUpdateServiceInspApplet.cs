/*
 * Adapts the shared service inspection update applet to sewer inspections. Its overrides supply
 * the sewer control paths, component monikers, access-group path and related applets, and
 * SetDefaultValues registers the sewer inspection components. Each SwapRule_ method loads one
 * tab's user control into the tab named by the rule's first argument. The usage tab also refreshes
 * its resource usage grid after it loads.
 */
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Collections;
using Welririx.Core.Resource;
using Welririx.Property;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using System.Web.UI;

namespace Welririx.AssetManagement.Sewer
{
    public class SMCUpdateServiceInspApplet : AssetUpdateServiceInspApplet
    {
        /// <summary>
        /// PageUrl and m_PAGE_UPDATESERVINSPNAME name the same control file. The first is a full
        /// path under PagePath, and the second is only the file name.
        /// </summary>
        protected override string PageUrl
        {
            get
            {
                return base.PagePath + "/SewerComponent/SMCUpdateServiceInsp.ascx";
            }
        }

        protected override string m_PAGE_UPDATESERVINSPNAME
        {
            get
            {
                return "SMCUpdateServiceInsp.ascx";
            }
        }

        /// <summary>
        /// Prefix of the access-group path that inspection types are checked against; it keeps its
        /// trailing slash.
        /// </summary>
        protected override string m_InspTypeAccessGroupPath
        {
            get
            {
                return "Asset Management/Sewer/Meter Component/Inspections/";
            }
        }

        protected override string m_MON_INDXHIST
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMCIndexHistory";
            }
        }

        protected override string m_MON_SERVINSPTYPEINDX
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMCServiceInspectionTypeIndex";
            }
        }

        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMCServiceInspectionTypeDetail";
            }
        }
        protected override string m_APP_CREATEOBS
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMCCreateServiceInspObsApplet";
            }
        }
        protected override string m_APP_INFOBUTTON
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMCOpenInstructionApplet";
            }
        }

        /// <summary>
        /// After the base defaults, adds the sewer inspection, its index history collection and its
        /// inspection type under the IDs ServiceInsp, IndexHistories and ServiceInspType. The
        /// returned result is the base result.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result oResult = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Sewer.SMCServiceInspection", "ServiceInsp");

            CompList.Add("Welririx.AssetManagement.Sewer.SMCIndexHistoryCollection", "IndexHistories");

            CompList.Add("Welririx.AssetManagement.Sewer.SMCServiceInspectionType", "ServiceInspType");
            
            return oResult;
        }

        #region RULES
        /// <summary>
        /// Every swap rule reads the target tab ID from keys[0]. An empty keys array throws
        /// IndexOutOfRangeException, and a non-string key throws InvalidCastException. FillTab
        /// loads the given control into that tab and uses VContext.SourceID as the event source.
        /// </summary>
        public Result SwapRule_Information(params object[] keys)
        {
            Result oResult = Result.Success;
            oResult = FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/SewerComponent/SMCUpdateServiceInsp_Info.ascx");
            return oResult;
        }

        public Result SwapRule_Safety(params object[] keys)
        {
            Result oResult = Result.Success;
            oResult = FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/SewerComponent/SMCUpdateServiceInsp_Safety.ascx");
            return oResult;
        }

        public Result SwapRule_Attachments(params object[] keys)
        {
            Result oResult = Result.Success;
            oResult = FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/SewerComponent/SMCUpdateServiceInsp_Attach.ascx");
            return oResult;
        }

        public Result SwapRule_Comments(params object[] keys)
        {
            Result oResult = Result.Success;
            oResult = FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/SewerComponent/SMCUpdateServiceInsp_Comments.ascx");
            return oResult;
        }

        /// <summary>
        /// The resource usage grid is refreshed only if the tab loaded, because the grid is part of
        /// that control. The refresh result is added to FillTab's result.
        /// </summary>
        public Result SwapRule_Usage(params object[] keys)
        {
            Result oResult = Result.Success;
            oResult = FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/SewerComponent/SMCUpdateServiceInsp_Usage.ascx");
            if(oResult.IsSuccess)
            {
                oResult += base.RefreshResourceUsageGrid();
            }
            return oResult;
        }

        public Result SwapRule_Schedules(params object[] keys)
        {
            Result oResult = Result.Success;
            oResult = FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/SewerComponent/SMCUpdateServiceInsp_Schedules.ascx");
            return oResult;
        }
       
        #endregion
    }
}
