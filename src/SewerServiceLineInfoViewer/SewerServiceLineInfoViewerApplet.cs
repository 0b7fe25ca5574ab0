/*
 * Drives the info viewer for one sewer service line. SetDefaultValues stores a new
 * SewerServiceLine component in CompList under the "SewerServiceLine" ID. InitView sets that
 * component's AssetKey from the passed key, loads it and opens the viewer page, and InitialLoad
 * fills the tab pane and passes the loaded key to the base viewer. Each Rule_swp method fills one
 * tab with its own user control, and DefaultUpdateRule refuses updates whose unit ID is a
 * duplicate.
 */
namespace Welririx.AssetManagement.Sewer 
{
    using System;
    using System.Web;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Property;
    using Welririx.UI.Navigation;
    using Welririx.UI.Services;
    using Welririx.UI.Web;
    using Welririx.UI.Web.Controls;
    
    public class SewerServiceInfoViewerApplet : Welririx.AssetManagement.AssetInfoViewerApplet {
        /// <summary>
        /// CompList ID under which SetDefaultValues stores the asset component and under which
        /// every other method fetches it back, so all uses must agree.
        /// </summary>
        private const string m_ASSET = "SewerServiceLine";
        
        /// <summary>
        /// These overrides return monikers specific to sewer service lines for the service
        /// inspection, condition inspection and asset creation applets.
        /// </summary>
        protected override string m_APP_CREATESERVINSP {
            get {
                return "Welririx.AssetManagement.Sewer.SSLCreateServiceInspApplet";
            }
        }
        
        protected override string m_APP_CREATECONDINSP {
            get {
                return "Welririx.AssetManagement.Sewer.SSLCreateConditionInspectionApplet";
            }
        }
        
        protected override string m_APP_CREATEASSET {
            get {
                return "Welririx.AssetManagement.Sewer.SewerServiceLineApplet";
            }
        }
        
        protected override string m_PAGE_INFOVIEWER {
            get {
                return this.PagePath + "/SewerServiceLine/SewerServiceLineInfoViewer.aspx";
            }
        }
        
        protected override Result SetDefaultValues() {
            Result rslt = Result.Success;
            try {
                // The component is added whatever base.SetDefaultValues returns, and the base
                // call's Result is the one returned.
                rslt = base.SetDefaultValues();
                // we need to add the main asset. If you want to make it dynamic, you need to use AssetMoniker
                CompList.Add(NewComponent("Welririx.AssetManagement.Sewer.SewerServiceLine", base.Context.CurrentUser), m_ASSET);
            }
            catch (Exception ex) {
                // An exception is shown in an error box rather than thrown, and rslt keeps
                // whatever value it held when the exception occurred.
                base.OpenErrorBox(ex);
            }
            return rslt;
        }
        
        public override Result InitView(object objKey) {
            Result rslt = Result.Success;
            try {
                // If CompList holds no component under m_ASSET, the dereference below throws and
                // the catch reports it.
                base.InitInfoViewer(objKey, m_ASSET);
                int assetKey = Welririx.Core.Converter.CastToInt(objKey);
                ISewerServiceLine sewerServiceLine = ((ISewerServiceLine)(CompList.GetByID(m_ASSET)));
                sewerServiceLine.AssetKey = assetKey;
                rslt = sewerServiceLine.LoadByKey();
                // The viewer window opens only after a successful load; on failure a fixed message
                // is shown and the failed Result is returned.
                if (rslt.IsSuccess) rslt = base.OpenWindow(this.PagePath + "/SewerServiceLine/SewerServiceLineInfoViewer.aspx", Width, Height);
                else
                    OpenMessageBox("Could not open InfoViewer: failed to load sewer Service Line.");
            }
            catch (Exception ex) {
                OpenErrorBox(ex);
            }
            return rslt;
        }
        
        protected override Result InitialLoad() {
            Result rslt = Result.Success;
            
            // load the tabPane contents manually
            TabPane viewerTabPane = ((TabPane)(this.FindControl("TPViewer")));
            if ((viewerTabPane != null)) {
                // Every tab page gets this applet's instance ID, but only tabs whose Method is
                // Rule_swpLocation or Rule_swpStructural have content loaded here. Each load
                // replaces rslt, so only the last loaded tab's Result is kept before the base
                // result is added.
                foreach (TabPage tabPage in viewerTabPane.Controls) {
                    tabPage.AppletId = VContext.InstanceId;
                    string methodName = tabPage.Method;
                    switch (methodName) {
                        case "Rule_swpLocation":
                            rslt = tabPage.LoadContent(this.PagePath + "/SewerServiceLine/SSLViewer_Location.ascx");
                            break;
                        case "Rule_swpStructural":
                            rslt = tabPage.LoadContent(this.PagePath + "/SewerServiceLine/SSLViewer_Structural.ascx");
                            break;
                    }
                }
            }
            // load the info viewer itself
            ISewerServiceLine sewerServiceLine = ((ISewerServiceLine)(CompList.GetByID(m_ASSET)));
            // The base load runs only when the component exists, using the AssetKey that InitView
            // set.
            if ((sewerServiceLine != null))
                rslt += base.InitialLoad(sewerServiceLine.AssetKey, 26);
            return rslt;
        }
        
        /// <summary>
        /// The four unit-of-measure drop-downs all use the LENGTH category, and every Result is
        /// added, so a failure in any step shows in the total.
        /// </summary>
        protected override Result InitialLoad(string id) {
            Result rslt = Result.Success;
            rslt += LoadUOMDropDownBox("ddbDiamUOM", "LENGTH");
            rslt += LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");
            rslt += LoadUOMDropDownBox("ddbDepthUOM", "LENGTH");
            rslt += LoadUOMDropDownBox("ddbDistUOM", "LENGTH");
            rslt += base.InitialLoad(id);
            return rslt;
        }
        
        public override Result DefaultUpdateRule() {
            Result rslt = Result.Success;
            ISewerServiceLine assetToUpdate = ((ISewerServiceLine)(CompList.GetByID(m_ASSET)));
            if ((assetToUpdate != null)) {
                // For a duplicate unit ID, a localized IDExists message is attached to EBUnitID
                // and base.DefaultUpdateRule is skipped. The returned Result still comes from
                // Result.Success plus the string load.
                if (base.IsDuplicateID(assetToUpdate)) {
                    rslt = Result.Success;
                    string localMessage = "IDExists";
                    rslt += base.LoadLocalString(ref localMessage, "IDExists");
                    SetValidationMessage("EBUnitID", localMessage);
                }
                else if (rslt.IsSuccess) {
                    rslt = base.DefaultUpdateRule();
                }
            }
            // If CompList has no component, Success is returned without any update.
            return rslt;
        }
        
        /// <summary>
        /// Each Rule_swp handler passes VContext.SourceID, keys[0] cast to string, and its own
        /// control path to FillTab. An empty keys array throws IndexOutOfRangeException, and a
        /// non-string first key throws InvalidCastException.
        /// </summary>
        public Result Rule_swpLocation(params System.Object[] keys) {
            Result rslt = Result.Success;
            rslt = this.FillTab(VContext.SourceID, ((string)(keys[0])), PagePath + "/SewerServiceLine/SSLViewer_Location.ascx");
            return rslt;
        }
        
        public Result Rule_swpStructural(params System.Object[] keys) {
            Result rslt = Result.Success;
            rslt = this.FillTab(VContext.SourceID, ((string)(keys[0])), PagePath + "/SewerServiceLine/SSLViewer_Structural.ascx");
            return rslt;
        }
        
        public Result Rule_swpAssociated(params System.Object[] keys) {
            Result rslt = Result.Success;
            rslt = this.FillTab(VContext.SourceID, ((string)(keys[0])), PagePath + "/SewerServiceLine/SSLViewer_Associated.ascx");
            // Only the associated tab does extra work: it loads the safety message collection
            // after FillTab and adds that Result to FillTab's.
            rslt += LoadSafetyMessageCollection();
            return rslt;
        }
        
        public Result Rule_swpSupplementalInfo(params System.Object[] keys) {
            Result rslt = Result.Success;
            rslt = this.FillTab(VContext.SourceID, ((string)(keys[0])), PagePath + "/SewerServiceLine/SSLViewer_SupplementalInfo.ascx");
            return rslt;
        }
        
        public Result Rule_swpAttach(params System.Object[] keys) {
            Result rslt = Result.Success;
            rslt = this.FillTab(VContext.SourceID, ((string)(keys[0])), PagePath + "/SewerServiceLine/SSLViewer_Attachment.ascx");
            return rslt;
        }
        
        public Result Rule_swpComments(params System.Object[] keys) {
            Result rslt = Result.Success;
            rslt = this.FillTab(VContext.SourceID, ((string)(keys[0])), PagePath + "/SewerServiceLine/SSLViewer_Comments.ascx");
            return rslt;
        }
    }
}
