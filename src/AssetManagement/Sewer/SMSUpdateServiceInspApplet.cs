/*
 * Sewer variant of the service inspection update applet. Its overrides give the shared base its
 * page paths, inspection access group path, component monikers and child applet monikers.
 * SetDefaultValues registers the inspection, index history and inspection type components under
 * fixed IDs. Each SwapRule loads one tab's user control through FillTab, keyed by the view
 * context's source ID and the first rule argument.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.AssetManagement;
using Welririx.Common;

namespace Welririx.AssetManagement.Sewer
{
    /// <summary>
    /// Updates information about a manhole service inspection
    /// </summary>
    public class SMSUpdateServiceInspApplet : AssetUpdateServiceInspApplet
    {
        #region Constants

        /// <summary>
        /// PageUrl and the bare name below point at the same control file, so a rename has to
        /// change both.
        /// </summary>
        protected override string PageUrl{get {return base.PagePath + "/SewerMiscellaneous/SMSUpdateServiceInsp.ascx";}}
        protected override string m_PAGE_UPDATESERVINSPNAME { get { return "SMSUpdateServiceInsp.ascx"; } }
        protected override String m_InspTypeAccessGroupPath
        {
            get { return "Asset Management/Sewer/Miscellaneous/Inspections/"; }
        }
        protected override string m_MON_INDXHIST { get { return "Welririx.AssetManagement.Sewer.SMSIndexHistory"; } }
        protected override string m_MON_SERVINSPTYPEINDX { get { return "Welririx.AssetManagement.Sewer.SMSServiceInspectionTypeIndex"; } }
        protected override string m_MON_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.Sewer.SMSServiceInspectionTypeDetail"; } }
        protected override string m_APP_CREATEOBS { get { return "Welririx.AssetManagement.Sewer.SMSCreateServiceInspObsApplet"; } }
        protected override string m_APP_INFOBUTTON { get { return "Welririx.AssetManagement.Sewer.SMSOpenInstructionApplet"; } }

        #endregion
        #region Rule Overridable

        /// <summary>
        /// Sets the default values for the applet's properties,
        /// comps and other variables.
        /// </summary>
        /// <returns>A value of Success for the operation was successful.</returns>
        protected override Result SetDefaultValues()  // <<Lifecycle>>
        {
            // The base defaults run first; each ID string below is the key this applet's component
            // list stores that instance under.
            Result result = base.SetDefaultValues();

            // add comp instances
            CompList.Add("Welririx.AssetManagement.Sewer.SMSServiceInspection", "ServiceInsp");
            CompList.Add("Welririx.AssetManagement.Sewer.SMSIndexHistoryCollection", "IndexHistories");
            CompList.Add("Welririx.AssetManagement.Sewer.SMSServiceInspectionType", "ServiceInspType");

            // Only the base call's result is returned; the Add calls do not change it.
            return result;
        }

        #endregion
        #region Rule Methods

        /// <summary>
        /// rule swaps in the proper ascx based on what label was clicked. It also expects the 
        /// view context's tabtoken object to be instantiated with the proper deploy file.
        /// </summary>
        /// <param name="keys">Source ID will be the first parameter. It matches with the ID of the "tab" that
        /// reads the deploy file specified in the tabtoken.
        /// </param>
        /// <returns>Success if the ascx is succesfully fill in the Tab Control</returns>
        [RuleDescription("Swap User Control On Click On Information Tab")]
        [RuleInArgument("KEY", typeof(string), "Key to the Gird Rows", false)]
        [RuleOutArgument("PANEL", typeof(CustomTemplateUserControl), "User Control", false)]
        public Result SwapRule_Information(params object[] keys)
        {
           
            // Requires at least one argument: an empty keys array throws IndexOutOfRangeException,
            // and a non-string first argument throws InvalidCastException.
            Result result = Result.Success;
            // The initial Success is overwritten, so the rule returns exactly what FillTab reports
            // for loading this control into the tab whose ID is VContext.SourceID.
            result =  FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerMiscellaneous/SMSUpdateServiceInsp_Info.ascx");
            return result;
        }

        /// <summary>
        /// Same pattern as the Information rule, with the safety control.
        /// </summary>
        [RuleDescription("Swap User Control On Click On Safety Tab")]
        [RuleInArgument("KEY", typeof(string), "Key to the Gird Rows", false)]
        [RuleOutArgument("PANEL", typeof(CustomTemplateUserControl), "User Control", false)]
        public Result SwapRule_Safety(params object[] keys)
        {

            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerMiscellaneous/SMSUpdateServiceInsp_Safety.ascx");
            return result;
        }

        /// <summary>
        /// Same pattern, loading the attachments control.
        /// </summary>
        [RuleDescription("Swap User Control On Click On Attachments Tab")]
        [RuleInArgument("KEY", typeof(string), "Key to the Gird Rows", false)]
        [RuleOutArgument("PANEL", typeof(CustomTemplateUserControl), "User Control", false)]
        public Result SwapRule_Attachments(params object[] keys)
        {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerMiscellaneous/SMSUpdateServiceInsp_Attach.ascx");
            return result;
        }

        /// <summary>
        /// Same pattern, loading the comments control.
        /// </summary>
        [RuleDescription("Swap User Control On Click On Comments Tab")]
        [RuleInArgument("KEY", typeof(string), "Key to the Gird Rows", false)]
        [RuleOutArgument("PANEL", typeof(CustomTemplateUserControl), "User Control", false)]
        public Result SwapRule_Comments(params object[] keys)
        {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerMiscellaneous/SMSUpdateServiceInsp_Comments.ascx");
            return result;
        }

        /// <summary>
        /// Declared with new, so it hides the base SwapRule_Usage rather than overriding it; a call
        /// through a base-typed reference runs the base method instead.
        /// </summary>
        [RuleDescription("Swap User Control On Click On Usage Tab")]
        [RuleInArgument("KEY", typeof(string), "Key to the Gird Rows", false)]
        [RuleOutArgument("PANEL", typeof(CustomTemplateUserControl), "User Control", false)]
        public new Result SwapRule_Usage(params object[] keys)
        {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerMiscellaneous/SMSUpdateServiceInsp_Usage.ascx");
            // Update the Grid when clicked on Resource Usage  
            if (result.IsSuccess)
            {
                result += RefreshResourceUsageGrid();
            }
           return result;
        }

        /// <summary>
        /// Same pattern, loading the schedules control.
        /// </summary>
        [RuleDescription("Swap User Control On Click On Schedules Tab")]
        [RuleInArgument("KEY", typeof(string), "Key to the Gird Rows", false)]
        [RuleOutArgument("PANEL", typeof(CustomTemplateUserControl), "User Control", false)]
        public Result SwapRule_Schedules(params object[] keys)
        {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerMiscellaneous/SMSUpdateServiceInsp_Schedules.ascx");
            return result;
        }

        #endregion
    }
}
