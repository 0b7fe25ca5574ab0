/*
 * Info viewer applet for a sewer backflow preventer. SetDefaultValues registers a component under
 * m_ASSET. InitView loads that component by the key it is given and opens the viewer page only
 * when the load succeeds. InitialLoad tags the tab pages, fills the location tab and hands the
 * asset key to the base. Each Rule_swp method fills one tab, and DefaultUpdateRule refuses to save
 * a duplicate unit ID.
 */
using System;
using Welririx.Obj;
using Welririx.Core.Business;
using Welririx.Core;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;
using Welririx.Core.SupportDS;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Description for SewerBackflowPreventer InfoViewer.
	/// </summary>
	public class SewerBackflowInfoViewerApplet : AssetInfoViewerApplet
	{
        #region Member Variables
        private const string m_ASSET = "SewerBackflowPreventer";
        /// <summary>
        /// These override the applet class names used for service inspection creation and asset
        /// creation.
        /// </summary>
        protected override string m_APP_CREATESERVINSP { get { return "Welririx.AssetManagement.Sewer.SBFCreateServiceInspApplet"; } }
        protected override string m_APP_CREATEASSET { get { return "Welririx.AssetManagement.Sewer.SewerBackflowApplet"; } }
        #endregion Member Variables

        #region Properties

        protected override string m_PAGE_INFOVIEWER { get { return PagePath + "/SewerBackflow/SewerBackflowInfoViewer.aspx"; } }
        #endregion Properties

        #region Methods

        protected override Result SetDefaultValues()
        {
            Result rslt = Result.Success;
            try
            {
                rslt = base.SetDefaultValues();

                // The component is created for the current user and stored under m_ASSET, where
                // InitView and the rules fetch it.
                CompList.Add(NewComponent("Welririx.AssetManagement.Sewer.SewerBackflowPreventer", Context.CurrentUser), m_ASSET);
            }
            catch (Exception ex)
            {
                this.OpenErrorBox(ex);
            }

            return rslt;
        }

        public override Result InitView(object objKey)
        {
            Result rslt = Result.Success;
            try
            {
                // set up the infowindow
                base.InitInfoViewer(objKey, m_ASSET);

                int MainKey = Converter.CastToInt(objKey);

                // get the SewerBackflowPreventer and set up the AssetKey
                ISewerBackflowPreventer SBF = (ISewerBackflowPreventer)CompList.GetByID(m_ASSET);
                // The key is set on the component before LoadByKey, so the preventer loaded is the
                // one named by objKey.
                SBF.AssetKey = MainKey;

                // load the info for the associated SewerBackflowPreventer
                rslt = SBF.LoadByKey();

                // open the InfoViewer window
                if (rslt.IsSuccess)
                {
                    // The window opens only after a successful load; on failure a message box is
                    // shown and the failed rslt is returned.
                    rslt = this.OpenWindow(PagePath + "/SewerBackflow/SewerBackflowInfoViewer.aspx", Width, Height);
                }
                else this.OpenMessageBox("Could not open InfoViewer: failed to load sewer backflow preventer.");
            }
            catch (Exception ex)
            {
                this.OpenErrorBox(ex);
            }
            return rslt;
        }

        protected override Result InitialLoad()
        {
            Result rslt = Result.Success;
            // Without a TPViewer pane, tab setup is skipped but the base InitialLoad still runs.
            TabPane SBFViewerTab = (TabPane)this.FindControl("TPViewer");

            if (SBFViewerTab != null)
            {
                // Walk through all the tab pages
                foreach (TabPage AssetViewerTab in SBFViewerTab.Controls)
                {
                    AssetViewerTab.AppletId = VContext.InstanceId;
                
                    // Only a tab whose Method is Rule_swpLocation gets content in this loop. rslt
                    // is assigned rather than added to, so a later match replaces an earlier
                    // result.
                    switch (AssetViewerTab.Method)
                    {
                        case "Rule_swpLocation":
                            rslt = AssetViewerTab.LoadContent(this.PagePath + "/SewerBackflow/SBFViewer_Location.ascx");
                            break;
                    }
                }
            }

            ISewerBackflowPreventer SBF = (ISewerBackflowPreventer)CompList.GetByID(m_ASSET);
            
            if (SBF != null)
            {
                // Runs only when a component is registered. It passes the component's AssetKey and
                // 19 to the base unchanged and adds the base result.
                rslt += base.InitialLoad(SBF.AssetKey, 19);
            }

            return rslt;
        }

        protected override Result InitialLoad(string id)
        {
            Result rslt = Result.Success;

            // Fills the size unit drop-down with LENGTH units before the base load for the given
            // id.
            rslt += LoadUOMDropDownBox("ddbSizeUOM", "LENGTH");

            rslt += base.InitialLoad(id);

            return rslt;
        }

        public override Result DefaultUpdateRule()
        {
            Result rslt = Result.Success;

            ISewerBackflowPreventer SBF = (ISewerBackflowPreventer)CompList.GetByID(m_ASSET);

            if (SBF != null)
            {
                // On a duplicate ID, the validation message is set on EBUnitID and the base update
                // is skipped.
                if (IsDuplicateID(SBF))
                {
                    rslt = Result.Success;
                    string message = "IDExists";
                    rslt += LoadLocalString(ref message, "IDExists");
                    SetValidationMessage("EBUnitID", message);
                }
				else if (rslt.IsSuccess)
                {   
                    rslt = base.DefaultUpdateRule();
                }
            }

            return rslt;
        }
    
        /// <summary>
        /// Each Rule_swp method reads keys[0] as a string tab identifier, so it needs at least one
        /// argument. It fills that tab from the source ID and the named control.
        /// </summary>
        public Result Rule_swpLocation(params object[] keys)
        {
            Result rslt = Result.Success;
            
            rslt = FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/SewerBackflow/SBFViewer_Location.ascx");
            
            return rslt;
        }

        public Result Rule_swpStructural(params object[] keys)
        {
            Result rslt = Result.Success;

            rslt = FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/SewerBackflow/SBFViewer_Structural.ascx");

            return rslt;
        }

        public Result Rule_swpAssociated(params object[] keys)
        {
            Result rslt = Result.Success;

            rslt = FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/SewerBackflow/SBFViewer_Associated.ascx");

            // The associated tab also loads the safety message collection, and that result is
            // added to the fill result.
            rslt += LoadSafetyMessageCollection();

            return rslt;
        }

        public Result Rule_swpAttach(params object[] keys)
        {
            Result rslt = Result.Success;

            rslt = FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/SewerBackflow/SBFViewer_Attachment.ascx");

            return rslt;
        }

        public Result Rule_swpComments(params object[] keys)
        {
            Result rslt = Result.Success;

            rslt = FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/SewerBackflow/SBFViewer_Comments.ascx");

            return rslt;

        }
        #endregion Methods
    }
}
