/*
 * Drives the sewer treatment plant info viewer. SetDefaultValues registers a SewerTreatmentPlant
 * component in CompList under the ID in m_ASSET. InitView loads that component by its asset key
 * and opens the viewer page, and InitialLoad sets up the tab pane, the area unit dropdown and the
 * base data. DefaultUpdateRule blocks duplicate plant IDs, DeleteGridData removes a linked
 * component from a grid and the database, and the Rule_swp methods fill each tab with its user
 * control. InitView, InitialLoad, DefaultUpdateRule and DeleteGridData all fetch the plant with
 * CompList.GetByID(m_ASSET), so it must be registered first.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Welririx.AssetManagement;
using Welririx.AssetManagement.ServiceInspections;
using Welririx.AssetManagement.Condition;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Query;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Sewer
{
    public class SewerTreatmentPlantInfoViewerApplet : AssetInfoViewerApplet
    {
        /// <summary>
        /// ID under which the plant component sits in CompList. It is also passed to InitInfoViewer
        /// and used by every GetByID below, so changing it here changes all of them together.
        /// </summary>
        const string m_ASSET = "SewerTreatmentPlant";

        #region Property Overrides

        /// <summary>
        /// Class names of the Sewer applets that create inspections and the asset. They are held as
        /// strings, so renaming those classes is not caught by the compiler.
        /// </summary>
        protected override string m_APP_CREATESERVINSP
        {
            get { return ("Welririx.AssetManagement.Sewer.SPLCreateServiceInspApplet"); }
        }
        protected override string m_APP_CREATECOMPINSP
        {
            get { return ("Welririx.AssetManagement.Sewer.SPLCreateComponentInspectionApplet"); }
        }
        protected override string m_APP_CREATEASSET
        {
            get { return ("Welririx.AssetManagement.Sewer.SewerTreatmentPlantApplet"); }
        }
        #endregion

        #region Virtual Property Overrides

        /// <summary>
        /// InitView passes this same path to OpenWindow as a literal, so moving the page means
        /// editing both places.
        /// </summary>
        protected override string m_PAGE_INFOVIEWER
        {
            get { return PagePath + "/SewerTreatmentPlant/SewerTreatmentPlantInfoViewer.aspx"; }
        }

        #endregion

        protected override Result SetDefaultValues()
        {
            Result r = Result.Success;

            // If an exception is thrown, the error box is shown and r keeps its last value. That
            // value is Success when base.SetDefaultValues threw, or the base result when
            // NewComponent or Add threw.
            try
            {
                // Unlike the Sewer inspection applets, which register by moniker string, the plant
                // is added as an instance that NewComponent creates for the context's current
                // user.
                r = base.SetDefaultValues();

                // set collections
                this.CompList.Add(NewComponent("Welririx.AssetManagement.Sewer.SewerTreatmentPlant", this.Context.CurrentUser), m_ASSET);
            }
            catch (Exception ex)
            {
                OpenErrorBox(ex);
            }
            return r;
        }

        /// <summary>
        /// Entry method into the proc
        /// </summary>
        /// <param name="objKey">The key used to initialise the proc</param>
        /// <returns></returns>
        public override Result InitView(object objKey)
        {
            Result r = Result.Success;

            try
            {
                // InitInfoViewer receives the raw key and m_ASSET before the plant is loaded
                // below.
                this.InitInfoViewer(objKey, m_ASSET);

                // The key arrives as an object and is converted with Converter.CastToInt before it
                // becomes the plant's AssetKey.
                int k = Converter.CastToInt(objKey);

                // bind selected objects
                ISewerTreatmentPlant obj = (ISewerTreatmentPlant)this.CompList.GetByID(m_ASSET);

                // load object
                obj.AssetKey = k;
                // Only a successful load opens the window. On failure a message box is shown and r
                // carries the load result back to the caller.
                r = obj.LoadByKey();
                if (r.IsSuccess)
                {
                    // Opens the viewer page at this applet's Width and Height.
                    r = this.OpenWindow(this.PagePath + "/SewerTreatmentPlant/SewerTreatmentPlantInfoViewer.aspx",
                        this.Width, this.Height);
                }
                else
                {
                    OpenMessageBox("Could not open InfoViewer: failed to load Sewer TreatmentPlant.");
                }
            }
            catch (Exception ex)
            {
                // Exceptions from any step above end here, and r is returned as it stood at the
                // throw. For example, r is still Success if the throw came before LoadByKey.
                OpenErrorBox(ex);
            }
            return r;
        }

        protected override Result InitialLoad()
        {
            Result r = Result.Success;
            // When no tab pane with ID TPViewer is found, the tab setup is skipped and only the
            // plant load below runs.
            TabPane tp = (TabPane)this.FindControl("TPViewer");
            if (tp != null)
            {
                foreach (TabPage tpage in tp.Controls)
                {
                    // Each tab page is given this applet's instance ID before any content is
                    // loaded.
                    tpage.AppletId = VContext.InstanceId;
                    switch (tpage.Method)
                    {
                        // Only the page whose Method is Rule_swpLocation gets content here, the
                        // same control Rule_swpLocation loads; other pages get none at this point.
                        // Its LoadContent result replaces r instead of being added to it.
                        case "Rule_swpLocation":
                            r = tpage.LoadContent(PagePath + "/SewerTreatmentPlant/SPLViewer_Location.ascx");
                            break;
                    }
                }
            }

            // When the plant is registered, the base overload runs with its AssetKey and asset
            // type code 98, the same code the Sewer inspection applets return, and its result is
            // added to r.
            ISewerTreatmentPlant o = (ISewerTreatmentPlant)this.CompList.GetByID(m_ASSET);
            if (o != null)
            {
                r += InitialLoad(o.AssetKey, 98);
            }
            return r;
        }
        protected override Result InitialLoad(string id)
        {
            // The area unit dropdown is filled with the AREA argument before the base load, and
            // both results are combined with +=.
            Welririx.Core.Result r = Welririx.Core.Result.Success;

            //initialize the dropdown boxes
            r += this.LoadUOMDropDownBox("ddbAreaUOM", "AREA");

            r += base.InitialLoad(id);
            return r;
        }


        #region Rules

        /// <summary>
        /// Update rule.
        /// </summary>
        /// <returns>Success or failure.</returns>
        public override Result DefaultUpdateRule()
        {
            // With no plant registered, nothing is checked or saved and Success is returned.
            Result r = Result.Success;
            ISewerTreatmentPlant objSel = (ISewerTreatmentPlant)CompList.GetByID(m_ASSET);
            if (objSel != null)
            {
                // A duplicate ID stops the update: the base DefaultUpdateRule is not called, and a
                // localized IDExists message is attached to the EBUnitID control. The returned r
                // is Success combined with the LoadLocalString result.
                if (IsDuplicateID(objSel))
                {
                    r = Result.Success;
                    // The key also serves as the starting text that LoadLocalString receives by
                    // ref.
                    string error = "IDExists";
                    r += LoadLocalString(ref error, "IDExists");
                    SetValidationMessage("EBUnitID", error);
                }
                else
                {
                    if (r.IsSuccess)
                    {
                        // The base update runs only once the duplicate check has passed.
                        r = base.DefaultUpdateRule();
                    }
                }
            }
            return r;
        }

        /// <summary>
        /// User selected to delete items from the components grid.
        /// </summary>
        /// <returns></returns>
        public Result DeleteGridData()
        {
            Result r = Result.Success;

            // The grid that raised the event is found through VContext.SourceID. Its GridState
            // supplies the bound property name and the deleted keys.
            GridState gd = this.GetControlValue(VContext.SourceID) as GridState;
            bool accept = true;

            // A missing grid state returns error 30135 naming the source ID. A missing collection
            // returns 30136 naming the bound property.
            if (gd != null)
            {
                ComponentCollection cl;

                // find the component collection to use
                cl = this.GetComponentProperty(gd.Bind) as ComponentCollection;
                if (cl != null)
                {
                    # region Code to delete selected component collection rows from the grid.

                    // Only the first deleted key is handled, and it is matched by its string form
                    // against each link's ComponentType.Code. For example, with key 7 and links
                    // coded 5 and 7, the link coded 7 is removed and the loop stops.
                    object key = gd.DeletedKeys[0];
                    ISPLLinkComponent sLComp = null;
                    foreach (IComponent obj in cl)
                    {
                        sLComp = obj as ISPLLinkComponent;
                        if (sLComp.ComponentType.Code == key.ToString())
                        {
                            // The loop ends after the first successful removal. A failed Remove
                            // leaves r as that failure while the search continues through later
                            // items.
                            r = cl.Remove(obj);
                            if (r.IsSuccess)
                            {
                                break;
                            }
                        }
                    }

                    # endregion

                    # region Code to delete the underlying database row
                    // If no item matched, r is still Success, so the database delete below is
                    // still attempted.
                    if (r.IsSuccess)
                    {
                        ISewerTreatmentPlant sop1 = (ISewerTreatmentPlant)CompList.GetByID(m_ASSET);
                        if (sop1 != null)
                        {
                            // A new link component is built for this plant's asset and the deleted
                            // code, then loaded. The delete therefore acts on the stored row, not
                            // on the item removed from the collection.
                            ISPLLinkComponent comp = (ISPLLinkComponent)
                                NewComponent("Welririx.AssetManagement.Sewer.SPLLinkComponent", this.CurrentUser);
                            if (comp != null)
                            {
                                comp.Asset = sop1.Asset;
                                comp.ComponentType.Code = key.ToString();
                                r = comp.Load();
                                // DeleteLinkComponent runs only when a row was found; otherwise r
                                // stays as the load result.
                                if (r.IsSuccess && !(r.IsNoDataFound))
                                {
                                    r = comp.DeleteLinkComponent();
                                }
                            }
                        }
                    }

                    // Edits are accepted in the grid state only after both deletes succeeded, and
                    // the grid state is then refreshed.
                    if (r.IsSuccess)
                    {
                        // accept the edits made in the state manager
                        if (accept)
                        {
                            r = gd.AcceptEdits();
                        }
                    }

                    if (r.IsSuccess)
                    {
                        // refresh the state manager
                        gd.Refresh(true);
                    }
                    #endregion
                }
                else
                {
                    r = new Result(30136, ResultSeverity.Error, "Could not find component collection " + gd.Bind);
                }
            }
            else
            {
                r = new Result(30135, ResultSeverity.Error, "Could not find grid " + VContext.SourceID);
            }
            return r;
        }

        /// <summary>
        /// Selects the Location tab of the viewer.
        /// </summary>
        /// <param name="keys">ID of asset</param>
        /// <returns>Success or failure</returns>
        public Result Rule_swpLocation(params object[] keys)
        {
            // The tab to fill is the control that raised the rule, VContext.SourceID, and keys[0]
            // is cast to string as the asset ID. Every Rule_swp method below follows this pattern
            // with its own user control.
            Result r = Result.Success;
            // Fill in location tab
            r = this.FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerTreatmentPlant/SPLViewer_Location.ascx");
            return r;
        }
        /// <summary>
        /// Selects the Associated tab of the viewer.
        /// </summary>
        /// <param name="keys">params: 0 = asset ID</param>
        /// <returns>Success code.</returns>
        public Result Rule_swpAssociated(params object[] keys)
        {
            // Besides filling the tab, this loads the safety messages and adds their result to the
            // FillTab result.
            Result r = Result.Success;
            // Fill in associated tab
            r = this.FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerTreatmentPlant/SPLViewer_Associated.ascx");
            // load safety messages
            r += this.LoadSafetyMessageCollection();

            return r;
        }
        /// <summary>
        /// Selects the Attachment tab of the wastewater treatment pland viewer.
        /// </summary>
        /// <param name="keys">params: 0 = asset ID</param>
        /// <returns>Success code.</returns>
        public Result Rule_swpAttach(params object[] keys) 
        {
            // Same pattern as Rule_swpLocation, using the attachment control.
            Result r = Result.Success;

            // Fill in attachments tab
            r = this.FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerTreatmentPlant/SPLViewer_Attachment.ascx");
            return r;
        }

        /// <summary>
        /// Selects the Comments tab of the wastewater treatment plant viewer.
        /// </summary>
        /// <param name="keys">params: 0 = asset ID</param>
        /// <returns>Success code.</returns>
        public Result Rule_swpComments(params object[] keys) 
        {
            // Same pattern, using the comments control.
            Result r = Result.Success;

            // Fill in comments tab
            r = this.FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerTreatmentPlant/SPLViewer_Comments.ascx");
            return r;
        }

        /// <summary>
        /// Selects the components tab in the viewer.
        /// </summary>
        /// <param name="keys">params: 0 = asset ID</param>
        /// <returns>Success code.</returns>
        public Result Rule_swpComponents(params object[] keys)
        {
            Result r = Result.Success;
            // Same pattern, using the components control.
            r = this.FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerTreatmentPlant/SPLViewer_Components.ascx");
            return r;
        }

        #endregion
    }
}
