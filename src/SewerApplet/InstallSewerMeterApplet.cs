/*
 * Drives a web form for installing a sewer meter asset at an address, holding three components
 * (sewer meter, meter reading, asset) in CompList under string ids that every handler looks up
 * again. SetDefaultValues must fill CompList before InitialLoad and SetInitialValues run, because
 * those methods fetch the components by id. Asset selection, by typing, by the asset popup or by
 * creating a meter, loads the sewer meter by ID and restores the user's address, status, position
 * and installed date over the loaded values. Saving runs asset, address and zero-reading
 * validation, loads a fresh meter by asset key, copies the form values onto it and installs it
 * with the meter reading. The "InPopup" and "SelectedAssetId" state values carry the popup flag
 * and the chosen asset id between requests.
 */
using System;
using System.Data;

using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.AssetManagement.Sewer;
using Welririx.Property;
using Welririx.Resources;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
    /// <summary>
    /// Applet whose public OnClick/OnText/On...Closed methods are the page and child-applet event
    /// handlers. Each one accumulates a Result with += and returns it to the framework.
    /// </summary>
    public class InstallSewerMeterApplet : VisualApplet
    {
        /// <summary>
        /// Error codes 0 to 6 that this class puts into Result objects it creates. Codes coming
        /// back from business components, such as those mapped in OnClickSave, are a separate
        /// range.
        /// </summary>
        public struct ResultCodesApplet
        {
            /// <summary>
            /// Used when a CompList lookup returns null for a component the applet expects to have
            /// added itself.
            /// </summary>
            public const Int64 NULLCompList = 0;
            public const Int64 NOMEMORYAllocation = 1;
            public const Int64 FAILEDOperation = 2;
            public const Int64 NOCONTROLFound = 3;
            public const Int64 UNABLEToReadResource = 4;
            public const Int64 NODATAFound = 5;
            public const Int64 FAILEDLoad = 6;
        }

        #region Class Variables
        /// <summary>
        /// CompList ids. SetDefaultValues adds each component under one of these, and every
        /// GetById/GetByID call must use the same string or the lookup returns nothing.
        /// </summary>
        private const string m_SEWERMETER = "SewerMeter";
        private const string m_METERREADING = "MeterReading";
        private const string m_ASSET = "Asset";

        /// <summary>
        /// Monikers passed to NewComponent to create the components, and also set as the Moniker of
        /// bound controls in the bind setup.
        /// </summary>
        private const string m_SEWERMETERMoniker = "Welririx.AssetManagement.Sewer.SewerMeter";
        private const string m_METERREADINGMoniker = "Welririx.AssetManagement.Sewer.MeterReading";
        private const string m_ASSETLOCATIONMoniker = "Welririx.AssetManagement.AssetLocation";
        private const string m_LOCATIONHISTORYMoniker = "Welririx.AssetManagement.LocationHistory";
        private const string m_ASSETMoniker = "Welririx.AssetManagement.Asset";
        private const string m_ADDRESSMoniker = "Welririx.Property.Address";

        /// <summary>
        /// Child applet opened as the asset search popup in OnClickInstallableAssetPopUp.
        /// </summary>
        private const string m_ASSETIdPopUpApplet = "Welririx.AssetManagement.AssetControl_GenericApplet";
        private const string m_INSTALLMETERPageUrl = "/SewerMeter/InstallSewerMeter.aspx";
        /// <summary>
        /// State key for the currently selected asset id. InitView(int,int) and the text-change
        /// handler store it uppercased and trimmed, the popup close handler stores it as returned,
        /// and ClearControlValues resets it to the empty default.
        /// </summary>
        private const string m_SVSelectedAssetId = "SelectedAssetId";
        /// <summary>
        /// Asset type value sent to the asset popup as a filter, set on the asset before
        /// LoadAssetByIDandType, and set on the sewer meter before IsPositionRequired.
        /// </summary>
        private const int m_AssetType = 23;

        // Control Names
        private const string m_AssetId = "ebAssetId";
        /// <summary>
        /// Control ids are undecorated. Helpers either decorate them with GetDecoratedName or use
        /// the "Containing" lookups that match on the plain name.
        /// </summary>
        private const string m_InstalledDate = "ebInstalledDate";
        private const string m_Address = "AddressControl";
        private const string m_AddressKey = "ebAddressKey";
        private const string m_Position = "ebPosition";
        private const string m_Reading = "ebReading";
        private const string m_ReadingSource = "ebReadingSource";
        private const string m_ZeroReading = "chkZeroReading";
        private const string m_ServiceStatus = "ebServiceStatus";
        private const string m_ReadBy = "ebReadBy";
        private const string m_ReaderCode = "ebReaderCode";
        private const string m_Reason = "ebReason";
        private const string m_FieldNotes = "ebFieldNotes";
        #endregion

        #region Internal Applet Properties
        /// <summary>
        /// Full page address used by InitView to show the page and by InitView(int,int) to open it
        /// in a window.
        /// </summary>
        protected override String PageUrl
        {
            get
            {
                return PagePath + m_INSTALLMETERPageUrl;
            }
        }
        #endregion

        /// <summary>
        /// After base cleanup, removes both state keys so the next use of the applet starts with no
        /// selected asset and with the popup flag unset.
        /// </summary>
        protected override void CleanUpStateSettings()
        {
            base.CleanUpStateSettings();

            ClearStateValue(InstallSewerMeterApplet.m_SVSelectedAssetId);
            ClearStateValue("InPopup");

        }

        #region Life Cycle Events

        /// <summary>
        /// This method sets the default values when an instance of the class is created.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            // Result starts as success, and each += merges another outcome so a later failure
            // turns IsSuccess false for the following checks.
            Result result = Result.Success;

            result += base.SetDefaultValues();

            if (result.IsSuccess)
            {

                // Full validation mode applies before any handler runs.
                base.PageValidationMode = PageValidationMode.Full;
                // The text-change handler casts this state value straight to bool, so it has to be
                // stored here before that handler can run.
                SaveStateValue("InPopup", false);

                // If creation fails, nothing is added under this id and the result stays
                // successful. Later lookups of the same id then find no component.
                ISewerMeter sewerMeter = NewComponent(m_SEWERMETERMoniker, CurrentUser) as ISewerMeter;
                if (sewerMeter != null)
                {
                    CompList.Add(sewerMeter, m_SEWERMETER);
                }

                IMeterReading meterReading = NewComponent(m_METERREADINGMoniker, CurrentUser) as IMeterReading;
                if (meterReading != null)
                {
                    CompList.Add(meterReading, m_METERREADING);
                }

                IAsset asset = NewComponent(m_ASSETMoniker, CurrentUser) as IAsset;
                if (asset != null)
                {
                    CompList.Add(asset, m_ASSET);
                }
            }
            return result;
        }

        /// <summary>
        /// This method is called the first time the applet is executed.
        /// </summary>
        protected override Result InitialLoad()
        {
            Result result = Result.Success;
            result += base.InitialLoad();

            if (result.IsSuccess)
            {
                // The tab title is set only when base initial load succeeded, and SetInitialValues
                // runs only if both earlier steps succeeded.
                result += base.SetViewTabTitle("Install Sewer Meter");
            }

            if (result.IsSuccess)
            {
                // Stamps today as install date, sets the reader to the current employee, loads the
                // components grid and pushes values to child applets.
                result += SetInitialValues();
            }

            // Runs whatever the result is. A meter that is already loaded here hides the
            // create-meter label.
            ISewerMeter sewerMeter = CompList.GetById<ISewerMeter>(m_SEWERMETER);

            // IsLoaded is true only when the component has been loaded, for example through
            // InitView(int,int) before the page opens.
            if (sewerMeter.IsLoaded)
            {
                result += SetControlAttributeContaining("lblCreateMeter", "Visible", "False");
            }
            return result;
        }

        /// <summary>
        /// This method is called each time the applet is resolved.
        /// </summary>
        public override Result InitView()
        {
            Result result = Result.Success;

            // Without ViewSewerMeter access no page is set, and the method still returns success.
            if (CurrentUser.HasAccess((int)SecurableItem.ViewSewerMeter))
            {
                result += SetViewPage(PageUrl);
            }
            return result;

        }

        /// <summary>
        /// Opens the install page in a 1000 by 636 window for a known asset. It loads the asset by
        /// key, saves its uppercased trimmed ID to state, then loads the sewer meter by the same
        /// key. The window opens only when both loads succeed and return data.
        /// </summary>
        public Result InitView(int assetKey, int addressKey)
        {
            Result result = Result.Success;

            if (CurrentUser.HasAccess((int)SecurableItem.ViewSewerMeter))
            {
                IAsset asset = CompList.GetById<IAsset>(m_ASSET);
                asset.AssetKey = assetKey;
                result += asset.LoadByKey();
                // LoadByKey can succeed with no data, so both flags are checked. A missing asset
                // therefore opens no window and adds no error.
                if (result.IsSuccess && !result.IsNoDataFound)
                {
                    String assetId = asset.ID.ToUpper().Trim();
                    SaveStateValue(m_SVSelectedAssetId, assetId);
                    ISewerMeter sewerMeter = CompList.GetById<ISewerMeter>(m_SEWERMETER);
                    sewerMeter.AssetKey = assetKey;
                    result += sewerMeter.LoadByKey();
                    if (result.IsSuccess && !result.IsNoDataFound)
                    {
                        // Keys of 1 or less mean no address throughout this class (GetAddressKey
                        // defaults to 1). Passing 1 or 0 keeps the meter's loaded address, and
                        // passing 57 replaces it.
                        if (addressKey > 1)
                        {
                            sewerMeter.Address.AddressKey = addressKey;

                        }
                        result += OpenWindow(PageUrl, 1000, 636);
                    }
                }

            }
            return result;

        }
        #endregion

        #region Control Event Handlers
        /// <summary>
        /// Opens Address Info Viewer applet by calling AddressInfoViewerApplet.
        /// </summary>
        public Result OnClickAddressInfoviewer()
        {
            Result result = Result.Success;

            // ValidateAddress sets the flag true only when the child address applet yields a key
            // above 1 that DisplaySelectedAddress accepts. Otherwise its messages are shown and no
            // viewer opens.
            bool bIsValid = NullDefault.BoolDefault;
            result += ValidateAddress(out bIsValid);
            if (result.IsSuccess)
            {
                if (bIsValid)
                {
                    //Retrieve the AddressKey
                    int iAddressKey = NullDefault.IntDefault;
                    result += GetAddressKey(out iAddressKey);
                    if (result.IsSuccess)
                    {
                        // OnAddressPopupClosed runs when the viewer closes and recomputes whether
                        // Position is required for the chosen address.
                        result = result + CallChildApplet("Welririx.Property.AddressViewerApplet", OnAddressPopupClosed, iAddressKey);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Clears the user controls and component properties.
        /// </summary>
        public Result OnClickClear()
        {
            Result result = Result.Success;

            // True requests the full clear: address, position, status, reason and source are
            // emptied as well, the child address applet is cleared and initial values are
            // re-applied.
            result += ClearControlValues(true);

            return result;

        }

        /// <summary>
        /// Opens the Installable Asset PopUp.
        /// </summary>
        public Result OnClickInstallableAssetPopUp()
        {
            Result result = Result.Success;
            // Set before the popup opens so that OnTextChangeInstallableAssetId returns at once
            // while the popup is active. OnInstallableAssetPopUpClose sets it back to false.
            SaveStateValue("InPopup", true);
            String sAssetId = NullDefault.StringDefault;
            // The typed asset id, which may be empty, is passed to the popup as its starting
            // search text.
            result += GetFormControlValue(m_AssetId, ref sAssetId);
            if (result.IsSuccess)
            {
                // The popup receives the search text, the "UnInstalled" filter and the asset type.
                // OnInstallableAssetPopUpClose receives its selection.
                result = result + CallChildApplet(m_ASSETIdPopUpApplet, OnInstallableAssetPopUpClose, sAssetId, "UnInstalled", m_AssetType);
            }
            return result;
        }

        /// <summary>
        /// This method gets called when OnClickInstallableAssetPopUp
        /// child applet gets closed. This is a delegat method that
        /// sets the control on the page based on child applet selecttion.
        /// </summary>
        public Result OnInstallableAssetPopUpClose(params object[] p_SelectedAsset)
        {
            Result result = Result.Success;
            // The flag is cleared first, on every path, so the text-change handler works again
            // after the popup closes.
            SaveStateValue("InPopup", false);
            if (p_SelectedAsset != null)
            {
                // A selection arrives as a GridState in the first argument. Any other non-null
                // argument is treated as a cancel and goes to the else branch.
                if (p_SelectedAsset.Length > 0 && p_SelectedAsset[0] is GridState)
                {

                    GridState gridState = p_SelectedAsset[0] as GridState;
                    if (gridState != null)
                    {
                        // The first selected row supplies the asset ID and key from cells named by
                        // their bound property paths.
                        GridState.GridRow gr = gridState.SelectedRows[0];
                        object occurValueId = gr.Cells["Asset.ID"].Value;
                        object occurValueKey = gr.Cells["Asset.AssetKey"].Value;
                        if (occurValueId != null && occurValueKey != null)
                        {
                            String sAssetId = Converter.CastToString(occurValueId);
                            int iAssetKey = Converter.CastToInt(occurValueKey);
                            SaveStateValue(m_SVSelectedAssetId, sAssetId);

                            // Setting ID on the asset component is what ValidateInstallableAsset
                            // loads by, together with the asset type.
                            IAsset asset = CompList.GetByID(m_ASSET) as IAsset;
                            if (asset != null)
                            {
                                asset.ID = sAssetId;
                            }
                            bool bIsValidInstallableAsset = false;
                            result += ValidateInstallableAsset(out bIsValidInstallableAsset);
                            if (result.IsSuccess)
                            {
                                if (bIsValidInstallableAsset)
                                {
                                    // Same component the form controls are bound to, so loading it
                                    // changes what the page shows.
                                    ISewerMeter objSewerMeterToInstall = CompList.GetById<ISewerMeter>(m_SEWERMETER);

                                    //Set AssetID and Load
                                    objSewerMeterToInstall.ID = sAssetId;

                                    // The four values read next are snapshots taken before
                                    // LoadByID overwrites the component. Address, status and
                                    // position are put back right after the load. The installed
                                    // date is put back after SetInitialValues, because that call
                                    // stamps DateTime.Now over it.
                                    result += ValidateChildApplets();
                                    int addressKey = objSewerMeterToInstall.Address.AddressKey;
                                    string serviceStatus = objSewerMeterToInstall.ServiceStatus.Code;
                                    int position = objSewerMeterToInstall.Position;
                                    DateTime installedDate = objSewerMeterToInstall.InstalledDate;

                                    result += objSewerMeterToInstall.LoadByID();
                                    if (result.IsSuccess)
                                    {
                                        // after loading the component we need to restore the values as they are dependant on properties we are keeping
                                        // these are not required to be changed
                                        objSewerMeterToInstall.Address.AddressKey = addressKey;
                                        objSewerMeterToInstall.ServiceStatus.Code = serviceStatus;
                                        objSewerMeterToInstall.Position = position;
                                        result += SetInitialValues();

                                        // these properties we need to make sure are retained to that the
                                        // business logic does the correct thing.
                                        objSewerMeterToInstall.InstalledDate = installedDate;
                                    }
                                }
                            }
                            // If page validation fails, focus goes back to the control that raised
                            // the event and the handler returns.
                            if (!ValidatePageControls())
                            {
                                result += Page.AddCommand(new CmdSetFocus(VContext.SourceID));
                                return result;
                            }
                        }
                    }
                }
                else
                {
                    string assetId = NullDefault.StringDefault;
                    result += GetFormControlValue(m_AssetId, ref assetId);
                    if (result.IsSuccess)
                    {
                        // On cancel with an empty asset id box, the service status field is
                        // cleared as well.
                        if (assetId.Equals(NullDefault.StringDefault))
                        {
                            result += SetControlValueContaining(m_ServiceStatus, NullDefault.StringDefault);
                        }
                    }
                }
            }
            else
            {
                // A null argument array is reported as FAILEDOperation.
                result += new Result(this, (Int64)(ResultCodesApplet.FAILEDOperation), ResultSeverity.Error,
                    "Failed to get reference while reading selected values in OnInstallableAssetPopupClose().");
            }
            return result;
        }

        /// <summary>
        /// Executes when the user clicks the save button on the browser interface. The component properties are validated. If save is successful,
        /// a message is displayed and form is cleared.
        /// </summary>
        public Result OnClickSave()
        {
            Result result = Result.Success;

            // When page validation fails, nothing is installed and success is returned, leaving
            // the page's own validation messages to show.
            if (ValidatePageControls())
            {
                result += InstallAsset();
                if (result.IsSuccess)
                {
                    // Marks the page as having no unsaved changes once the install succeeded.
                    IsClean = true;
                }
                if (result.HasFailed)
                {
                    String sMsgId = Welririx.Core.NullDefault.StringDefault;
                    // Maps position failure codes returned through InstallAsset to localized
                    // message ids shown beside the Position box. For example, code 4610005 shows
                    // "AlreadyInstalledAtPosition". Any other failure code leaves sMsgId empty and
                    // the failure is returned unchanged.
                    switch (result.Code)
                    {
                        case 4610003L:
                            sMsgId = "NoPositionFound";
                            break;
                        case 4610004L:
                            sMsgId = "MaxPositionExceeded";
                            break;
                        case 4610005L:
                            sMsgId = "AlreadyInstalledAtPosition";
                            break;
                        case 4610006L:
                            sMsgId = "PositionNotValid";
                            break;
                    }
                    if (sMsgId != NullDefault.StringDefault)
                    {
                        // The returned Result becomes the outcome of showing the message rather
                        // than the install failure itself.
                        result = DisplayMessage(sMsgId, m_Position);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Handles Zero Reading click ie checkbox is checked and reading will be set to zero
        /// </summary>
        public Result OnClickSetZeroReading()
        {
            Result result = Result.Success;

            // Ticking the box and writing "0" together make ValidateZeroReading accept a reading
            // of zero.
            result += SetControlAttribute(m_ZeroReading, "checked", true);
            result += SetControlValueContaining(m_Reading, "0");

            return result;
        }

        /// <summary>
        /// Executes when the user changes the text in the asset id field.
        /// </summary>
        public Result OnTextChangeInstallableAssetId()
        {
            Result result = Result.Success;

            // While the asset popup is open the handler does nothing. The popup close handler
            // performs the load itself.
            if ((bool)GetStateValue("InPopup"))
            {
                return result;
            }

            String sAssetId = NullDefault.StringDefault;
            String sSelectedAssetId = NullDefault.StringDefault;
            IAsset asset = CompList.GetByID(m_ASSET) as IAsset;
            if (asset != null)
            {
                // The asset ID is read from the component rather than the control. The bind setup
                // binds ebAssetId to Asset.ID, so the typed text is expected there.
                sAssetId = asset.ID.ToUpper().Trim();
                Object queryTemp1 = GetStateValue(m_SVSelectedAssetId);
                if (queryTemp1 != null)
                    sSelectedAssetId = Converter.CastToString(queryTemp1);

                // The new id replaces the stored one even when it is empty or turns out to be
                // invalid.
                SaveStateValue(m_SVSelectedAssetId, sAssetId);
                // An empty ID skips validation and loading, so clearing the box only updates
                // state.
                if (!(sAssetId.Equals(NullDefault.StringDefault)))
                {
                    bool bIsValidInstallableAsset = false;
                    // Shows ExpiredAsset, InstalledAsset or InvalidAssetID beside the asset id box
                    // when the asset cannot be installed.
                    result += ValidateInstallableAsset(out bIsValidInstallableAsset);
                    if (result.IsSuccess)
                    {
                        if (bIsValidInstallableAsset)
                        {
                            ISewerMeter objSewerMeterToInstall = CompList.GetById<ISewerMeter>(m_SEWERMETER);

                            //Property modified by Asset ID Search
                            // Need to store off the addresskey and serviceStatus after populate form with dialog;
                            // These are set by the AssetControl_Generic and if the load below resets will have
                            // to refresh; Also need to store the position as  it is set to zero after load.
                            result += ValidateChildApplets();
                            int addressKey = objSewerMeterToInstall.Address.AddressKey;
                            string serviceStatus = objSewerMeterToInstall.ServiceStatus.Code;
                            int position = objSewerMeterToInstall.Position;
                            DateTime installedDate = objSewerMeterToInstall.InstalledDate;

                            // Here ID is set after the snapshot, while the popup path sets it
                            // before. In both paths LoadByID uses the new ID.
                            objSewerMeterToInstall.ID = sAssetId;

                            result += objSewerMeterToInstall.LoadByID();
                            if (result.IsSuccess)
                            {
                                // after loading the component we need to restore the values as they are dependant on properties we are keeping
                                // these are not required to be changed
                                objSewerMeterToInstall.Address.AddressKey = addressKey;
                                objSewerMeterToInstall.ServiceStatus.Code = serviceStatus;
                                objSewerMeterToInstall.Position = position;
                                // Runs before the date is restored, because it sets InstalledDate
                                // to now. The next line then puts back the user's date.
                                result += SetInitialValues();

                                // these properties we need to make sure are retained to that the
                                // business logic does the correct thing.
                                objSewerMeterToInstall.InstalledDate = installedDate;
                            }
                        }
                    }

                }
            }
            else
            {
                // Reached only when the asset component is missing from CompList.
                result += new Result(this, (Int64)(ResultCodesApplet.NULLCompList), ResultSeverity.Error,
                    "Failed while retrieving the Reference of Asset Object from Complist in OnTextChangeInstallableAssetId(). ");
            }

            return result;
        }

        public Result OnOpenMeterInfoViewer()
        {
            Result result = Result.Success;
            IAsset asset = CompList.GetById<IAsset>(m_ASSET);
            // Opens the info viewer only for a real asset key, that is a key above 1, and passes
            // that key to it.
            if (asset.AssetKey > 1)
            {
                result = CallChildApplet(
                    "Welririx.AssetManagement.Sewer.SewerMeterInfoViewerApplet",
                    new EventDelegate(MeterInfoViewerClosed),
                    asset.AssetKey);
            }
            return result;
        }

        /// <summary>
        /// This method gets called when the meter info viewer
        /// child applet gets closed and refreshes the form
        /// if the meter was modified.
        /// </summary>
        public Result MeterInfoViewerClosed(params object[] val)
        {
            Result result = Result.Success;
            // Loads a second copy of the meter by the same key and compares LastModifiedDateTime.
            // The form refreshes only when the record changed while the viewer was open.
            ISewerMeter m_SewerMeter = CompList.GetById<ISewerMeter>(m_SEWERMETER);
            ISewerMeter sewerMeterReload = NewComponent<ISewerMeter>();
            sewerMeterReload.AssetKey = m_SewerMeter.AssetKey;
            result += sewerMeterReload.LoadByKey();
            // For example, if the viewer saved the meter, the timestamps differ and the form
            // reloads. If the viewer was closed without saving, they match and nothing is done.
            if (result.IsSuccess && m_SewerMeter.LastModifiedDateTime != sewerMeterReload.LastModifiedDateTime)
            {
                // set the component in the asset linked properties and then refresh the form
                result += ValidateChildApplets();
                int addressKey = m_SewerMeter.Address.AddressKey;
                int position = m_SewerMeter.Position;

                // Reruns the ID load path. That reload also reloads the address, so the address
                // key kept here is re-applied and reloaded, and the result is pushed to child
                // applets. Position is restored last.
                result += OnTextChangeInstallableAssetId();

                // a little dirty but the load also loads the address
                if (addressKey > 1)
                {
                    m_SewerMeter.Address.AddressKey = addressKey;
                    result += m_SewerMeter.Address.LoadByKey();
                    result += ToChildApplets();
                }

                m_SewerMeter.Position = position;
            }
            return result;
        }

        public Result OnOpenCreateMeter()
        {
            Result result = Result.Success;
            // Opens the meter creation applet with a true argument. CreateMeterClosed handles its
            // result.
            result = CallChildApplet(
                "Welririx.AssetManagement.Sewer.SewerMeterApplet",
                new EventDelegate(CreateMeterClosed),
                true);
            return result;
        }

        public Result CreateMeterClosed(params object[] val)
        {
            Result result = Result.Success;
            if (val != null && val.Length > 0)
            {
                // The second element of the close arguments is used as the new asset ID. It is
                // written to the id box and the asset component, and then the normal text-change
                // load runs.
                result += SetControlValueContaining(m_AssetId, val[1]);
                IAsset asset = CompList.GetById<IAsset>(m_ASSET);
                asset.ID = Converter.CastToString(val[1]);
                result += OnTextChangeInstallableAssetId();
            }
            return result;
        }

        /// <summary>
        /// Reloads the child components grid.
        /// </summary>
        public Result RefreshChildComponents(params object[] val)
        {
            Result result = Result.Success;

            // Rebuilds the grid from the asset currently in CompList.
            result += LoadChildComponentsGrid();

            return result;
        }

        #endregion

        #region Private Methods


        /// <summary>
        /// This method displays messages given message ID and the control with which message is to be associated
        /// </summary>
        /// <param name="p_strMsgID"></param>
        /// <param name="p_strControlID"></param>
        /// <returns></returns>
        private Result DisplayMessage(String p_strMsgID, String p_strControlID)
        {
            // Loads the localized text for the message id. An empty control id shows the text in a
            // normal message box; otherwise it becomes a validation message on that control.
            Result result = Result.Success;
            String sMessage = NullDefault.StringDefault;
            result += Strings.LoadLocalString(ref sMessage, this, p_strMsgID);

            if (result.IsSuccess)
            {
                if (p_strControlID.Equals(NullDefault.StringDefault))
                {
                    result += OpenMessageBox(sMessage, CmdShowMessageBox.MessageBoxType.Normal);
                }
                else
                {
                    result += Page.AddCommand(
                        new CmdSetValidationMsg(p_strControlID, sMessage));
                }
                // If showing the message failed, FAILEDOperation is added. If the text could not
                // be loaded, UNABLEToReadResource is added instead.
                if (!result.IsSuccess)
                {
                    result += new Result(this, (Int64)(ResultCodesApplet.FAILEDOperation), ResultSeverity.Error,
                        "Display Message failed in DisplayMessage().");
                }
            }
            else
            {
                result += new Result(this, (Int64)(ResultCodesApplet.UNABLEToReadResource), ResultSeverity.Error,
                    "Unable to read resource file in DisplayMessage().");
            }
            return result;

        }

        /// <summary>
        /// This method gets the Control Value by providing control Name
        /// </summary>
        private Result GetFormControlValue(String p_strControlName, ref Boolean p_bControlValue)
        {
            // Bool read: decorates the name and reads the control value. A null value is an error,
            // while an empty string leaves the caller's value unchanged.
            Result result = Result.Success;
            Object ControlValue = GetControlValue(GetDecoratedName(p_strControlName));
            if (ControlValue != null)
            {
                if (Converter.CastToString(ControlValue).Length > 0)
                {
                    // The control text is parsed to a boolean by Converter.StringToBoolean.
                    p_bControlValue = Converter.StringToBoolean(Converter.CastToString(ControlValue));
                }
            }
            else
            {
                result += new Result(this, (Int64)(ResultCodesApplet.NOCONTROLFound), ResultSeverity.Error,
                    "GetFormControlValue:- Unable to get " + p_strControlName + " control in GetFormControlValue().");
            }
            return result;
        }

        /// <summary>
        /// This method gets the Control Value by providing control Name
        /// </summary>
        private Result GetFormControlValue(String p_strControlName, ref Double p_dControlValue)
        {
            // Double read: an empty string keeps the caller's default. When the value lookup
            // returns null, the EditBox's text is parsed instead, and only a missing control is an
            // error.
            Result result = Result.Success;
            Object ControlValue = GetControlValue(GetDecoratedName(p_strControlName));
            if (ControlValue != null)
            {
                if (Converter.CastToString(ControlValue).Length > 0)
                {
                    p_dControlValue = Converter.CastToDouble(ControlValue);
                }
            }
            else
            {
                EditBox edtControl = FindControl(GetDecoratedName(p_strControlName)) as EditBox;
                if (edtControl != null)
                {
                    p_dControlValue = Converter.CastToDouble(((System.Web.UI.WebControls.TextBox)edtControl).Text);
                }

                else
                {
                    result += new Result(this, (Int64)(ResultCodesApplet.NOCONTROLFound), ResultSeverity.Error,
                        "GetFormControlValue:- Unable to get " + p_strControlName + " control in GetFormControlValue().");
                }
            }
            return result;
        }

        /// <summary>
        /// This method gets the Control Value by providing control Name
        /// </summary>
        private Result GetFormControlValue(String p_strControlName, ref String p_strControlValue)
        {
            Result result = Result.Success;
            // String, int and DateTime reads use the undecorated name with the "Containing" lookup
            // first, and fall back to the EditBox found by decorated name.
            Object ControlValue = GetControlValueContaining(p_strControlName);
            if (ControlValue != null)
            {
                if (Converter.CastToString(ControlValue).Length > 0)
                {
                    p_strControlValue = Converter.CastToString(ControlValue);
                }
            }
            else
            {
                EditBox edtControl = FindControl(GetDecoratedName(p_strControlName)) as EditBox;
                if (edtControl != null)
                {
                    p_strControlValue = ((System.Web.UI.WebControls.TextBox)edtControl).Text;
                }
                else
                {
                    // A missing control is reported here as FAILEDOperation, while the bool,
                    // double and DateTime reads report NOCONTROLFound.
                    result += new Result(this, (Int64)(ResultCodesApplet.FAILEDOperation), ResultSeverity.Error,
                        "GetFormControlValue:- Unable to get " + p_strControlName + " control in GetFormControlValue().");
                }
            }
            return result;
        }

        /// <summary>
        /// This method gets the Control Value by providing control Name
        /// </summary>
        private Result GetFormControlValue(String p_strControlName, ref int p_iControlValue)
        {
            Result result = Result.Success;
            Object ControlValue = GetControlValueContaining(p_strControlName);
            if (ControlValue != null)
            {
                if (Converter.CastToString(ControlValue).Length > 0)
                {
                    // An empty string leaves the caller's default, so an empty Position box keeps
                    // the value the caller started with.
                    p_iControlValue = Converter.CastToInt(ControlValue);
                }
            }
            else
            {
                EditBox edtControl = FindControl(GetDecoratedName(p_strControlName)) as EditBox;
                if (edtControl != null)
                {
                    p_iControlValue = Converter.CastToInt(((System.Web.UI.WebControls.TextBox)edtControl).Text);
                }
                else
                {
                    result += new Result(this, (Int64)(ResultCodesApplet.FAILEDOperation), ResultSeverity.Error,
                        "GetFormControlValue:- Unable to get " + p_strControlName + " control in GetFormControlValue().");
                }
            }

            return result;
        }

        /// <summary>
        /// This method gets the Control Value by providing control Name
        /// </summary>
        private Result GetFormControlValue(String p_strControlName, ref DateTime p_dtControlValue)
        {
            Result result = Result.Success;
            Object ControlValue = GetControlValueContaining(p_strControlName);
            if (ControlValue != null)
            {
                if (Converter.CastToString(ControlValue).Length > 0)
                {
                    // Convert.ToDateTime throws FormatException for text that is not a date. Only
                    // the empty string is skipped.
                    p_dtControlValue = Convert.ToDateTime(ControlValue);
                }
            }
            else
            {
                EditBox edtControl = FindControl(GetDecoratedName(p_strControlName)) as EditBox;
                if (edtControl != null)
                {
                    // The fallback text is converted the same way, and an empty text box is not
                    // skipped on this path.
                    p_dtControlValue = Convert.ToDateTime(((System.Web.UI.WebControls.TextBox)edtControl).Text);
                }
                else
                {
                    result += new Result(this, (Int64)(ResultCodesApplet.NOCONTROLFound), ResultSeverity.Error,
                        "GetFormControlValue:- Unable to get " + p_strControlName + " control value. in GetFormControlValue().");
                }
            }
            return result;
        }



        /// <summary>
        /// Installs the Asset by validating form values, loading the associated component, performs validation, and calls the SSP.
        /// </summary>
        private Result InstallAsset()
        {
            // Install sequence: full user-input validation, a fresh meter loaded by the asset's
            // key, the form-bound meter's date, address, status and position copied onto it, then
            // InstallAsset with the meter reading. Success shows a message and partly clears the
            // form.
            Result result = Result.Success;
            bool bValid = false;
            result += ValidateUserInput(out bValid);

            if (result.IsSuccess)
            {
                // Invalid input returns success with nothing installed. The validators have
                // already shown their messages.
                if (bValid)
                {
                    int iAssetKey = NullDefault.IntDefault;
                    IAsset asset = CompList.GetByID(m_ASSET) as IAsset;
                    if (asset != null)
                    {
                        iAssetKey = asset.AssetKey;
                    }
                    else
                    {
                        // With no asset the key stays at its default, and this error makes result
                        // fail, so the later IsSuccess check skips the load outcome and the
                        // install.
                        result += new Result(this, (Int64)(ResultCodesApplet.NULLCompList), ResultSeverity.Error,
                            "Failed while retrieving the Reference of Asset Object from CompList() in InstallAsset().");
                    }
                    // A new instance is loaded from the database instead of the form-bound meter.
                    // Only the four copied fields come from the form.
                    ISewerMeter m_objSewerMeterToInstall = NewComponent(m_SEWERMETERMoniker, CurrentUser) as ISewerMeter;
                    if (m_objSewerMeterToInstall != null)
                    {
                        Result InstallableAssetLoadResult = Result.Success;
                        InstallableAssetLoadResult = LoadInstallableAssetbyAssetKey(m_objSewerMeterToInstall, iAssetKey);
                        result += InstallableAssetLoadResult;
                        if (result.IsSuccess)
                        {
                            // No-data is checked on the load result alone, because merged results
                            // may not carry that flag.
                            if (!InstallableAssetLoadResult.IsNoDataFound)
                            {
                                // Transfer the Data from form to Object for Install
                                ISewerMeter objSewerMeterToAssign = CompList.GetByID(m_SEWERMETER) as ISewerMeter;
                                if (objSewerMeterToAssign != null)
                                {
                                    // Values the user set through bound controls and the address
                                    // child applet move onto the loaded record here.
                                    m_objSewerMeterToInstall.InstalledDate = objSewerMeterToAssign.InstalledDate;                               
                                    m_objSewerMeterToInstall.Address.AddressKey = objSewerMeterToAssign.Address.AddressKey;  
                                    m_objSewerMeterToInstall.ServiceStatus.Code = objSewerMeterToAssign.ServiceStatus.Code;
                                    m_objSewerMeterToInstall.Position = objSewerMeterToAssign.Position;                                     
                                }
                                else
                                {
                                    result += new Result(this, (Int64)(ResultCodesApplet.NULLCompList), ResultSeverity.Error,
                                        "Failed while retrieving the Reference of Sewer Meter Object from CompList() in InstallAsset().");
                                }
                            }
                            else
                            {
                                result += new Result(this, (Int64)(ResultCodesApplet.NODATAFound), ResultSeverity.Error,
                                "No Record found to install Asset in InstallAsset().");
                            }
                            if (result.IsSuccess)
                            {
                                IMeterReading meterReading = CompList.GetByID(m_METERREADING) as IMeterReading;
                                if (meterReading != null)
                                {
                                    // The meter reading component holds the reading, reader,
                                    // reason, source and field notes bound to the form.
                                    result += m_objSewerMeterToInstall.InstallAsset(meterReading);
                                }
                                else
                                {
                                    result += new Result(this, (Int64)(ResultCodesApplet.NULLCompList), ResultSeverity.Error,
                                        "Failed while retrieving the Reference of MeterReading object from CompList() in InstallAsset().");
                                }
                            }
                            if (result.IsSuccess)
                            {
                                String sMsgID = "InstallSuccessful";
                                result += DisplayMessage(sMsgID, NullDefault.StringDefault);
                                if (result.IsSuccess)
                                {
                                    // False keeps date, address, status and position so several
                                    // meters can be installed at one place in a row, and focus
                                    // returns to the asset id box.
                                    result += ClearControlValues(false);
                                    result += Page.AddCommand(new CmdSetFocus(m_AssetId));
                                }
                            }
                        }
                    }
                    else
                    {
                        result += new Result(this, (Int64)(ResultCodesApplet.NOMEMORYAllocation), ResultSeverity.Error,
                            "Unable to create SewerMeter object in InstallAsset().");
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// This method loads the Installable Asset from the Database.
        /// </summary>
        private Result LoadInstallableAssetbyAssetKey(ISewerMeter p_objSewerMeterToInstall, int p_iAssetKey)
        {
            // Sets the key and loads. A failed load adds FAILEDLoad, and a successful load with no
            // data still returns success with IsNoDataFound set.
            Result result = Result.Success;
            p_objSewerMeterToInstall.AssetKey = p_iAssetKey;
            result += p_objSewerMeterToInstall.LoadByKey();
            if (!result.IsSuccess)
            {
                result += new Result(this, (Int64)(ResultCodesApplet.FAILEDLoad), ResultSeverity.Error,
                    "Unable to load SewerMeter object to Install Asset in LoadInstallableAssetbyAssetKey().");
            }

            return result;
        }

        /// <summary>
        /// Clears the form controls and component properties.
        /// </summary>
        private Result ClearControlValues(bool p_bClear)
        {
            // Clears the per-meter fields, the zero-reading box and the selected id in both modes.
            // With p_bClear true it also clears the address key, position, status, reason and
            // source fields.
            Result result = Result.Success;
            result += SetControlValueContaining(m_AssetId, NullDefault.StringDefault);
            result += SetControlValueContaining(m_Reading, 0);
            result += SetControlValueContaining(m_ReaderCode, NullDefault.StringDefault);
            result += SetControlValueContaining(m_FieldNotes, NullDefault.StringDefault);
            result += SetControlAttribute(m_ZeroReading, "checked", false);

            if (p_bClear)
            {
                result += SetControlValueContaining(m_AddressKey, NullDefault.StringDefault);
                result += SetControlValueContaining(m_Position, NullDefault.IntDefault);
                result += SetControlValueContaining(m_ServiceStatus, NullDefault.StringDefault);
                result += SetControlValueContaining(m_Reason, NullDefault.StringDefault);
                result += SetControlValueContaining(m_ReadingSource, NullDefault.StringDefault);
            }

            SaveStateValue(m_SVSelectedAssetId, NullDefault.StringDefault);

            if (result.IsSuccess)
            {
                ISewerMeter sewerMeter = CompList.GetByID(m_SEWERMETER) as ISewerMeter;
                if (sewerMeter != null)
                {
                    // Snapshot taken before Clear. With p_bClear false these four values are put
                    // back, so the next install reuses them.
                    string tempString = sewerMeter.ServiceStatus.Code;
                    DateTime tempDate = sewerMeter.InstalledDate;
                    int tempPosition = sewerMeter.Position;
                    int tempAddress = sewerMeter.Address.AddressKey;
                    result += sewerMeter.Clear();
                    if (!p_bClear)
                    {
                        sewerMeter.ServiceStatus.Code = tempString;
                        sewerMeter.InstalledDate = tempDate;
                        sewerMeter.Position = tempPosition;
                        sewerMeter.Address.AddressKey = tempAddress;
                    }
                    else
                    {
                        // A full clear also asks the child address applet to empty itself, when
                        // that child exists.
                        VisualDelegate child = FindChild("Welririx.Property.AddressFullApplet");
                        if (child != null) result = CallChildApplet(child, "ClearAddress");
                    }
                }
            }
            if (result.IsSuccess)
            {
                // The asset component is cleared only if the earlier steps succeeded.
                IAsset asset = CompList.GetByID(m_ASSET) as IAsset;
                if (asset != null)
                {
                    result += asset.Clear();
                }
            }

            // Empties the components grid through its bound state when a decorated name exists.
            String sGridBoundName = GetDecoratedName("gComponents");
            if (sGridBoundName != null)
            {

                GridState gridCompList = (GridState)GetControlValue(sGridBoundName);
                if (gridCompList != null) gridCompList.ClearData();
            }
            // The two search boxes inside child asset controls are cleared by their decorated
            // names.
            String sInstallAssetDecoratedName = GetDecoratedName("ACInstallRegister_SearchEdit_ebID");
            result += SetControlValueContaining(sInstallAssetDecoratedName, NullDefault.StringDefault);

            String sComponentDecoratedName = GetDecoratedName("ACMeterComp_SearchEdit_ebID");
            result += SetControlValueContaining(sComponentDecoratedName, NullDefault.StringDefault);

            if (result.IsSuccess)
            {
                // Only the full clear re-stamps today's date and the current reader, because the
                // partial clear has already restored the old date.
                if (p_bClear)
                {
                    result += SetInitialValues();
                }
            }

            return result;
        }

        /// <summary>
        /// Gets the form controls and sets their bind properties.
        /// </summary>
        private Result GetConrolsAndSetBindProperty()
        {
            // Maps each control to a property path and the moniker of the component that owns it.
            // The address key is bound twice, to the address control and to the hidden edit box,
            // and both point at the same property.
            Result result = Result.Success;
            string strBindProperty = NullDefault.StringDefault;

            // Get Controls and Set Bind property
            strBindProperty = "Asset.ID";
            result += SetBindPropertyForEditBox(m_AssetId, strBindProperty, m_ASSETMoniker);

            strBindProperty = "SewerMeter.InstalledDate";
            result += SetBindPropertyForEditBox(m_InstalledDate, strBindProperty, m_SEWERMETERMoniker);

            strBindProperty = "SewerMeter.Address.AddressKey";
            result += SetBindPropertyForAddressControl(m_Address, strBindProperty, m_SEWERMETERMoniker);

            strBindProperty = "SewerMeter.Address.AddressKey";
            result += SetBindPropertyForEditBox(m_AddressKey, strBindProperty, m_SEWERMETERMoniker);

            strBindProperty = "SewerMeter.Position";
            result += SetBindPropertyForEditBox(m_Position, strBindProperty, m_SEWERMETERMoniker);

            strBindProperty = "SewerMeter.ServiceStatus.Code";
            result += SetBindPropertyForEditBox(m_ServiceStatus, strBindProperty, m_SEWERMETERMoniker);

            strBindProperty = "MeterReading.ReadBy.EmployeeID";
            result += SetBindPropertyForEditBox(m_ReadBy, strBindProperty, m_METERREADINGMoniker);

            strBindProperty = "MeterReading.ReaderCode.Code";
            result += SetBindPropertyForEditBox(m_ReaderCode, strBindProperty, m_METERREADINGMoniker);

            strBindProperty = "MeterReading.Reading";
            result += SetBindPropertyForEditBox(m_Reading, strBindProperty, m_METERREADINGMoniker);

            strBindProperty = "MeterReading.Reason.Code";
            result += SetBindPropertyForEditBox(m_Reason, strBindProperty, m_METERREADINGMoniker);

            strBindProperty = "MeterReading.Source.Code";
            result += SetBindPropertyForEditBox(m_ReadingSource, strBindProperty, m_METERREADINGMoniker);

            strBindProperty = "MeterReading.FieldNotes";
            result += SetBindPropertyForEditBox(m_FieldNotes, strBindProperty, m_METERREADINGMoniker);

            return result;
        }

        /// <summary>
        /// Sets the form control to the component.
        /// </summary>
        private Result SetBindPropertyForEditBox(String p_strControlId, String p_strBindProperty, String p_strMoniker)
        {
            // Setting Bind and Moniker links the edit box to a component property. A missing
            // control gives NOCONTROLFound.
            Result result = Result.Success;
            EditBox edtControl = FindControl(p_strControlId) as EditBox;
            if (edtControl != null)
            {
                edtControl.Bind = p_strBindProperty;
                edtControl.Moniker = p_strMoniker;
            }
            else
            {
                result += new Result(this, (Int64)(ResultCodesApplet.NOCONTROLFound), ResultSeverity.Error,
                    p_strControlId + " Control not found in SetBindPropertyForEditBox().");
            }
            return result;
        }

        /// <summary>
        /// This method sets initial values
        /// </summary>
        private Result SetInitialValues()
        {
            // Each missing component adds NULLCompList, but the remaining steps still run, so the
            // grid load and the child push happen even after an error.
            Result result = Result.Success;
            ISewerMeter m_objSewerMeter = CompList.GetByID(m_SEWERMETER) as ISewerMeter;
            if (m_objSewerMeter != null)
            {
                // The date is overwritten with the current time on every call, which is why the
                // load paths restore the user's date afterwards.
                m_objSewerMeter.InstalledDate = DateTime.Now;
            }
            else
            {
                result += new Result(this, (Int64)(ResultCodesApplet.NULLCompList), ResultSeverity.Error,
                    "Failed while retrieving the Reference of SewerMeter object from CompList() in SetInitialValues().");
            }
            IMeterReading meterReading = CompList.GetByID(m_METERREADING) as IMeterReading;
            if (meterReading != null)
            {
                meterReading.ReadBy.EmployeeID = CurrentUser.Employee.EmployeeID;
            }
            else
            {
                result += new Result(this, (Int64)(ResultCodesApplet.NULLCompList), ResultSeverity.Error,
                    "Failed while retrieving the Reference of MeterReading object from CompList() in SetInitialValues().");
            }
            result += LoadChildComponentsGrid();

            // Pushes the component values into the child applets, such as the address applet,
            // after the form values have been set.
            result += ToChildApplets();
            return result;
        }

        /// <summary>
        /// This method gets the associated sewerMeter component and sets the Service status.
        /// </summary>
        private Result SetInstallableAssetInformation(int p_iAssetKey)
        {
            Result result = Result.Success;

            // Loads a separate meter by asset key and copies only its service status onto the
            // bound meter and the status control.
            ISewerMeter sewerMeter = NewComponent(m_SEWERMETERMoniker, CurrentUser) as ISewerMeter;
            if (sewerMeter != null)
            {
                sewerMeter.AssetKey = p_iAssetKey;
                result += sewerMeter.Load();
                if (result.IsSuccess)
                {
                    // A load that succeeds with no data is turned into a NODATAFound error that
                    // includes the key.
                    if (!result.IsNoDataFound)
                    {
                        ISewerMeter objSewerMeter = CompList.GetByID(m_SEWERMETER) as ISewerMeter;
                        if (objSewerMeter != null)
                        {
                            objSewerMeter.ServiceStatus.Code = sewerMeter.ServiceStatus.Code;
                            result += SetControlValueContaining(m_ServiceStatus, sewerMeter.ServiceStatus.Code);
                        }
                        else
                        {
                            result += new Result(this, (Int64)(ResultCodesApplet.NULLCompList), ResultSeverity.Error,
                                "Failed while retrieving the Reference of Sewer Meter object from Complist() in SetInstallableAssetInformation().");
                        }
                    }
                    else
                    {
                        result += new Result(this, (Int64)(ResultCodesApplet.NODATAFound), ResultSeverity.Error,
                            "No data found against Asset Key " + sewerMeter.AssetKey + 
                            " in SetInstallableAssetInformation().");
                    }
                }
                else
                {
                    result += new Result(this, (Int64)(ResultCodesApplet.FAILEDLoad), ResultSeverity.Error,
                        "Failed while loading Sewer Meter object in SetInstallableAssetInformation().");
                }
            }
            else
            {
                result += new Result(this, (Int64)(ResultCodesApplet.NOMEMORYAllocation), ResultSeverity.Error,
                    "SewerMeter New Object is not Created in SetInstallableAssetInformation().");
            }

            return result;
        }

        /// <summary>
        /// Sets the form control to the component.
        /// </summary>
        private Result SetBindPropertyForAddressControl(String p_strControlId, String p_strBindProperty, String p_strMoniker)
        {
            Result result = Result.Success;
            AddressControl addressControl = FindControl(p_strControlId) as AddressControl;
            if (addressControl != null)
            {
                addressControl.Bind = p_strBindProperty;
                addressControl.Moniker = p_strMoniker;
            }
            else
            {
                result += new Result(this, (Int64)(ResultCodesApplet.NOCONTROLFound), ResultSeverity.Error,
                    p_strControlId + " Control not found in SetBindPropertyForAddressControl().");
            }
            return result;
        }

        /// <summary>
        /// Validates the Installable Asset.  Checks that the Asset ID is a valid asset and 
        /// the asset has not expired.
        /// </summary>
        /// <param name="p_bValidInstallableAsset"> Returns true if the Asset ID is a valid asset; false otherwise.</param>
        private Result ValidateInstallableAsset(out Boolean p_bValidInstallableAsset)
        {
            // The flag starts true and is cleared only when a message is shown. A failed load
            // leaves it true with a failing result, so callers must check the result before the
            // flag.
            Result result = Result.Success;
            Boolean bValidInstallableAsset = true;
            IAsset AssetToInstall = CompList.GetByID(m_ASSET) as IAsset;
            if (AssetToInstall != null)
            {
                // The asset type must be set before the load so the ID is matched together with
                // that type.
                AssetToInstall.AssetType.AssetType = m_AssetType;
                result += AssetToInstall.LoadAssetByIDandType();
                if (result.IsSuccess)
                {
                    if (!result.IsNoDataFound)
                    {
                        DateTime installationDate = NullDefault.DateTimeDefault;
                        result += GetFormControlValue(m_InstalledDate, ref installationDate);
                        if (result.IsSuccess)
                        {
                            // A default ExpireDate means no expiry. For example, an installed date
                            // one day after the expiry date shows ExpiredAsset.
                            if (AssetToInstall.ExpireDate != NullDefault.DateTimeDefault && installationDate > AssetToInstall.ExpireDate)
                            {
                                result += DisplayMessage("ExpiredAsset", m_AssetId);
                                bValidInstallableAsset = false;
                            }

                            // An address key above 1 means the asset is already installed
                            // somewhere. Both this check and the expiry check can fire, each with
                            // its own message.
                            if (AssetToInstall.Address.AddressKey > 1)
                            {
                                result += DisplayMessage("InstalledAsset", m_AssetId);
                                bValidInstallableAsset = false;
                            }
                        }
                    }
                    else
                    {
                        result += DisplayMessage("InvalidAssetID", m_AssetId);
                        if (result.IsSuccess)
                        {
                            bValidInstallableAsset = false;
                        }
                    }
                }
                else
                {
                    result += new Result(this, (Int64)(ResultCodesApplet.FAILEDLoad), ResultSeverity.Error,
                        "Unable to load Asset object to Install Asset in ValidateInstallableAsset().");
                }
            }
            else
            {
                result += new Result(this, (Int64)(ResultCodesApplet.NULLCompList), ResultSeverity.Error,
                    "Failed while retrieving the Reference of Asset Object from CompList() in ValidateInstallableAsset().");
            }
            p_bValidInstallableAsset = bValidInstallableAsset;
            return result;
        }

        /// <summary>
        /// Validates the form values before install.
        /// </summary>
        /// <param name="p_bValid"> Returns true if the form values are valid; false otherwise</param>
        private Result ValidateUserInput(out bool p_bValid)
        {
            Result result = Result.Success;
            bool bValid = true;
            bool bValidSubResult = true;
            Boolean bZeroReading = NullDefault.BoolDefault;
            // Later checks run as long as the result succeeds, even when an earlier flag is false.
            // An expired asset with an empty address therefore shows both messages in one pass.
            result += ValidateInstallableAsset(out bValidSubResult);
            bValid = bValid && bValidSubResult;
            if (result.IsSuccess)
            {
                result += ValidateAddress(out bValidSubResult);
                bValid = bValid && bValidSubResult;
            }
            if (result.IsSuccess)
            {
                result += ValidateZeroReading(out bValidSubResult);
                bValid = bValid && bValidSubResult;
            }
            p_bValid = bValid;
            return result;
        }

        /// <summary>
        /// Validates the zero reading.
        /// </summary>
        /// <param name="p_bValidZeroReading"> Returns false if the reading is zero and zero reading is not checked; true otherwise</param>
        private Result ValidateZeroReading(out bool p_bValidZeroReading)
        {
            Result result = Result.Success;
            bool bValidReading = true;
            Boolean bZeroReading = NullDefault.BoolDefault;
            result += GetFormControlValue(m_ZeroReading, ref bZeroReading);
            if (result.IsSuccess)
            {
                Double iReading = NullDefault.DoubleDefault;
                result += GetFormControlValue(m_Reading, ref iReading);
                if (result.IsSuccess)
                {
                    // Invalid only when the box is unchecked and the reading is exactly 0, for
                    // example reading 0 with the box unticked shows InvalidZeroReading. A reading
                    // of 0 with the box ticked, or any nonzero reading, passes.
                    if (!bZeroReading && iReading == 0)
                    {
                        result += DisplayMessage("InvalidZeroReading", m_Reading);
                        if (result.IsSuccess)
                        {
                            bValidReading = false;
                        }
                    }
                }
            }
            p_bValidZeroReading = bValidReading;

            return result;
        }

        /// <summary>
        /// Validates the selected Address.
        /// </summary>
        private Result DisplaySelectedAddress(out bool p_bValidSelectedAddress)
        {
            // Pulls child applet values into the components first, then writes the meter's address
            // key into ebAddressKey. A key of 1 or less marks the selection invalid and shows
            // nothing.
            Result result = Result.Success;
            bool bValidSelectedAddress = true;
            ISewerMeter m_objSewerMeter = CompList.GetByID(m_SEWERMETER) as ISewerMeter;
            if (m_objSewerMeter != null)
            {
                result += ValidateChildApplets();
                if (result.IsSuccess)
                {
                    if (m_objSewerMeter.Address.AddressKey > 1)
                    {

                        result += SetControlValue(m_AddressKey, m_objSewerMeter.Address.AddressKey);
                    }
                    else
                    {
                        bValidSelectedAddress = false;
                    }
                }
                else
                {
                    result += new Result(this, (long)ResultCodesApplet.FAILEDOperation, ResultSeverity.Error,
                        "Failed while retrieving the Reference of SewerMeter calling ValidateChildApplets() method in DisplaySelectedAddress(). ");
                }
            }
            else
            {
                result += new Result(this, (long)ResultCodesApplet.NULLCompList, ResultSeverity.Error,
                    "Failed while retrieving the Reference of SewerMeter Object from Complist in DisplaySelectedAddress(). ");
            }

            p_bValidSelectedAddress = bValidSelectedAddress;

            return result;
        }

        /// <summary>
        /// Validates the selected Address.
        /// </summary>
        private Result ValidateAddress(out bool p_bValidSelectedAddress)
        {
            Result result = Result.Success;
            // The output starts false and is set true only through DisplaySelectedAddress. Both
            // message branches therefore leave it false.
            p_bValidSelectedAddress = false;
            int nNewAddrKey = 1;
            int nAddressLen = 0;

            // Asks the child address applet to resolve the entered address before its key and
            // length are read.
            result = ValidateChildControl("Welririx.Property.AddressFullApplet");

            if (result.IsSuccess)
            {
                result = GetAddressKey(out nNewAddrKey);
                if (result.IsSuccess)
                {
                    result = GetAddressLength(out nAddressLen);
                }
            }
            if (result.IsSuccess)
            {
                // A length of 0 means nothing was entered, which shows SelectAddress.
                if (nAddressLen == 0)
                {
                    result += DisplayMessage("SelectAddress", m_AddressKey);
                }
                if (result.IsSuccess)
                {
                    if (nAddressLen > 0)
                    {
                        // Text was entered but no key was resolved, because the key remains at
                        // GetAddressKey's default of 1. For example, an unmatched street gives
                        // length 12 and key 1, which shows InvalidAddress.
                        if (nNewAddrKey == 1)
                        {
                            result += DisplayMessage("InvalidAddress", m_AddressKey);
                        }
                        else
                        {
                            ISewerMeter m_SewerMeter = CompList.GetByID(m_SEWERMETER) as ISewerMeter;
                            if (m_SewerMeter != null)
                            {
                                // The resolved key goes onto the bound meter before
                                // DisplaySelectedAddress checks it and copies it to the form.
                                m_SewerMeter.Address.AddressKey = nNewAddrKey;
                                result += DisplaySelectedAddress(out p_bValidSelectedAddress);
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Reads the child's TotalLengthAddress. It is 0 when the child or the property is missing,
        /// and the method always returns success.
        /// </summary>
        private Result GetAddressLength(out int nAddressLen)
        {
            Result result = Result.Success;
            nAddressLen = 0;
            object oAddressLen = GetChildDelegateProperty("Welririx.Property.AddressFullApplet", "TotalLengthAddress");
            if (oAddressLen != null)
            {
                nAddressLen = Converter.CastToInt(oAddressLen);
            }
            return result;
        }

        /// <summary>
        /// Runs when the address viewer closes. The key is read from the address child applet, not
        /// from the callback arguments, and the meter decides whether Position is required at that
        /// address.
        /// </summary>
        public Result OnAddressPopupClosed(params object[] addrKeys)
        {
            Result result = Result.Success;

            bool bRequired = false;

            ISewerMeter m_objSewerMeter = (ISewerMeter)CompList.GetByID(m_SEWERMETER);
            m_objSewerMeter.AssetType.AssetType = m_AssetType;
            int nNewAddrKey = NullDefault.IntDefault;
            result += GetAddressKey(out nNewAddrKey);
            IAddress objAddress = (IAddress)NewComponent(m_ADDRESSMoniker, CurrentUser);
            objAddress.AddressKey = nNewAddrKey;
            result += objAddress.LoadByKey();
            if (result.IsSuccess)
            {
                result += m_objSewerMeter.IsPositionRequired(objAddress, out bRequired);
                if (result.IsSuccess)
                {
                    // Sets the Required attribute of the Position box on the client to match the
                    // meter's answer.
                    Page.AddCommand(new CmdSetControlAttribute(m_Position, "Required", bRequired));

                }
            }

            return result;
        }

        /// <summary>
        /// The key defaults to 1, the no-address value, when the child or its PrimaryKey property
        /// is missing.
        /// </summary>
        private Result GetAddressKey(out int nAddressKey)
        {
            Result result = Result.Success;
            nAddressKey = 1;
            object oAddress = GetChildDelegateProperty("Welririx.Property.AddressFullApplet", "PrimaryKey");
            if (oAddress != null)
            {
                nAddressKey = Converter.CastToInt(oAddress);
            }
            return result;
        }

        /// <summary>
        /// Returns null when the child is not found or the property is null. Exceptions are shown
        /// in an error box and also give null.
        /// </summary>
        protected object GetChildDelegateProperty(string strChildDelegateMoniker, String strPropertyName)
        {
            object val = null;
            try
            {
                VisualDelegate childAddress = FindChild(strChildDelegateMoniker);
                if (childAddress != null)
                {
                    object oTemp = this.GetDelegateProperty(childAddress, strPropertyName);
                    if (oTemp != null)
                    {
                        val = oTemp;
                    }
                }
            }
            catch (Exception err)
            {
                OpenErrorBox(err);
            }

            return val;
        }

        /// <summary>
        /// A missing child leaves the result successful, so validation then relies on the default
        /// key and length.
        /// </summary>
        private Result ValidateChildControl(String sChildMonitor)
        {
            Result result = Result.Success;
            VisualDelegate delegateObject = FindChild(sChildMonitor);
            if (delegateObject != null)
            {
                // GetExistingAddress is called on the child so that its key and length reflect the
                // current entry.
                result = CallChildApplet(delegateObject, "GetExistingAddress");
            }
            return result;
        }

        /// <summary>
        /// This method loads the grid with the component list
        /// </summary>
        protected Result LoadChildComponentsGrid()
        {
            // The grid's three columns hold the key, ID and description of each component under
            // the asset.
            Result result = Result.Success;

            DataTable gridDT = new System.Data.DataTable();
            gridDT.Columns.Add("gcAssetKey", typeof(Int32));
            gridDT.Columns.Add("gcID", typeof(System.String));
            gridDT.Columns.Add("gcDesc", typeof(System.String));

            IAsset asset = CompList.GetById<IAsset>(m_ASSET);

            // Only assets with a key above 1 load children. Otherwise the method returns without
            // touching the grid.
            if (asset != null && asset.AssetKey > 1)
            {
                ISewerMeterComponentCollection children = NewComponent<ISewerMeterComponentCollection>();
                children.MasterComponent = asset.AssetKey;
                // A failed load is added to the result, and the rows are filled from whatever the
                // collection holds.
                result += children.Load();
                if (children.Count > 0)
                {
                    foreach (ISewerMeterComponent childComponent in children)
                    {
                        gridDT.Rows.Add(
                            childComponent.AssetKey,
                            childComponent.ID.ToString(),
                            childComponent.UnitDesc.ToString()
                            );
                    }
                }

                // Data goes to the Grid control when it exists. Otherwise the grid's bound state
                // is cleared and refilled, so old rows do not remain.
                Grid grid = (Grid)FindControl("gComponents");
                if (grid != null)
                {
                    grid.AddData(gridDT, false);
                }
                else
                {
                    String gridBoundName = GetDecoratedName("gComponents");
                    if (gridBoundName != null)
                    {
                        GridState gridComponentNotes = (GridState)GetControlValue(gridBoundName);
                        if (gridComponentNotes != null)
                        {
                            //clear the previous data
                            gridComponentNotes.ClearData();
                            gridComponentNotes.AddData(gridDT, false);
                        }
                    }
                }
            }
            return result;
        }

        #endregion Private Methods
    }
}
