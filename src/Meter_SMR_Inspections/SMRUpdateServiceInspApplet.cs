/*
 * Sets up the shared service inspection update applet for the sewer meter register. It supplies
 * the page and file names, the access group path, the index and detail monikers, the observation
 * and instruction applets it opens, and the CompList entries. Each SwapRule_ method loads one tab
 * by calling FillTab with the source ID from VContext, the first key as a string and a fixed SMR
 * tab control path. The Usage tab also refreshes its resource usage grid.
 */
namespace Welririx.AssetManagement.Sewer
{
    using Welririx.Common.Persistence;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Persistence;
    using Welririx.Data;
    using Welririx.PageLogic;
    using Welririx.UI;
    public class SMRUpdateServiceInspApplet : AssetUpdateServiceInspApplet
    {
        #region "Swap Panel"
        protected override string PageUrl
        {
            get
            {
                return this.PagePath + "/SewerRegister/SMRUpdateServiceInsp.ascx";
            }
        }

        /// <summary>
        /// Bare file name of the control at the end of PageUrl, so changing one means changing the
        /// other.
        /// </summary>
        protected override string m_PAGE_UPDATESERVINSPNAME
        {
            get
            {
                return "SMRUpdateServiceInsp.ascx";
            }
        }
        protected override string m_InspTypeAccessGroupPath
        {
            get
            {
                return "Asset Management/Sewer/Meter Register/Inspections/";
            }
        }

        #endregion
        protected override string m_MON_INDXHIST
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRIndexHistory";
            }
        }

        protected override string m_MON_SERVINSPTYPEINDX
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRServiceInspectionTypeIndex";
            }
        }
        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRServiceInspectionTypeDetail";
            }
        }
        /// <summary>
        /// Opens SMRCreateServiceInspObsApplet for new observations, whose search applets are the
        /// same ones SMRCreateServiceInspApplet names.
        /// </summary>
        protected override string m_APP_CREATEOBS
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRCreateServiceInspObsApplet";
            }
        }
        protected override string m_APP_INFOBUTTON
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMROpenInstructionApplet";
            }
        }

        /// <summary>
        /// Registers the inspection, the index history collection and the inspection type under the
        /// same keys SMRCreateServiceInspApplet uses, but no observation entries.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues();            	
            CompList.Add("Welririx.AssetManagement.Sewer.SMRServiceInspection", "ServiceInsp");
            CompList.Add("Welririx.AssetManagement.Sewer.SMRIndexHistoryCollection", "IndexHistories");
            CompList.Add("Welririx.AssetManagement.Sewer.SMRServiceInspectionType", "ServiceInspType");

            return res;
        }
        #region "Swap Rules used for FillTab"
        /// <summary>
        /// keys must hold at least one element: an empty call throws IndexOutOfRangeException, and
        /// a non-null first key that is not a string throws InvalidCastException. The initial
        /// Success is overwritten by FillTab's Result.
        /// </summary>
        public Result SwapRule_Information(params object[] keys)
        {
            Result res = Result.Success;
            res = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + "/SewerRegister/SMRUpdateServiceInsp_Info.ascx");
            return res;
        }

        public Result SwapRule_Safety(params object[] keys)
        {
            Result res = Result.Success;
            res = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + "/SewerRegister/SMRUpdateServiceInsp_Safety.ascx");
            return res;
        }

        public Result SwapRule_Attachments(params object[] keys)
        {
            Result res = Result.Success;
            res = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + "/SewerRegister/SMRUpdateServiceInsp_Attach.ascx");
            return res;
        }

        public Result SwapRule_Comments(params object[] keys)
        {
            Result res = Result.Success;
            res = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + "/SewerRegister/SMRUpdateServiceInsp_Comments.ascx");
            return res;
        }
        /// <summary>
        /// The grid is refreshed only when the tab loaded, and its Result is merged with FillTab's
        /// through +=. A failed fill therefore skips the refresh and returns the fill's Result
        /// alone.
        /// </summary>
        public Result SwapRule_Usage(params object[] keys)
        {
            Result res = Result.Success;
            res = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + "/SewerRegister/SMRUpdateServiceInsp_Usage.ascx");
            if(res.IsSuccess)
            {
                res += RefreshResourceUsageGrid();
            }
            return res;
        }

        public Result SwapRule_Schedules(params object[] keys)
        {
            Result res = Result.Success;
            res = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + "/SewerRegister/SMRUpdateServiceInsp_Schedules.ascx");
            return res;
        }

		#endregion
    }
}
