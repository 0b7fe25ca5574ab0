/*
 * Runs a web applet page that removes an installed sewer meter asset. The user picks the asset by
 * typing its ID or through a popup, and the asset is checked against a fixed asset type and an
 * assigned address before its meter details, expiry values and child components are shown. On save
 * the user input is validated, and the expiry values are copied onto the meter before
 * ISewerMeter.RemoveAsset runs with the meter reading and the removal date. Three components
 * (SewerMeter, MeterReading, Asset) are created in SetDefaultValues and kept in CompList, and
 * every later handler reads and changes these same instances. Session state holds the selected
 * asset ID and an InPopup flag that turns off text-change handling while the asset popup is open.
 */
#region Imports
using System;
using System.Data;
using System.IO;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.Utility;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Sewer;
using ControlManager;
using Welririx.Resources;
using WebControl = System.Web.UI.WebControls.WebControl;
using GridCell = Welririx.UI.Web.Controls.Grid.GridCell;
#endregion

namespace Welririx.AssetManagement.Sewer
{
    /// <summary>
    /// Each handler returns a Welririx.Core.Result built by adding each step's Result to a running
    /// status, and most later steps run only while IsSuccess still holds on that sum.
    /// </summary>
    public class RemoveSewerMeterApplet : Welririx.UI.Web.VisualApplet
    {
        #region Implementation of Method, Field, Structures, Page Path

        #region Constants

        /// <summary>
        /// IDs under which the three components are stored in CompList. Every handler fetches the
        /// components back by these IDs, so they must stay equal to the IDs used by the Add calls
        /// in SetDefaultValues.
        /// </summary>
        private const string m_SEWERMETER = "SewerMeter";
        private const string m_METERREADING = "MeterReading";
        private const string m_ASSET = "Asset";

        /// <summary>
        /// Monikers passed to NewComponent when the components are created and set as the Moniker
        /// of the bound edit boxes and check boxes in GetConrolsAndSetBindProperty.
        /// </summary>
        private const string m_SEWERMETERMoniker = "Welririx.AssetManagement.Sewer.SewerMeter";
        private const string m_METERREADINGMoniker = "Welririx.AssetManagement.Sewer.MeterReading";
        private const string m_ASSETMoniker = "Welririx.AssetManagement.Asset";

        /// <summary>
        /// Moniker of the child applet opened by OnClickRemovableAssetPopup; its result comes back
        /// through OnRemovableAssetPopupClose.
        /// </summary>
        private const string m_ASSETIDPOPUPMoniker = "Welririx.AssetManagement.AssetControl_GenericApplet";

        /// <summary>
        /// Joined to the base PagePath in PageUrl to give the URL that both InitView overloads
        /// open.
        /// </summary>
        private const string m_PagePath = "/SewerMeter/RemoveSewerMeter.aspx";


        /// <summary>
        /// Asset type written into Asset.AssetType before LoadAssetByIDandType and also passed to
        /// the asset popup, so both the lookup and the popup work on the same type.
        /// </summary>
        private const int m_AssetType = 23;

        /// <summary>
        /// Task identifier passed to CurrentUser.HasAccess in both InitView overloads. A user
        /// without it gets a Success result and no page is opened.
        /// </summary>
        private const int m_RemoveSewerMeterTask = 9651;

        //SessionValues
        private const string m_SVSelectedAssetId = "ChangeAssetId";

        //----------Page Constants Start----------
        //Control IDs

        private const string m_AssetID = "ebAssetID";
        /// <summary>
        /// Control IDs on the page. Some go through GetDecoratedName before FindControl or
        /// GetControlValue, others are passed bare to FindControl or the ...Containing helpers.
        /// </summary>
        private const string m_RemovalDate = "ebRemovalDate";
        private const string m_InstalledDate = "ebInstalledDate";
        private const string m_Position = "ebPosition";
        private const string m_Address = "ebAddress";
        private const string m_Reading = "ebReading";
        private const string m_ServiceStatus = "ebServiceStatus";
        /// <summary>
        /// Zero-reading check box; OnClickSetZeroReading ticks it, and ValidateZeroReading requires
        /// it when the reading is 0.
        /// </summary>
        private const string m_chkZeroReading = "chkZeroReading";

        /// <summary>
        /// The three expiry controls; SetExpireAssetControlValues always enables the expired-by and
        /// expired-date boxes and makes them required together.
        /// </summary>
        private const string m_EXPIREASSETCheckBox = "chkExpireAsset";
        private const string m_EXPIREDBYEditBox = "ebExpiredBy";
        private const string m_EXPIREDDATEEditBox = "ebExpiredDate";
        #endregion

        #region Overridden property

        /// <summary>
        /// Full page URL used by InitView through SetViewPage and by InitView(int) through
        /// OpenWindow.
        /// </summary>
        protected override string PageUrl
        {
            get { return (PagePath + m_PagePath); }
        }

        #endregion

        #endregion

        #region Cleanups

        /// <summary>
        /// Clears the two session keys this applet writes before the base cleanup, so a later
        /// opening does not start with the previous asset ID or a set popup flag.
        /// </summary>
        protected override void CleanUpStateSettings()
        {
            ClearStateValue(m_SVSelectedAssetId);
            ClearStateValue("InPopup");
            base.CleanUpStateSettings();
        }

        #endregion

        #region Implementation of Applet Life Cycle Stages

        // Pre Initialize Values ------------------------------------------------
        protected override Welririx.Core.Result SetDefaultValues()
        {
            Welririx.Core.Result loc_RetStatus = Welririx.Core.Result.Success;

            // The base defaults run first, and the components below are created only when that
            // step succeeded.
            loc_RetStatus = loc_RetStatus + base.SetDefaultValues();

            if (loc_RetStatus.IsSuccess)
            {
                // InPopup is stored as false here so that OnTextChangeAssetID, which casts this
                // state value straight to bool, finds a value before any popup has been opened.
                PageValidationMode = PageValidationMode.SmartNavigation;
                SaveStateValue("InPopup", false);
                //create and add all the required components
                ISewerMeter loc_SewerMeter = NewComponent(m_SEWERMETERMoniker) as ISewerMeter;
                // If NewComponent does not return the expected interface, the "as" cast gives null
                // and the component is left out of CompList; later handlers then take their
                // null-component branches and add a NULLCompList error.
                if (loc_SewerMeter != null)
                    CompList.Add(loc_SewerMeter, m_SEWERMETER);

                IMeterReading loc_MeterReading = NewComponent(m_METERREADINGMoniker) as IMeterReading;
                if (loc_MeterReading != null)
                    CompList.Add(loc_MeterReading, m_METERREADING);

                IAsset loc_Asset = NewComponent(m_ASSETMoniker) as IAsset;
                if (loc_Asset != null)
                    CompList.Add(loc_Asset, m_ASSET);
            }

            return loc_RetStatus;
        }


        /// <summary>
        /// Loads the page: base load, tab title, control binding, then SetInitialValues.
        /// SetInitialValues runs only when binding succeeded, because it writes to those controls
        /// and to the components they are bound to.
        /// </summary>
        protected override Welririx.Core.Result InitialLoad()
        {
            Welririx.Core.Result loc_RetStatus = Welririx.Core.Result.Success;

            loc_RetStatus = loc_RetStatus + base.InitialLoad();

            if (loc_RetStatus.IsSuccess)
            {

                loc_RetStatus = loc_RetStatus + SetViewTabTitle("Remove Sewer Meter");

                // Binding has to come before SetInitialValues so that the ReadBy employee set on
                // the MeterReading component reaches its bound edit box.
                loc_RetStatus = loc_RetStatus + GetConrolsAndSetBindProperty();

                if (loc_RetStatus.IsSuccess)
                {
                    loc_RetStatus = loc_RetStatus + SetInitialValues();
                }
            }
            return loc_RetStatus;

        }


        #endregion

        #region Public Events from Main Page

        /// <summary>
        /// Opens the page in the current view only when the user holds the remove task; without it
        /// Success is returned and nothing changes.
        /// </summary>
        public override Welririx.Core.Result InitView()
        {
            Welririx.Core.Result loc_RetStatus = Welririx.Core.Result.Success;

            if (CurrentUser.HasAccess(m_RemoveSewerMeterTask))
                loc_RetStatus = loc_RetStatus + SetViewPage(PageUrl);

            return loc_RetStatus;
        }

        /// <summary>
        /// Opens the page for a given asset key. The Asset component is loaded by key, and its ID
        /// is saved to session; the SewerMeter component is then loaded by the same key, and the
        /// window opens only if both loads succeed and find data.
        /// </summary>
        public Welririx.Core.Result InitView(int assetKey)
        {
            Welririx.Core.Result loc_RetStatus = Welririx.Core.Result.Success;

            if (CurrentUser.HasAccess(m_RemoveSewerMeterTask))
            {
                IAsset asset = CompList.GetById<IAsset>(m_ASSET);
                asset.AssetKey = assetKey;
                loc_RetStatus = loc_RetStatus + asset.LoadByKey();
                if (loc_RetStatus.IsSuccess && !loc_RetStatus.IsNoDataFound)
                {
                    // The ID is upper-cased and trimmed as in OnTextChangeAssetID; for example an
                    // asset ID " ab12 " is stored in session as "AB12".
                    string loc_AssetId = asset.ID.ToUpper().Trim();
                    SaveStateValue(m_SVSelectedAssetId, loc_AssetId);
                    ISewerMeter loc_SewerMeter = CompList.GetById<ISewerMeter>(m_SEWERMETER);
                    loc_SewerMeter.AssetKey = assetKey;
                    loc_RetStatus = loc_RetStatus + loc_SewerMeter.LoadByKey();
                    if (loc_RetStatus.IsSuccess && !loc_RetStatus.IsNoDataFound)
                    {
                        // Opens the page as a separate window 1000 wide and 636 high.
                        // SetInitialValues later finds the SewerMeter loaded and fills the address
                        // from it.
                        loc_RetStatus = loc_RetStatus + OpenWindow(PageUrl, 1000, 636);
                    }
                }
            }
            return loc_RetStatus;
        }

        /// <summary>
        /// Full reset: passing true also clears the reading codes and check boxes and reruns
        /// SetInitialValues, which puts a fresh removal date and the current user as reader.
        /// </summary>
        public Welririx.Core.Result OnClickClear()
        {
            Welririx.Core.Result loc_RetStatus = Welririx.Core.Result.Success;
            loc_RetStatus = loc_RetStatus + ClearControlValues(true);
            return loc_RetStatus;
        }

        /// <summary>
        /// Closes this applet's view; the true argument is passed through to the base CloseView.
        /// </summary>
        public Welririx.Core.Result OnClickClose()
        {
            Welririx.Core.Result loc_RetStatus = Welririx.Core.Result.Success;
            loc_RetStatus = loc_RetStatus + CloseView(true);
            return loc_RetStatus;
        }

        /// <summary>
        /// Opens the asset selection popup with the text currently in the asset ID box, the filter
        /// "installed" and the fixed asset type, and routes the popup's result to
        /// OnRemovableAssetPopupClose.
        /// </summary>
        public Welririx.Core.Result OnClickRemovableAssetPopup()
        {
            Welririx.Core.Result loc_RetStatus = Welririx.Core.Result.Success;

            // Set before the popup opens so that OnTextChangeAssetID returns at once while the
            // popup is in use and does not reload or clear the asset on its own.
            SaveStateValue("InPopup", true);

            string loc_AssetID = NullDefault.StringDefault;
            // If the asset ID box cannot be read, the popup is not opened and the error is
            // returned.
            loc_RetStatus = loc_RetStatus + GetFormControlValue(m_AssetID, ref loc_AssetID);
            if (loc_RetStatus.IsSuccess)
            {
                loc_RetStatus = loc_RetStatus + base.CallChildApplet(m_ASSETIDPOPUPMoniker, new EventDelegate(OnRemovableAssetPopupClose),
                    loc_AssetID, "installed", m_AssetType);
            }
            return loc_RetStatus;
        }

        /// <summary>
        /// OnRemovableAssetPopupClose(params object[] p_SelectedRemovableAssetID) handles the value returned
        /// by the Welririx.AssetManagement.AssetControl_GenericApplet popup.
        /// </summary>
        public Welririx.Core.Result OnRemovableAssetPopupClose(params object[] p_SelectedRemovableAssetID)
        {
            Welririx.Core.Result loc_RetStatus = Welririx.Core.Result.Success;

            // The flag is cleared first, so text changes are handled again even when a later step
            // of this method fails or returns early.
            SaveStateValue("InPopup", false);
            if (p_SelectedRemovableAssetID != null)
            {
                int loc_AssetKey = NullDefault.IntDefault;
                // A GridState in the first argument means a row was chosen. Anything else leads to
                // the else branch, which only clears the displayed asset details when the ID box
                // holds NullDefault.StringDefault.
                if (p_SelectedRemovableAssetID.Length > 0 && p_SelectedRemovableAssetID[0] is GridState)
                {
                    GridState loc_GridState = p_SelectedRemovableAssetID[0] as GridState;

                    // Only the first selected row is used; its "Asset.ID" and "Asset.AssetKey"
                    // cells must both be non-null for the selection to be applied.
                    GridState.GridRow loc_SelectedRow = loc_GridState.SelectedRows[0];
                    object loc_AssetId = loc_SelectedRow.Cells["Asset.ID"].Value;
                    object loc_AssetKeyObj = loc_SelectedRow.Cells["Asset.AssetKey"].Value;
                    if (loc_AssetId != null && loc_AssetKeyObj != null)
                    {
                        string loc_AssetID = Converter.CastToString(loc_AssetId);
                        loc_AssetKey = Converter.CastToInt(loc_AssetKeyObj);
                        string loc_PrevAssetId = NullDefault.StringDefault;
                        object loc_sessPrevAssetId = GetStateValue(m_SVSelectedAssetId);
                        if (loc_sessPrevAssetId != null)
                            loc_PrevAssetId = Converter.CastToString(loc_sessPrevAssetId);
                        // The session now holds the picked ID, which is what ClearControlValues
                        // later resets.
                        SaveStateValue(m_SVSelectedAssetId, loc_AssetID);

                        IAsset loc_Asset = CompList.GetByID(m_ASSET) as IAsset;
                        if (loc_Asset != null)
                        {
                            // The picked ID is put on the Asset component because
                            // ValidateRemovableAssetID loads the asset by the ID already set on
                            // that component, together with the asset type.
                            loc_Asset.ID = loc_AssetID;
                        }
                        // If the page controls fail validation, focus goes to the control that
                        // raised the event and the method returns before the asset is checked or
                        // loaded.
                        if (!ValidatePageControls())
                        {
                            loc_RetStatus = loc_RetStatus + Page.AddCommand(new CmdSetFocus(VContext.SourceID));
                            return loc_RetStatus;
                        }
                        bool loc_bValidAssetID;
                        loc_RetStatus = loc_RetStatus + ValidateRemovableAssetID(out loc_bValidAssetID);
                        if (loc_RetStatus.IsSuccess)
                        {
                            if (loc_bValidAssetID == true)
                            {
                                // Loads the meter for the picked key into the page only when the
                                // ID passed the type and address checks; an invalid ID already got
                                // a validation message inside ValidateRemovableAssetID.
                                loc_RetStatus = loc_RetStatus + SetRemovableAssetInformation(loc_AssetKey);
                            }
                        }
                    }
                }
                else
                {
                    string loc_AssetID = NullDefault.StringDefault;
                    loc_RetStatus = loc_RetStatus + GetFormControlValue(m_AssetID, ref loc_AssetID);
                    if (loc_RetStatus.IsSuccess && loc_AssetID == NullDefault.StringDefault)
                    {
                        loc_RetStatus = loc_RetStatus + ClearAssetInformations();
                    }
                }
                if (loc_RetStatus.IsSuccess)
                {
                    // Runs on both branches while the status is successful. On the branch without
                    // a GridState, loc_AssetKey is still NullDefault.IntDefault, so the Asset
                    // component is loaded with that key.
                    loc_RetStatus = loc_RetStatus + LoadAsset(loc_AssetKey);
                }
            }
            return loc_RetStatus;
        }

        /// <summary>
        /// Saves the removal only when ValidatePageControls passes; IsClean is set only after
        /// RemoveAsset returns success, so a failed or rejected removal leaves it unchanged.
        /// </summary>
        public Welririx.Core.Result OnClickSave()
        {
            Welririx.Core.Result loc_RetStatus = Welririx.Core.Result.Success;

            if (ValidatePageControls())
            {
                loc_RetStatus = loc_RetStatus + RemoveAsset();

                if (loc_RetStatus.IsSuccess)
                    IsClean = true;
            }
            return loc_RetStatus;
        }

        /// <summary>
        /// Ticks the zero-reading box and puts "0" in the reading box. A reading of 0 is then
        /// accepted by ValidateZeroReading, which rejects 0 only when the box is unticked.
        /// </summary>
        public Welririx.Core.Result OnClickSetZeroReading()
        {
            Welririx.Core.Result loc_RetStatus = Welririx.Core.Result.Success;
            loc_RetStatus = loc_RetStatus + SetControlAttribute(m_chkZeroReading, "checked", true);
            loc_RetStatus = loc_RetStatus + SetControlValueContaining(m_Reading, "0");
            return loc_RetStatus;
        }

        /// <summary>
        /// Reacts to a typed asset ID. The ID comes from the Asset component, not from the control,
        /// and it is upper-cased and trimmed before use. Shown details are cleared, the ID is
        /// stored in session, and a valid ID then fills the expiry controls and the meter details.
        /// </summary>
        public Welririx.Core.Result OnTextChangeAssetID()
        {
            Welririx.Core.Result loc_RetStatus = Welririx.Core.Result.Success;
            // While the asset popup is open, OnRemovableAssetPopupClose will handle the selection,
            // so nothing is done here.
            if ((bool)GetStateValue("InPopup"))
                return loc_RetStatus;

            string loc_RemovedAssetId = NullDefault.StringDefault;
            string loc_AssetId = NullDefault.StringDefault;

            IAsset loc_Asset = CompList.GetByID(m_ASSET) as IAsset;
            if (loc_Asset != null)
            {
                loc_RemovedAssetId = loc_Asset.ID.ToUpper().Trim();
                object loc_sessPrevAssetId = GetStateValue(m_SVSelectedAssetId);
                if (loc_sessPrevAssetId != null)
                    loc_AssetId = Converter.CastToString(loc_sessPrevAssetId);
                // Details are cleared before validation, so an invalid ID does not leave the
                // previous asset's address, position or expiry on screen.
                loc_RetStatus = loc_RetStatus + ClearAssetInformations();
                SaveStateValue(m_SVSelectedAssetId, loc_RemovedAssetId);
                // A blank ID (NullDefault.StringDefault) skips validation and clears the Asset
                // component instead.
                if (loc_RemovedAssetId != NullDefault.StringDefault)
                {
                    bool loc_ValidAssetID;
                    loc_RetStatus = loc_RetStatus + ValidateRemovableAssetID(out loc_ValidAssetID);
                    if (loc_RetStatus.IsSuccess)
                    {
                        if (loc_ValidAssetID == true)
                        {
                            // Expiry controls are filled from the Asset component, which
                            // ValidateRemovableAssetID has just loaded by ID and type; the meter
                            // is then loaded by that asset's key.
                            loc_RetStatus = loc_RetStatus + SetAssetInformation(loc_Asset);
                            if (loc_RetStatus.IsSuccess)
                                loc_RetStatus = loc_RetStatus + SetRemovableAssetInformation(loc_Asset.AssetKey);
                        }
                    }
                    else
                    {
                        // Reached when the validation call itself failed, as opposed to finding an
                        // invalid ID, and adds a FAILOperation error on top of its result.
                        loc_RetStatus = loc_RetStatus +
                            new Welririx.Core.Result(this, (int)ResultCodesApplet.FAILOperation, ResultSeverity.Error,
                            "Operation failed while calling ValidateRemovableAssetID() in OnTextChangeAssetId().");
                    }
                }
                else
                {
                    loc_RetStatus = loc_RetStatus + loc_Asset.Clear();
                }
            }
            else
            {
                // Reached only when the Asset component is missing from CompList, for example when
                // NewComponent failed in SetDefaultValues.
                loc_RetStatus = loc_RetStatus +
                    new Welririx.Core.Result(this, (int)ResultCodesApplet.NULLCompList, ResultSeverity.Error,
                    "Unable to load Asset Object from Complist in OnTextChangeAssetId(). ");
            }
            return loc_RetStatus;
        }

        /// <summary>
        /// Opens the meter info viewer for the loaded asset. With an AssetKey of 1 or less nothing
        /// opens and Success is returned.
        /// </summary>
        public Welririx.Core.Result OnOpenMeterInfoViewer()
        {
            Welririx.Core.Result loc_RetStatus = Welririx.Core.Result.Success;
            IAsset loc_Asset = CompList.GetById<IAsset>(m_ASSET);

            if (loc_Asset.AssetKey > 1)
            {
                const string loc_Moniker = "Welririx.AssetManagement.Sewer.SewerMeterInfoViewerApplet";

                loc_RetStatus = loc_RetStatus + base.CallChildApplet(loc_Moniker, new EventDelegate(MeterInfoViewerClosed),
                    loc_Asset.AssetKey);
            }


            return loc_RetStatus;
        }

        /// <summary>
        /// "MeterInfoViewerClosed" is the method that refreshes the Applet when the Meter was changed in the
        /// InfoViewer
        /// </summary>
        public Welririx.Core.Result MeterInfoViewerClosed(params object[] val)
        {
            Welririx.Core.Result loc_RetStatus = Welririx.Core.Result.Success;
            // The CompList meter is the copy the page shows. A second copy is loaded by the same
            // key to see whether the viewer changed the stored record.
            ISewerMeter loc_SewerMeterNew = CompList.GetById<ISewerMeter>(m_SEWERMETER);
            ISewerMeter loc_SewerMeter = NewComponent<ISewerMeter>();
            loc_SewerMeter.AssetKey = loc_SewerMeterNew.AssetKey;
            loc_RetStatus = loc_RetStatus + loc_SewerMeter.LoadByKey();
            // When the two LastModifiedDateTime values differ, the record was changed while the
            // viewer was open, so OnTextChangeAssetID reruns to reload and redisplay the asset and
            // meter.
            if (loc_RetStatus.IsSuccess && loc_SewerMeterNew.LastModifiedDateTime != loc_SewerMeter.LastModifiedDateTime)
            {
                loc_RetStatus = loc_RetStatus + OnTextChangeAssetID();
            }
            return loc_RetStatus;
        }

        /// <summary>
        /// "OnOpenCreateMeter()" is the method that opens the creation of a new Meter.
        /// </summary>
        public Welririx.Core.Result OnOpenCreateMeter()
        {
            // Opens the sewer meter applet with true as its argument and routes its result to
            // CreateMeterClosed.
            Welririx.Core.Result loc_RetStatus = Welririx.Core.Result.Success;
            const string loc_Moniker = "Welririx.AssetManagement.Sewer.SewerMeterApplet";

            loc_RetStatus = loc_RetStatus + base.CallChildApplet(loc_Moniker, new EventDelegate(CreateMeterClosed),
                true);
            return loc_RetStatus;
        }

        /// <summary>
        /// "CreateMeterClosed" is the method that puts the value returned for the newly created Meter into the source control.
        /// </summary>
        public Welririx.Core.Result CreateMeterClosed(params object[] val)
        {
            Welririx.Core.Result loc_RetStatus = Welririx.Core.Result.Success;
            if (val != null && val.Length > 0)
            {
                // Writes the second element of the returned values into the control that raised
                // the event (VContext.SourceID).
                loc_RetStatus = loc_RetStatus + SetControlValueContaining(VContext.SourceID, val[1]);
            }
            return loc_RetStatus;
        }

        /// <summary>
        /// RefreshChildComponents() is the method to refresh the Grid data after the child applet gets closed
        /// </summary>
        public Welririx.Core.Result RefreshChildComponents(params object[] val)
        {
            Welririx.Core.Result loc_RetStatus = Welririx.Core.Result.Success;
            // Rebuilds the component grid from the Asset component's current key; see
            // LoadChildComponentsGrid.
            loc_RetStatus = loc_RetStatus + LoadChildComponentsGrid();
            return loc_RetStatus;
        }
        #endregion

        #region Public Event methods

        /// <summary>
        /// Loads the local string for the message ID. When the control ID is
        /// NullDefault.StringDefault, the text is shown in an OK message box; otherwise it is
        /// attached to that control as a validation message. A failed display or a missing resource
        /// adds its own error result.
        /// </summary>
        private Welririx.Core.Result DisplayMessage(string p_strMsgID, string p_strControlID)
        {
            Welririx.Core.Result loc_RetStatus = Welririx.Core.Result.Success;
            string loc_strMessage = NullDefault.StringDefault;
            loc_RetStatus = loc_RetStatus + Welririx.Core.ServerApplication.Strings.LoadLocalString(ref loc_strMessage, this, p_strMsgID);
            if (loc_RetStatus.IsSuccess)
            {
                if (p_strControlID.Equals(NullDefault.StringDefault))
                {
                    loc_RetStatus = loc_RetStatus + OpenMessageBox(loc_strMessage, CmdShowMessageBox.MessageBoxType.OK);
                }
                else
                {
                    loc_RetStatus = loc_RetStatus + Page.AddCommand(new CmdSetValidationMsg(p_strControlID, loc_strMessage));
                }
                if (!loc_RetStatus.IsSuccess)
                {
                    loc_RetStatus = loc_RetStatus + new Welririx.Core.Result(this, (int)ResultCodesApplet.FAILOperation, ResultSeverity.Error,
                    "Display Message failed. in DisplayMessage().");
                }
            }
            else
            {
                loc_RetStatus = loc_RetStatus +
                      new Welririx.Core.Result(this, (int)ResultCodesApplet.UNABLEToReadResource,
                      ResultSeverity.Error, "Unable to read resource file in DisplayMessage().");
            }

            return loc_RetStatus;
        }

        /// <summary>
        /// Reads a date control. A non-null value whose string length exceeds
        /// NullDefault.IntDefault goes through Convert.ToDateTime; a shorter value leaves the
        /// caller's date unchanged. A null value falls back to the EditBox Text, and a missing
        /// control adds NOCONTROLFound.
        /// </summary>
        private Welririx.Core.Result GetFormControlValue(string p_strControlName, ref DateTime p_dtControlValue)
        {
            Welririx.Core.Result loc_RetStatus = Welririx.Core.Result.Success;
            object loc_objControlValue = GetControlValue(GetDecoratedName(p_strControlName));
            if (loc_objControlValue != null)
            {
                if (Converter.CastToString(loc_objControlValue).Length > NullDefault.IntDefault)
                {
                    // Convert.ToDateTime follows the current culture, and text it cannot parse
                    // raises a FormatException rather than a Result.
                    p_dtControlValue = Convert.ToDateTime(loc_objControlValue);
                }
            }
            else
            {
                EditBox loc_EditBox = FindControl(GetDecoratedName(p_strControlName)) as EditBox;
                if (loc_EditBox != null)
                {
                    p_dtControlValue = Convert.ToDateTime(loc_EditBox.Text);
                }
                else
                {
                    loc_RetStatus = loc_RetStatus + new Welririx.Core.Result(this, (int)ResultCodesApplet.NOCONTROLFound,
                    ResultSeverity.Error, "GetFormControlValue:- Unable to get " + p_strControlName +
                    " control value. in GetFormControlValue().");
                }
            }
            return loc_RetStatus;
        }

        /// <summary>
        /// Unlike the other overloads, this one reads through GetControlValueContaining with the
        /// undecorated name; it still falls back to the decorated EditBox when that returns null.
        /// </summary>
        private Welririx.Core.Result GetFormControlValue(string p_strControlName, ref string p_strControlValue)
        {
            Welririx.Core.Result loc_RetStatus = Welririx.Core.Result.Success;
            object loc_objControlValue = GetControlValueContaining(p_strControlName);
            if (loc_objControlValue != null)
            {
                if (Converter.CastToString(loc_objControlValue).Length > NullDefault.IntDefault)
                {
                    // The output is overwritten only when the value's string is longer than
                    // NullDefault.IntDefault, so callers keep their starting value otherwise.
                    p_strControlValue = Converter.CastToString(loc_objControlValue);
                }
            }
            else
            {
                EditBox loc_EditBox = FindControl(GetDecoratedName(p_strControlName)) as EditBox;
                if (loc_EditBox != null)
                {
                    p_strControlValue = loc_EditBox.Text;
                }
                else
                {
                    loc_RetStatus = loc_RetStatus + new Welririx.Core.Result(this, (int)ResultCodesApplet.NOCONTROLFound,
                    ResultSeverity.Error, "GetFormControlValue:- Unable to get " + p_strControlName +
                    " control value in  GetFormControlValue().");
                }
            }
            return loc_RetStatus;
        }

        /// <summary>
        /// Reads a check box as a bool through Converter.StringToBoolean. There is no EditBox
        /// fallback, so a null value is reported as NOCONTROLFound.
        /// </summary>
        private Welririx.Core.Result GetFormControlValue(string p_strControlName, ref bool p_bControlValue)
        {
            Welririx.Core.Result loc_RetStatus = Welririx.Core.Result.Success;
            object loc_objControlValue = GetControlValue(GetDecoratedName(p_strControlName));
            if (loc_objControlValue != null)
            {
                if (Converter.CastToString(loc_objControlValue).Length > NullDefault.IntDefault)
                {
                    p_bControlValue = Converter.StringToBoolean(Converter.CastToString(loc_objControlValue));
                }
            }
            else
            {
                loc_RetStatus = loc_RetStatus + new Welririx.Core.Result(this, (int)ResultCodesApplet.NOCONTROLFound,
                    ResultSeverity.Error, "GetFormControlValue:- Unable to get " + p_strControlName +
                    " control value in GetFormControlValue().");
            }
            return loc_RetStatus;
        }

        /// <summary>
        /// Reads a numeric control through Converter.CastToDouble, with the same length check and
        /// EditBox fallback as the date overload.
        /// </summary>
        private Welririx.Core.Result GetFormControlValue(string p_strControlName, ref Double p_dbControlValue)
        {
            Welririx.Core.Result loc_RetStatus = Welririx.Core.Result.Success;
            object loc_objControlValue = GetControlValue(GetDecoratedName(p_strControlName));
            if (loc_objControlValue != null)
            {
                if (Converter.CastToString(loc_objControlValue).Length > NullDefault.IntDefault)
                {
                    p_dbControlValue = Converter.CastToDouble(loc_objControlValue);
                }
            }
            else
            {
                EditBox loc_EditBox = FindControl(GetDecoratedName(p_strControlName)) as EditBox;
                if (loc_EditBox != null)
                {
                    p_dbControlValue = Converter.CastToDouble(loc_EditBox.Text);
                }
                else
                {
                    loc_RetStatus = loc_RetStatus + new Welririx.Core.Result(this, (int)ResultCodesApplet.NOCONTROLFound,
                    ResultSeverity.Error, "GetFormControlValue:- Unable to get " + p_strControlName +
                    " control value in GetFormControlValue().");
                }
            }
            return loc_RetStatus;
        }

        /// <summary>
        /// Points each edit box and check box at a property path on the SewerMeter or MeterReading
        /// component through Bind and Moniker, so the framework moves values between them. A
        /// missing control adds NOCONTROLFound while the remaining bindings still run.
        /// </summary>
        private Welririx.Core.Result GetConrolsAndSetBindProperty()
        {
            Welririx.Core.Result loc_RetStatus = Welririx.Core.Result.Success;

            string loc_strBindProperty = NullDefault.StringDefault;

            // Bind Sewer controls
            loc_strBindProperty = "SewerMeter.ServiceStatus.Code";
            loc_RetStatus = loc_RetStatus + SetBindPropertyForEditBox(m_ServiceStatus, loc_strBindProperty, m_SEWERMETERMoniker);
            loc_strBindProperty = "SewerMeter.Position";
            loc_RetStatus = loc_RetStatus + SetBindPropertyForEditBox(m_Position, loc_strBindProperty, m_SEWERMETERMoniker);
            loc_strBindProperty = "SewerMeter.InstalledDate";
            loc_RetStatus = loc_RetStatus + SetBindPropertyForEditBox(m_InstalledDate, loc_strBindProperty, m_SEWERMETERMoniker);

            // Bind MeterReading control
            loc_strBindProperty = "MeterReading.ReadBy.EmployeeID";
            // Several MeterReading controls are named by literal IDs here; ClearControlValues
            // resets them by the same literals, so a rename must be made in both places.
            loc_RetStatus = loc_RetStatus + SetBindPropertyForEditBox("ebReadBy", loc_strBindProperty, m_METERREADINGMoniker);
            loc_strBindProperty = "MeterReading.ReaderCode.Code";
            loc_RetStatus = loc_RetStatus + SetBindPropertyForEditBox("ebReaderCode", loc_strBindProperty, m_METERREADINGMoniker);
            loc_strBindProperty = "MeterReading.Reading";
            loc_RetStatus = loc_RetStatus + SetBindPropertyForEditBox(m_Reading, loc_strBindProperty, m_METERREADINGMoniker);
            loc_strBindProperty = "MeterReading.Reason.Code";
            loc_RetStatus = loc_RetStatus + SetBindPropertyForEditBox("ebReason", loc_strBindProperty, m_METERREADINGMoniker);
            loc_strBindProperty = "MeterReading.Source.Code";
            loc_RetStatus = loc_RetStatus + SetBindPropertyForEditBox("ebReadingSource", loc_strBindProperty, m_METERREADINGMoniker);
            loc_strBindProperty = "MeterReading.FieldNotes";
            loc_RetStatus = loc_RetStatus + SetBindPropertyForEditBox("ebFieldNotes", loc_strBindProperty, m_METERREADINGMoniker);
            loc_strBindProperty = "MeterReading.IsEstimate";
            loc_RetStatus = loc_RetStatus + SetBindPropertyForCheckBox("chkEstimated", loc_strBindProperty, m_METERREADINGMoniker);
            loc_strBindProperty = "MeterReading.IsReadyToBill";
            loc_RetStatus = loc_RetStatus + SetBindPropertyForCheckBox("chkReadyToBill", loc_strBindProperty, m_METERREADINGMoniker);

            return loc_RetStatus;
        }

        /// <summary>
        /// Performs the removal. The removal date is read first; the whole input is then validated,
        /// and only valid input reaches SewerMeter.RemoveAsset. Invalid input returns a successful
        /// status with nothing saved, because each validator has already shown its own message.
        /// </summary>
        private Welririx.Core.Result RemoveAsset()
        {
            Welririx.Core.Result loc_RetStatus = Welririx.Core.Result.Success;
            DateTime loc_RemovalDate = NullDefault.DateTimeDefault;
            loc_RetStatus = loc_RetStatus + GetFormControlValue(m_RemovalDate, ref loc_RemovalDate);
            if (loc_RetStatus.IsSuccess)
            {
                // Validating the user input.
                bool loc_bValidInput = false;
                // The removal date read above is not checked here; ValidateRemovalDate reads it
                // again from the control.
                loc_RetStatus = loc_RetStatus + ValidateUserInput(out loc_bValidInput);
                if (loc_RetStatus.IsSuccess)
                {
                    if (loc_bValidInput)
                    {
                        ISewerMeter loc_SewerMeter = CompList.GetByID(m_SEWERMETER) as ISewerMeter;
                        if (loc_SewerMeter != null)
                        {
                            IMeterReading loc_MeterReading = CompList.GetByID(m_METERREADING) as IMeterReading;
                            if (loc_MeterReading != null)
                            {
                                // The expiry values have to be on the meter and its Asset before
                                // RemoveAsset runs, because RemoveAsset receives only the reading
                                // component and the removal date.
                                loc_RetStatus = loc_RetStatus + GetExpireValuesFromControls(loc_SewerMeter);
                                if (loc_RetStatus.IsSuccess)
                                {
                                    loc_RetStatus = loc_RetStatus + loc_SewerMeter.RemoveAsset(loc_MeterReading, loc_RemovalDate);
                                }
                                if (loc_RetStatus.IsSuccess)
                                {
                                    // The success message goes to a message box, because the
                                    // control ID passed is NullDefault.StringDefault.
                                    loc_RetStatus = loc_RetStatus + DisplayMessage("RemoveSuccess",
                                    NullDefault.StringDefault);
                                    if (loc_RetStatus.IsSuccess)
                                    {
                                        // Passing false keeps the reader code, reason, source and
                                        // billing flags for the next removal, while the asset,
                                        // reading and expiry fields are cleared and focus moves to
                                        // the asset ID box.
                                        loc_RetStatus = loc_RetStatus + ClearControlValues(false);
                                        loc_RetStatus = loc_RetStatus + Page.AddCommand(new CmdSetFocus(m_AssetID));
                                    }
                                }
                            }
                            else
                            {
                                loc_RetStatus = loc_RetStatus +
                                    new Welririx.Core.Result(this, (int)ResultCodesApplet.NULLCompList,
                                    ResultSeverity.Error, "Unable to load MeterReading Object from Complist in " +
                                    "RemoveAsset().");
                            }
                        }
                        else
                        {
                            loc_RetStatus = loc_RetStatus +
                                new Welririx.Core.Result(this, (int)ResultCodesApplet.NULLCompList,
                                ResultSeverity.Error, "Unable to load SewerMeter Object from Complist in " +
                                "RemoveAsset().");
                        }
                    }
                }
            }
            return loc_RetStatus;
        }


        /// <summary>
        /// Clears only the displayed asset details and the expiry controls. The asset ID box, the
        /// reading and the components are left untouched, so OnTextChangeAssetID can still validate
        /// the new ID.
        /// </summary>
        private Welririx.Core.Result ClearAssetInformations()
        {
            Welririx.Core.Result loc_RetStatus = Welririx.Core.Result.Success;

            loc_RetStatus = loc_RetStatus + SetControlValueContaining(m_Address, NullDefault.StringDefault);
            loc_RetStatus = loc_RetStatus + SetControlValueContaining(m_Position, NullDefault.StringDefault);
            loc_RetStatus = loc_RetStatus + SetControlValueContaining(m_InstalledDate, NullDefault.StringDefault);
            loc_RetStatus = loc_RetStatus + SetControlAttribute(m_EXPIREASSETCheckBox, "checked", false);
            // Passing false disables the expiry boxes and removes their Required flag along with
            // blanking them.
            loc_RetStatus = loc_RetStatus + SetExpireAssetControlValues(false, NullDefault.StringDefault, NullDefault.DateTimeDefault);

            return loc_RetStatus;
        }

        /// <summary>
        /// Resets the page after a removal (false) or on Clear (true). Both modes clear the asset
        /// ID, address, position, installed date, reading and notes, empty the session asset ID,
        /// clear the component grid and blank the two lookup search boxes.
        /// </summary>
        private Welririx.Core.Result ClearControlValues(bool p_bClear)
        {
            Welririx.Core.Result loc_RetStatus = Welririx.Core.Result.Success;


            loc_RetStatus = loc_RetStatus + SetControlValueContaining(m_AssetID, NullDefault.StringDefault);
            loc_RetStatus = loc_RetStatus + SetControlValueContaining(m_Address, NullDefault.StringDefault);
            loc_RetStatus = loc_RetStatus + SetControlValueContaining(m_Position, NullDefault.StringDefault);
            loc_RetStatus = loc_RetStatus + SetControlValueContaining(m_InstalledDate, NullDefault.StringDefault);
            // The reading becomes 0 with the zero-reading box unticked, so ValidateZeroReading
            // rejects the next save until a reading is entered or the box is ticked.
            loc_RetStatus = loc_RetStatus + SetControlValueContaining(m_Reading, 0);
            loc_RetStatus = loc_RetStatus + SetControlAttribute(m_chkZeroReading, "checked", false);
            loc_RetStatus = loc_RetStatus + SetControlValueContaining("ebFieldNotes", NullDefault.StringDefault);


            // The SewerMeter and Asset components are cleared only when every control reset above
            // succeeded.
            if (loc_RetStatus.IsSuccess)
            {
                loc_RetStatus = loc_RetStatus + SetControlAttribute(m_EXPIREASSETCheckBox, "checked", false);
                ISewerMeter loc_SewerMeter = CompList.GetByID(m_SEWERMETER) as ISewerMeter;
                if (loc_SewerMeter != null)
                {
                    loc_RetStatus = loc_RetStatus + loc_SewerMeter.Clear();
                }
                IAsset loc_Asset = CompList.GetByID(m_ASSET) as IAsset;
                if (loc_Asset != null)
                {
                    loc_RetStatus = loc_RetStatus + loc_Asset.Clear();
                }
            }

            // A full clear also resets the reading codes and flags, and SetInitialValues then
            // writes a new removal date and reader and reloads the grid.
            if (p_bClear)
            {
                loc_RetStatus = loc_RetStatus + SetControlValueContaining(m_ServiceStatus, NullDefault.StringDefault);
                loc_RetStatus = loc_RetStatus + SetControlValueContaining("ebReaderCode", NullDefault.StringDefault);
                loc_RetStatus = loc_RetStatus + SetControlValueContaining("ebReason", NullDefault.StringDefault);
                loc_RetStatus = loc_RetStatus + SetControlValueContaining("ebReadingSource", NullDefault.StringDefault);
                loc_RetStatus = loc_RetStatus + SetControlAttribute("chkReadyToBill", "checked", false);
                loc_RetStatus = loc_RetStatus + SetControlAttribute("chkEstimated", "checked", false);
                loc_RetStatus = loc_RetStatus + SetInitialValues();
            }

            SaveStateValue(m_SVSelectedAssetId, NullDefault.StringDefault);
            // The grid is cleared through its GridState, found by the decorated name.
            string grdName = GetDecoratedName("gComponents");
            if (grdName != null)
            {
                GridState loc_GridState = (GridState)GetControlValue(grdName);
                if (loc_GridState != null)
                {
                    loc_GridState.ClearData();
                }
            }
            // The two lookup search boxes are found by decorated names and blanked.
            string lookupName = GetDecoratedName("ACRemoveRegister_SearchEdit_ebID");
            loc_RetStatus = loc_RetStatus + SetControlValueContaining(lookupName, NullDefault.StringDefault);
            lookupName = GetDecoratedName("ACMeterComp_SearchEdit_ebID");
            loc_RetStatus = loc_RetStatus + SetControlValueContaining(lookupName, NullDefault.StringDefault);
            return loc_RetStatus;



        }

        /// <summary>
        /// Binds one edit box to a property path on the component named by the moniker; a control
        /// that is missing or not an EditBox gives NOCONTROLFound.
        /// </summary>
        private Welririx.Core.Result SetBindPropertyForEditBox(string p_strControlId, string p_strBindProperty,
            string p_strMoniker)
        {
            Welririx.Core.Result loc_RetStatus = Welririx.Core.Result.Success;
            EditBox loc_objEditBox = FindControl(p_strControlId) as EditBox;
            if (loc_objEditBox != null)
            {
                loc_objEditBox.Bind = p_strBindProperty;
                loc_objEditBox.Moniker = p_strMoniker;
            }
            else
            {
                loc_RetStatus = loc_RetStatus +
                      new Welririx.Core.Result(this, (int)ResultCodesApplet.NOCONTROLFound, ResultSeverity.Error,
                      p_strControlId + " Control not found in SetBindPropertyForEditBox().");
            }
            return loc_RetStatus;
        }

        /// <summary>
        /// Same as SetBindPropertyForEditBox, for a CheckBox control.
        /// </summary>
        private Welririx.Core.Result SetBindPropertyForCheckBox(string p_strControlId, string p_strBindProperty,
            string p_strMoniker)
        {
            Welririx.Core.Result loc_RetStatus = Welririx.Core.Result.Success;
            CheckBox loc_objCheckBox = FindControl(p_strControlId) as CheckBox;
            if (loc_objCheckBox != null)
            {
                loc_objCheckBox.Bind = p_strBindProperty;
                loc_objCheckBox.Moniker = p_strMoniker;
            }
            else
            {
                loc_RetStatus = loc_RetStatus +
                new Welririx.Core.Result(this, (int)ResultCodesApplet.NOCONTROLFound, ResultSeverity.Error,
                    p_strControlId + " Control not found in SetBindPropertyForCheckBox().");
            }
            return loc_RetStatus;
        }

        /// <summary>
        /// Prefills the page. The removal date becomes the current time in the configured short
        /// date and short time formats joined by a space, and the reader becomes the current user's
        /// employee. The address is filled when the meter is already loaded, and then the component
        /// grid and child applets are updated.
        /// </summary>
        private Welririx.Core.Result SetInitialValues()
        {
            Welririx.Core.Result loc_RetStatus = Welririx.Core.Result.Success;
            DateTime loc_dtTemp = DateTime.Now;
            string loc_strDateTemp = Welririx.Core.ServerApplication.SysConfig.FormatToShortDateString(loc_dtTemp) + " "
                + Welririx.Core.ServerApplication.SysConfig.FormatToShortTimeString(loc_dtTemp);
            // The removal date is written straight to the EditBox Text when the box is found by
            // its decorated name; otherwise it is set through SetControlValueContaining.
            EditBox loc_EditBox = FindControl(GetDecoratedName(m_RemovalDate)) as EditBox;
            if (loc_EditBox != null)
            {
                loc_EditBox.Text = loc_strDateTemp;
            }
            else
            {
                loc_RetStatus = loc_RetStatus + SetControlValueContaining(m_RemovalDate, loc_strDateTemp);
            }

            IMeterReading loc_MeterReding = CompList.GetByID(m_METERREADING) as IMeterReading;
            if (loc_MeterReding != null)
            {
                // Setting ReadBy on the component shows the current user in the bound ebReadBy
                // box.
                loc_MeterReding.ReadBy.EmployeeID = CurrentUser.Employee.EmployeeID;
            }
            else
            {
                loc_RetStatus = loc_RetStatus + new Welririx.Core.Result(this,
                   (int)ResultCodesApplet.NULLCompList, ResultSeverity.Error, "NULL MeterReading object" +
                   " in CompList() in SetInitialValues().");
            }

            ISewerMeter loc_SewerMeter = CompList.GetByID(m_SEWERMETER)
                as ISewerMeter;
            // The address is filled only when the meter is already loaded, as after InitView(int);
            // on a normal open the meter is still empty and the address is left blank.
            if (loc_SewerMeter.IsLoaded)
            {
                string loc_strAddress = NullDefault.StringDefault;
                loc_RetStatus = loc_RetStatus + loc_SewerMeter.Address.AsString(ref loc_strAddress);
                loc_RetStatus = loc_RetStatus + SetControlValue(m_Address, loc_strAddress);
            }
            loc_RetStatus = loc_RetStatus + LoadChildComponentsGrid();

            loc_RetStatus = loc_RetStatus + ToChildApplets();
            return loc_RetStatus;

        }

        /// <summary>
        /// Loads the meter for an asset key into the page: address, position and installed date go
        /// to their controls, then the grid and child applets are refreshed. The service status
        /// code is saved before the load and put back afterwards, so the value chosen in the bound
        /// status box is not replaced by the stored one.
        /// </summary>
        private Welririx.Core.Result SetRemovableAssetInformation(int p_iAssetKey)
        {
            Welririx.Core.Result loc_RetStatus = Welririx.Core.Result.Success;


            ISewerMeter loc_SewerMeter = CompList.GetByID(m_SEWERMETER) as ISewerMeter;
            if (loc_SewerMeter != null)
            {
                string loc_SVServiceStatus = loc_SewerMeter.ServiceStatus.Code;
                loc_SewerMeter.AssetKey = p_iAssetKey;
                loc_RetStatus = loc_RetStatus + loc_SewerMeter.LoadByKey();
                // Three failures are told apart: a successful load with no data gives NODATAFound,
                // a failed load gives FAILEDLoad, and a missing component gives
                // NOMEMORYAllocation.
                if (loc_RetStatus.IsSuccess)
                {
                    if (!loc_RetStatus.IsNoDataFound)
                    {
                        string loc_strAddress = NullDefault.StringDefault;
                        loc_RetStatus = loc_RetStatus + loc_SewerMeter.Address.AsString(ref loc_strAddress);
                        loc_RetStatus = loc_RetStatus + SetControlValue(m_Address, loc_strAddress);
                        loc_RetStatus = loc_RetStatus + SetControlValueContaining(m_Position,
                            loc_SewerMeter.Position);
                        loc_RetStatus = loc_RetStatus + SetControlValueContaining(m_InstalledDate, loc_SewerMeter.InstalledDate);


                        loc_SewerMeter.ServiceStatus.Code = loc_SVServiceStatus;

                        loc_RetStatus = loc_RetStatus + LoadChildComponentsGrid();

                        loc_RetStatus = loc_RetStatus + ToChildApplets();
                    }
                    else
                    {
                        loc_RetStatus = loc_RetStatus + new Welririx.Core.Result(this,
                        (int)ResultCodesApplet.NODATAFound, ResultSeverity.Error,
                        "No data found against" + loc_SewerMeter.AssetKey +
                        " in SetRemovableAssetInformation().");
                    }
                }
                else
                {
                    loc_RetStatus = loc_RetStatus + new Welririx.Core.Result(this,
                    (int)ResultCodesApplet.FAILEDLoad, ResultSeverity.Error,
                    "Failed while loading Sewer Meter object in SetRemovableAssetInformation()");
                }
            }

            else
            {
                loc_RetStatus = loc_RetStatus + new Welririx.Core.Result(this,
                    (int)ResultCodesApplet.NOMEMORYAllocation, ResultSeverity.Error,
                    "SewerMeter New Object is not Created in SetRemovableAssetInformation().");
            }
            return loc_RetStatus;
        }


        /// <summary>
        /// Checks the asset ID already set on the Asset component by loading it with the fixed
        /// asset type. It is valid only when the asset is found and its Address.AddressKey is above
        /// 1. The load replaces the component's state, which later callers rely on.
        /// </summary>
        private Welririx.Core.Result ValidateRemovableAssetID(out bool p_bValidAssetID)
        {
            Welririx.Core.Result loc_RetStatus = Welririx.Core.Result.Success;
            bool loc_ValidAssetID = false;
            IAsset loc_Asset = CompList.GetByID(m_ASSET) as IAsset;
            if (loc_Asset != null)
            {
                loc_Asset.AssetType.AssetType = m_AssetType;
                loc_RetStatus = loc_RetStatus + loc_Asset.LoadAssetByIDandType();
                if (loc_RetStatus.IsSuccess)
                {

                    if (!loc_RetStatus.IsNoDataFound)
                    {
                        if (loc_Asset.Address.AddressKey > 1)
                        {
                            loc_ValidAssetID = true;
                        }
                        else
                        {
                            // A found asset with AddressKey 1 or less gets the "NotInstalledAsset"
                            // message, and an ID with no match gets "InvalidAssetId"; both
                            // messages are attached to the asset ID box.
                            loc_RetStatus = loc_RetStatus + DisplayMessage("NotInstalledAsset", m_AssetID);
                        }
                    }
                    else
                    {
                        loc_RetStatus = loc_RetStatus + DisplayMessage("InvalidAssetId", m_AssetID);
                    }
                }
                else
                {
                    loc_RetStatus = loc_RetStatus + new Welririx.Core.Result(this,
                    (int)ResultCodesApplet.FAILEDLoad, ResultSeverity.Error,
                    "Load Failed for particular AssetType ValidatesRemovedAssetUnitId()");
                }
            }
            else
            {
                loc_RetStatus = loc_RetStatus + new Welririx.Core.Result(this,
                        (int)ResultCodesApplet.NULLCompList, ResultSeverity.Error,
                        "Failed while reading from Complist in ValidatesRemovedAssetUnitId().");
            }
            // The output stays false on every failure path, including component and load errors.
            p_bValidAssetID = loc_ValidAssetID;
            return loc_RetStatus;

        }

        /// <summary>
        /// Runs the checks in order: asset ID, removal date, zero reading, then expiry date when
        /// the expire box is ticked. Each check runs only while the status is still successful, and
        /// a false flag does not stop the later checks. For example, a removal date before
        /// installation still lets the reading check show its message too.
        /// </summary>
        private Welririx.Core.Result ValidateUserInput(out bool p_bValid)
        {
            Welririx.Core.Result loc_RetStatus = Welririx.Core.Result.Success;
            bool loc_ValidUserInput = true;
            bool loc_bTemp = false;
            loc_RetStatus = loc_RetStatus + ValidateRemovableAssetID(out loc_bTemp);
            // The flags are combined with AND, so one false check makes the whole input invalid.
            loc_ValidUserInput &= loc_bTemp;

            if (loc_RetStatus.IsSuccess)
            {
                loc_RetStatus = loc_RetStatus + ValidateRemovalDate(out loc_bTemp);
                loc_ValidUserInput &= loc_bTemp;
            }

            if (loc_RetStatus.IsSuccess)
            {
                loc_RetStatus = loc_RetStatus + ValidateZeroReading(out loc_bTemp);
                loc_ValidUserInput &= loc_bTemp;
            }
            if (loc_RetStatus.IsSuccess)
            {
                bool loc_bControlValue = false;
                loc_RetStatus = loc_RetStatus + GetFormControlValue(m_EXPIREASSETCheckBox, ref loc_bControlValue);
                if (loc_RetStatus.IsSuccess)
                {
                    // The expiry date is checked only when the expire check box is ticked;
                    // otherwise the expiry boxes are ignored.
                    if (loc_bControlValue)
                    {
                        loc_RetStatus = loc_RetStatus + ValidateExpireDate(out loc_bTemp);
                        loc_ValidUserInput &= loc_bTemp;
                    }
                }
            }
            p_bValid = loc_ValidUserInput;

            return loc_RetStatus;
        }

        /// <summary>
        /// The expiry date is valid when its calendar day is on or after the removal day, since
        /// times are dropped. For example, a removal at 15:00 with an expiry on the same day at
        /// 00:00 passes, and an expiry the day before fails with "InvalidExpireDate".
        /// </summary>
        private Welririx.Core.Result ValidateExpireDate(out bool bValid)
        {
            Welririx.Core.Result loc_RetStatus = Welririx.Core.Result.Success;
            bValid = false;

            DateTime loc_dExpireDate = NullDefault.DateTimeDefault;
            DateTime loc_dRemovalDate = NullDefault.DateTimeDefault;

            loc_RetStatus = loc_RetStatus + GetFormControlValue(m_RemovalDate, ref loc_dRemovalDate);
            loc_RetStatus = loc_RetStatus + GetFormControlValue(m_EXPIREDDATEEditBox, ref loc_dExpireDate);
            if (loc_RetStatus.IsSuccess)
            {
                if (loc_dExpireDate.Date.CompareTo(loc_dRemovalDate.Date) >= 0)
                {
                    bValid = true;
                }
                else
                {
                    bValid = false;
                    loc_RetStatus = loc_RetStatus + DisplayMessage("InvalidExpireDate", m_EXPIREDDATEEditBox);
                }
            }

            return loc_RetStatus;
        }

        /// <summary>
        /// Compares full date-times, so the removal must be later than the installed date shown in
        /// ebInstalledDate. An equal instant fails with "InvalidRemovedate" on the removal date
        /// box.
        /// </summary>
        private Welririx.Core.Result ValidateRemovalDate(out bool p_bValidRemovalDate)
        {
            Welririx.Core.Result loc_RetStatus = Welririx.Core.Result.Success;
            bool loc_ValidRemovalDate = false;
            DateTime loc_InstalledDate = NullDefault.DateTimeDefault;

            DateTime loc_CurrentDate1 = NullDefault.DateTimeDefault;
            loc_RetStatus = loc_RetStatus + GetFormControlValue(m_RemovalDate, ref loc_CurrentDate1);
            if (loc_RetStatus.IsSuccess)
            {
                loc_RetStatus = loc_RetStatus + GetFormControlValue(m_InstalledDate, ref loc_InstalledDate);
                if (loc_RetStatus.IsSuccess)
                {
                    int loc_iCompareTo = loc_CurrentDate1.CompareTo(loc_InstalledDate);

                    if (loc_iCompareTo == 1)
                    {
                        loc_ValidRemovalDate = true;
                    }
                    else
                    {
                        loc_RetStatus = loc_RetStatus + DisplayMessage("InvalidRemovedate", m_RemovalDate);
                    }
                }
            }
            p_bValidRemovalDate = loc_ValidRemovalDate;
            return loc_RetStatus;
        }

        /// <summary>
        /// Rejects only a reading of exactly 0 with the zero-reading box unticked. For example, 0
        /// unticked fails with "SetZeroReading", 0 ticked passes, and 12.5 passes either way.
        /// </summary>
        private Welririx.Core.Result ValidateZeroReading(out bool p_bValidZeroReading)
        {
            Welririx.Core.Result loc_RetStatus = Welririx.Core.Result.Success;
            bool loc_ValidZeroReading = false;
            bool loc_bZeroReadingFlag = NullDefault.BoolDefault;
            loc_RetStatus = loc_RetStatus + GetFormControlValue(m_chkZeroReading, ref loc_bZeroReadingFlag);
            if (loc_RetStatus.IsSuccess)
            {

                Double loc_dbMeterReading = NullDefault.DoubleDefault;
                loc_RetStatus = loc_RetStatus + GetFormControlValue(m_Reading, ref loc_dbMeterReading);
                if (loc_RetStatus.IsSuccess)
                {
                    if (loc_bZeroReadingFlag || loc_dbMeterReading != 0)
                    {
                        loc_ValidZeroReading = true;
                    }
                    else
                    {
                        loc_RetStatus = loc_RetStatus + DisplayMessage("SetZeroReading", m_Reading);
                    }
                }
            }
            p_bValidZeroReading = loc_ValidZeroReading;

            return loc_RetStatus;
        }



        /// <summary>
        /// Fills the expiry controls when the expire box is ticked and disables and blanks them
        /// when it is unticked. An asset with no expiring employee and the default expire date gets
        /// the current user and the removal date. Any other asset shows its stored ExpiredBy and
        /// ExpireDate.
        /// </summary>
        public Welririx.Core.Result OnCheckChangeExpireAsset()
        {
            Welririx.Core.Result loc_RetStatus = Welririx.Core.Result.Success;
            bool loc_ControlValue = NullDefault.BoolDefault;
            string loc_sExpiredBy = NullDefault.StringDefault;
            DateTime loc_dExpiredDate = NullDefault.DateTimeDefault;
            loc_RetStatus = loc_RetStatus + GetFormControlValue(m_EXPIREASSETCheckBox, ref loc_ControlValue);
            if (loc_RetStatus.IsSuccess)
            {
                if (loc_ControlValue == true)
                {
                    IAsset loc_objAsset = CompList.GetByID(m_ASSET) as IAsset;
                    if (loc_objAsset != null)
                    {
                        // The current user and the removal date are used only when both fields are
                        // unset. A blank employee with a stored date shows the stored, blank
                        // employee and the stored date.
                        if (loc_objAsset.ExpiredBy.EmployeeID.Trim().Equals(NullDefault.StringDefault))
                        {
                            if (loc_objAsset.ExpireDate.CompareTo(NullDefault.DateTimeDefault) == 0)
                            {
                                loc_sExpiredBy = CurrentUser.Employee.EmployeeID;
                                loc_RetStatus = loc_RetStatus + GetFormControlValue(m_RemovalDate, ref loc_dExpiredDate);
                            }
                            else
                            {
                                loc_sExpiredBy = loc_objAsset.ExpiredBy.EmployeeID;
                                loc_dExpiredDate = loc_objAsset.ExpireDate;
                            }
                        }
                        else
                        {
                            loc_sExpiredBy = loc_objAsset.ExpiredBy.EmployeeID;
                            loc_dExpiredDate = loc_objAsset.ExpireDate;
                        }
                    }
                    else
                    {
                        loc_RetStatus = loc_RetStatus +
                            new Welririx.Core.Result(this, (int)ResultCodesApplet.NULLCompList,
                            ResultSeverity.Error, "Unable to load Asset object from Complist in " +
                            "OnCheckChangeExpireAsset(). ");
                    }
                }
            }
            // An unticked box reaches this point with the defaults declared above, so the expiry
            // boxes are disabled, made optional and blanked.
            if (loc_RetStatus.IsSuccess)
            {
                loc_RetStatus = loc_RetStatus + SetExpireAssetControlValues(loc_ControlValue, loc_sExpiredBy, loc_dExpiredDate);
            }
            return loc_RetStatus;
        }

        /// <summary>
        /// Opens the generic employee search, with the two true arguments passed as given,
        /// searching by Employee.EmployeeID; the pick is written back by OnCloseExpiredBy.
        /// </summary>
        public Welririx.Core.Result OnClickExpiredBy()
        {
            Welririx.Core.Result loc_RetStatus = Welririx.Core.Result.Success;
            string loc_sExpiredBy = NullDefault.StringDefault;
            loc_RetStatus = loc_RetStatus + GetFormControlValue(m_EXPIREDBYEditBox, ref loc_sExpiredBy);
            if (loc_RetStatus.IsSuccess)
            {
                loc_RetStatus = loc_RetStatus + base.OpenGenericSearchWindow(new EventDelegate(OnCloseExpiredBy),
                    true, true, "Welririx.Resources.Employee", "Employee.EmployeeID");
            }
            return loc_RetStatus;
        }

        /// <summary>
        /// "OnCloseExpiredBy()" is the method that handles the value selected in the
        /// popup screen for the Expired By field.
        /// </summary>
        public Welririx.Core.Result OnCloseExpiredBy(params object[] p_objEmployee)
        {
            Welririx.Core.Result loc_RetStatus = Welririx.Core.Result.Success;
            if (p_objEmployee != null)
            {
                if (p_objEmployee.Length > 0)
                {
                    // Only a GridState result is used, and its SelectedKey goes into the
                    // expired-by box; any other or empty result leaves the box unchanged.
                    if (p_objEmployee[0] is GridState)
                    {
                        loc_RetStatus = loc_RetStatus + base.SetControlValue(m_EXPIREDBYEditBox,
                            ((GridState)p_objEmployee[0]).SelectedKey);

                    }
                }
            }
            return loc_RetStatus;
        }


        /// <summary>
        /// Moves the expiry values from the controls onto the meter's Asset and then onto the meter
        /// itself, copying the employee with CopyFrom. Blank controls leave the defaults declared
        /// here, so an unticked expire box writes NullDefault values.
        /// </summary>
        private Welririx.Core.Result GetExpireValuesFromControls(ISewerMeter p_objSewerMeter)
        {
            Welririx.Core.Result loc_RetStatus = Welririx.Core.Result.Success;
            string loc_sExpiredBy = NullDefault.StringDefault;
            DateTime loc_dExpiredDate = NullDefault.DateTimeDefault;
            loc_RetStatus = loc_RetStatus + GetFormControlValue(m_EXPIREDBYEditBox, ref loc_sExpiredBy);
            loc_RetStatus = loc_RetStatus + GetFormControlValue(m_EXPIREDDATEEditBox, ref loc_dExpiredDate);

            if (loc_RetStatus.IsSuccess)
            {
                p_objSewerMeter.Asset.ExpiredBy.EmployeeID = loc_sExpiredBy;
                p_objSewerMeter.Asset.ExpireDate = loc_dExpiredDate;
            }

            if (loc_RetStatus.IsSuccess)
            {
                // The meter's own ExpireDate and ExpiredBy are taken from its Asset, so both carry
                // the same values into RemoveAsset.
                p_objSewerMeter.ExpireDate = p_objSewerMeter.Asset.ExpireDate;
                loc_RetStatus = loc_RetStatus + p_objSewerMeter.ExpiredBy.CopyFrom(p_objSewerMeter.Asset.ExpiredBy);

            }

            return loc_RetStatus;

        }

        /// <summary>
        /// Loads the Asset component by key and shows its expiry state through SetAssetInformation;
        /// a missing component adds NULLCompList.
        /// </summary>
        private Welririx.Core.Result LoadAsset(int p_iAssetKey)
        {
            Welririx.Core.Result loc_RetStatus = Welririx.Core.Result.Success;

            IAsset loc_Asset = CompList.GetByID(m_ASSET) as IAsset;
            if (loc_Asset != null)
            {
                loc_Asset.AssetKey = p_iAssetKey;
                loc_RetStatus = loc_RetStatus + loc_Asset.LoadByKey();
                if (loc_RetStatus.IsSuccess)
                {
                    loc_RetStatus = loc_RetStatus + SetAssetInformation(loc_Asset);
                }
            }
            else
            {
                loc_RetStatus = loc_RetStatus +
                    new Welririx.Core.Result(this, (int)ResultCodesApplet.NULLCompList, ResultSeverity.Error,
                    "Unable to load Asset object from Complist in LoadAsset(). ");
            }
            return loc_RetStatus;
        }

        /// <summary>
        /// Sets both expiry boxes' enabled and Required attributes to the same flag and writes
        /// their values. A date equal to NullDefault.DateTimeDefault is written as
        /// NullDefault.StringDefault; any other date goes through ToShortDateString, which follows
        /// the current culture.
        /// </summary>
        private Welririx.Core.Result SetExpireAssetControlValues(bool p_bEnable, string p_sExpiredBy, DateTime p_dExpiredDate)
        {
            Welririx.Core.Result loc_RetStatus = Welririx.Core.Result.Success;
            loc_RetStatus = loc_RetStatus + base.SetControlAttribute(m_EXPIREDBYEditBox, "enabled",
                p_bEnable);
            loc_RetStatus = loc_RetStatus + base.SetControlAttribute(m_EXPIREDBYEditBox, "Required", p_bEnable);
            loc_RetStatus = loc_RetStatus + base.SetControlValue(m_EXPIREDBYEditBox, p_sExpiredBy);
            loc_RetStatus = loc_RetStatus + base.SetControlAttribute(m_EXPIREDDATEEditBox, "enabled",
                 p_bEnable);
            loc_RetStatus = loc_RetStatus + base.SetControlAttribute(m_EXPIREDDATEEditBox, "Required",
                p_bEnable);
            loc_RetStatus = loc_RetStatus + base.SetControlValue(m_EXPIREDDATEEditBox,
                ((p_dExpiredDate == NullDefault.DateTimeDefault) ? NullDefault.StringDefault : p_dExpiredDate.ToShortDateString()));
            return loc_RetStatus;

        }

        /// <summary>
        /// Ticks the expire box and fills the expiry controls only when the asset has both a
        /// non-blank ExpiredBy employee and an ExpireDate other than the default. Any other
        /// combination unticks the box and disables and blanks the expiry controls.
        /// </summary>
        private Welririx.Core.Result SetAssetInformation(IAsset p_objAsset)
        {
            Welririx.Core.Result loc_RetStatus = Welririx.Core.Result.Success;
            bool loc_bControlValue = NullDefault.BoolDefault;
            string loc_sExpiredBy = NullDefault.StringDefault;
            DateTime loc_dExpiredDate = NullDefault.DateTimeDefault;

            if (!p_objAsset.ExpiredBy.EmployeeID.Trim().Equals(NullDefault.StringDefault))
            {
                if (p_objAsset.ExpireDate.CompareTo(NullDefault.DateTimeDefault) != 0)
                {
                    loc_bControlValue = true;
                    loc_sExpiredBy = p_objAsset.ExpiredBy.EmployeeID;
                    loc_dExpiredDate = p_objAsset.ExpireDate;
                }
            }
            loc_RetStatus = loc_RetStatus + base.SetControlValue(m_EXPIREASSETCheckBox, loc_bControlValue);
            if (loc_RetStatus.IsSuccess)
            {
                loc_RetStatus = loc_RetStatus +
                    SetExpireAssetControlValues(loc_bControlValue, loc_sExpiredBy, loc_dExpiredDate);
            }
            return loc_RetStatus;

        }

        /// <summary>
        /// Builds a table of the asset's child meter components (key, ID, unit description) and
        /// pushes it to the grid. Nothing happens when AssetKey is 1 or less, so the grid keeps its
        /// earlier rows in that case.
        /// </summary>
        protected Welririx.Core.Result LoadChildComponentsGrid()
        {
            Welririx.Core.Result loc_RetStatus = Welririx.Core.Result.Success;

            DataTable loc_oGridData = new DataTable();
            loc_oGridData.Columns.Add("gcAssetKey", typeof(int));
            loc_oGridData.Columns.Add("gcID", typeof(string));
            loc_oGridData.Columns.Add("gcDesc", typeof(string));

            IAsset loc_objAsset = CompList.GetById<IAsset>(m_ASSET);
            if (loc_objAsset != null)
            {
                if (loc_objAsset.AssetKey > 1)
                {
                    ISewerMeterComponentCollection loc_SewerMeterComponentList = base.NewComponent<ISewerMeterComponentCollection>();
                    // The component collection is loaded with the asset's key as its
                    // MasterComponent.
                    loc_SewerMeterComponentList.MasterComponent = loc_objAsset.AssetKey;
                    loc_RetStatus = loc_RetStatus + loc_SewerMeterComponentList.Load();

                    // If List has records then add to Grid
                    if (loc_SewerMeterComponentList.Count > 0)
                    {
                        foreach (ISewerMeterComponent detailComponent in loc_SewerMeterComponentList)
                        {
                            loc_oGridData.Rows.Add(detailComponent.AssetKey,
                                detailComponent.ID.ToString(), detailComponent.UnitDesc.ToString());
                        }
                    }
                    {
                        // This block runs whether or not components were found, so an empty table
                        // is still passed on. The Grid control found by its plain ID is used
                        // first; otherwise the data goes into the GridState found by the decorated
                        // name, which is cleared before the rows are added.
                        Grid loc_Grid = (Grid)FindControl("gComponents");
                        if (loc_Grid != null)
                        {
                            loc_Grid.AddData(loc_oGridData, false);
                        }
                        else
                        {
                            string lookupName = GetDecoratedName("gComponents");
                            if (lookupName != null)
                            {
                                GridState grid = (GridState)GetControlValue(lookupName);
                                if (grid != null)
                                {
                                    grid.ClearData();
                                    grid.AddData(loc_oGridData, false);
                                }
                            }
                        }
                    }
                }
            }
            return loc_RetStatus;
        }
        #endregion

        #region Structures
        /// <summary>
        /// Codes used in error results created by this applet; each is cast to int when a Result is
        /// built.
        /// </summary>
        public struct ResultCodesApplet
        {
            public const long NULLCompList = 0x00;
            public const long NOMEMORYAllocation = 0x01;
            public const long FAILOperation = 0x02;
            public const long NOCONTROLFound = 0x03;
            public const long UNABLEToReadResource = 0x04;
            public const long NODATAFound = 0x05;
            public const long FAILEDLoad = 0x06;
        }
        #endregion
    }
}
