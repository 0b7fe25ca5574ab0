/*
 * Drives a web form that swaps a sewer meter, or parts of one, between an installed unit being
 * removed and an uninstalled unit being installed. SetDefaultValues registers six working
 * components in CompList under string ids. GetControlsAndSetBindProperty binds form controls to
 * properties of those same ids, so form input and component state move together. Text-change and
 * lookup-close handlers validate the chosen removable and installable asset IDs, then load meter
 * details and child-component grids. OnClickExchangeAssets runs either a whole-meter exchange
 * through OnClickSave and ExchangeAsset, or any mix of register, meter-component and
 * child-component exchanges; saved state values hold the chosen IDs and an "InPopup" flag that
 * mutes text-change handlers while a lookup is open.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.AssetManagement.Sewer;
using Welririx.AssetManagement;
using Welririx.Core.AccessControl;
using Welririx.Core.Security;
using Welririx.Core.Security.FieldLevelSecurityService;
using Welririx.Core.Reporting;
using Welririx.Core.UserDefinedFields;
using Welririx.Core.Business;
using Welririx.Core.Search;

namespace Welririx.AssetManagement.Sewer
{
	public class ExchangeSewerMeterApplet : VisualApplet
    {

        /// <summary>
        /// Numeric codes attached to the error Results this applet builds. Several error Results
        /// elsewhere pass the literal 2, which equals FAILOperation here.
        /// </summary>
        public struct ResultCodesApplet
        {
            public const long NULLCompList = 0;
            public const long NOMEMORYAllocation = 1;
            public const long FAILOperation = 2;
            public const long NOCONTROLFound = 3;
            public const long UNABLEToReadResource = 4;
            public const long NODATAFound = 5;
            public const long FAILEDLoad = 6;
        }

        #region Constants

        //Moniker Constants
        private const string m_BIND_INSTALLABLEMETER = "BindedInstallableSewerMeter";
        /// <summary>
        /// Ids under which SetDefaultValues stores the working components in CompList. The bind
        /// paths in GetControlsAndSetBindProperty begin with these same texts written as literals,
        /// so renaming an id here also means changing the matching bind strings there.
        /// </summary>
        private const string m_BIND_REMOVABLEMETER = "BindedRemovableSewerMeter";
        private const string m_REMOVABLEASSETMETERREADING = "RemovableMeterReading";
        private const string m_INSTALLABLEASSETMETERREADING = "InstallableMeterReading";
        private const string m_INSTALLABLEASSET = "InstallableAsset";
        private const string m_REMOVABLEASSET = "RemovableAsset";
                
        //Moniker Constants
        private const string m_SEWERMETERMoniker = "Welririx.AssetManagement.Sewer.SewerMeter";
        /// <summary>
        /// Monikers passed to NewComponent, set as the Moniker of bound controls, or passed to
        /// CallChildApplet to open the asset lookup window.
        /// </summary>
        private const string m_METERREADINGMoniker = "Welririx.AssetManagement.Sewer.MeterReading";
        private const string m_ASSETMoniker = "Welririx.AssetManagement.Asset";
        private const string m_ASSETIDMoniker = "Welririx.AssetManagement.AssetControl_GenericApplet";

        //Form URL Constants   
        private const string m_EXCHANGEMETERPAGEURL = "/SewerMeter/ExchangeSewerMeter.aspx";
        
        //Session Variable Constants
        private const string m_SVSelectedRemovableAssetId = "SelectedRemovableAssetId";
        /// <summary>
        /// State keys holding the last accepted removable and installable asset IDs. Text-change
        /// handlers compare against or overwrite them, popup callbacks set them, and a full clear
        /// blanks both.
        /// </summary>
        private const string m_SVSelectedInstallableAssetId = "SelectedInstallableAssetId";

        //Form Constants
        private const int m_AssetType = 23;
        /// <summary>
        /// m_AssetType above is the asset type passed to both asset lookup windows and set before
        /// LoadAssetByIDandType, so only assets of that type pass validation. The strings from here
        /// on are control ids looked up on the page.
        /// </summary>
        private const string m_InstallableAssetReading = "ebInstallableAssetReading";
        private const string m_InstallableAssetZeroReading = "chkInstallableAssetZeroReading";
        private const string m_RemovableAssetZeroReading = "chkRemovableAssetZeroReading";
        private const string m_InstallableAssetId = "ebInstallableAssetId";
        private const string m_RemovableAssetId = "ebRemovableAssetId";
        private const string m_RemovableAssetReading = "ebRemovableAssetReading";
        private const string m_ExchangeDate = "ebExchangeDate";
        private const string m_InstalledDate = "ebInstalledDate";
        private const string m_RemovableAssetPosition = "ebRemovableAssetPosition";
        private const string m_RemovableAssetAddress = "ebRemovableAssetAddress";
        private const string m_RemovableAssetServiceStatus = "ebRemovableAssetServiceStatus";
        private const string m_InstallableAssetServiceStatus = "ebInstallableAssetServiceStatus";
        private const string m_EXPIREASSETCheckBox = "chkExpireAsset";
        private const string m_EXPIREDBYEditBox = "ebExpiredBy";
        private const string m_EXPIREDDATEEditBox = "ebExpiredDate";
        /// <summary>
        /// The two user controls swapped into "uccExchangeComponents". The installed-components
        /// view is the default, and the exchange grid is shown while the child-components option is
        /// checked.
        /// </summary>
        private const string _InstalledChildComponents = "/SewerMeter/InstalledChildComponents.ascx";
        private const string _ExchangeChildComponents = "/SewerMeter/ExchangeChildComponents.ascx";
        #endregion

        #region Overrides

        protected override string PageUrl
        {
            get { return (PagePath + m_EXCHANGEMETERPAGEURL); }
        }

        /// <summary>
        /// Removes the state values this applet writes, after the base cleanup, so the next opening
        /// starts with no remembered asset IDs and no popup flag.
        /// </summary>
        protected override void CleanUpStateSettings()
        {
            base.CleanUpStateSettings ();
            ClearStateValue(m_SVSelectedRemovableAssetId);
            ClearStateValue(m_SVSelectedInstallableAssetId);
            ClearStateValue("InPopup");
        }

        /// <summary>
        /// Sets client-and-server validation, clears the popup flag and creates the six working
        /// components. Each side, removable and installable, gets one asset, one bound sewer meter
        /// and one meter reading. A component whose creation returns null is silently not added.
        /// Later handlers fetch these with GetById and use the result without a null check, so they
        /// rely on all six being present.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result loRes = Result.Success;
            loRes = loRes + base.SetDefaultValues ();

            if (loRes.IsSuccess)
            {
                PageValidationMode = PageValidationMode.Client_Server;
                // The OnTextChange handlers cast this state value straight to bool, so it must be
                // set here before any text-change event arrives.
                SaveStateValue("InPopup", false);

                IAsset loRemovableAsset = NewComponent(m_ASSETMoniker, CurrentUser) as IAsset;
                if (loRemovableAsset != null)
                    CompList.Add(loRemovableAsset, m_REMOVABLEASSET);

                IAsset loInstallableAsset = NewComponent(m_ASSETMoniker, CurrentUser) as IAsset;
                if (loInstallableAsset != null)
                    CompList.Add(loInstallableAsset, m_INSTALLABLEASSET);

                ISewerMeter loBindedInstallableMeter = NewComponent(m_SEWERMETERMoniker, CurrentUser) as ISewerMeter;
                if (loBindedInstallableMeter != null)
                    CompList.Add(loBindedInstallableMeter, m_BIND_INSTALLABLEMETER);

                ISewerMeter loBindedRemovableMeter = NewComponent(m_SEWERMETERMoniker, CurrentUser) as ISewerMeter;
                if (loBindedRemovableMeter != null)
                    CompList.Add (loBindedRemovableMeter, m_BIND_REMOVABLEMETER);

                IMeterReading loRemovableMeterReading = NewComponent(m_METERREADINGMoniker,CurrentUser) as IMeterReading;
                if (loRemovableMeterReading != null)
                    CompList.Add(loRemovableMeterReading, m_REMOVABLEASSETMETERREADING);

                IMeterReading loInstallableMeterReading = NewComponent(m_METERREADINGMoniker,CurrentUser) as IMeterReading;
                if (loInstallableMeterReading != null)
                    CompList.Add(loInstallableMeterReading, m_INSTALLABLEASSETMETERREADING);               
            }

            return (loRes);
        }

        /// <summary>
        /// Opens the page in the current view only when the user holds the exchange-meter access
        /// right. Without that right the method returns Success and shows nothing.
        /// </summary>
        public override Result InitView()
        {
            Result loRes = Result.Success;

            if (CurrentUser.HasAccess((int)SWMSecurityAccess.SEWER_EXCHANGE_METER_APPLET))
            {
                loRes = loRes + SetViewPage(PageUrl);
            }
            return (loRes);
        }

        /// <summary>
        /// Opens the applet for a known removable meter. It loads the removable asset by key,
        /// records its ID, loads the bound removable meter with the same key, and only then opens a
        /// 1000 by 636 window. A load that finds no data stops the chain before the window opens.
        /// Because the bound meter is already loaded, InitialLoad later sees IsLoaded and fills the
        /// removed-meter part of the form straight away.
        /// </summary>
        public Result InitView(int assetKey)
        {
            Result loRes = Result.Success;

            if (CurrentUser.HasAccess((int)SWMSecurityAccess.SEWER_EXCHANGE_METER_APPLET))
            {
                IAsset loSelectedAsset = CompList.GetById<IAsset>(m_REMOVABLEASSET);
                loSelectedAsset.AssetKey = assetKey;
                loRes = loRes + loSelectedAsset.LoadByKey();

                if (loRes.IsSuccess && !loRes.IsNoDataFound)
                {
                    // Stored upper-cased and trimmed, the same form OnTextChangeRemovableAssetId
                    // compares against. The first text-change event on the unchanged ID therefore
                    // sees no change and does not reload.
                    string selectedRemovableAssetId = loSelectedAsset.ID.ToUpper().Trim();
                    SaveStateValue(m_SVSelectedRemovableAssetId, selectedRemovableAssetId);
                    ISewerMeter loRemovableMeter = CompList.GetById<ISewerMeter>(m_BIND_REMOVABLEMETER);
                    loRemovableMeter.AssetKey = assetKey;
                    loRes += loRemovableMeter.LoadByKey();

                    if (loRes.IsSuccess && !loRes.IsNoDataFound)
                    {
                        loRes += OpenWindow(PageUrl, 1000, 636);
                    }
                }

            }
            return (loRes);
   
        }

        #endregion

        #region GXEvents

        /// <summary>
		/// Function where all the initialization of the controls/forms should go
		/// </summary>
        protected override Result InitialLoad()
		{	
			// start by calling InitialLoad on all the child applets
			Result loRes = Result.Success;
			loRes = loRes + base.InitialLoad();
			if (loRes.IsSuccess)
			{
				loRes = loRes + SetViewTabTitle("Exchange Sewer Meter");
                // Bindings must be in place before SetInitialValues writes into the bound
                // components, so that those values appear in the controls. The default view in the
                // exchange area is the installed-components control.
                loRes = loRes + GetControlsAndSetBindProperty();
                loRes = loRes + SwapView("uccExchangeComponents", PagePath + _InstalledChildComponents);
                if (loRes.IsSuccess)
                {
                    loRes = loRes + SetInitialValues();
                }

                // Is the ID known. We need this to invoke the other applets
                if (loRes.IsSuccess)
                {
                    //Load Child Components for the selected Meter.
                    ISewerMeter loBindedRemovableMeter = CompList.GetById<ISewerMeter>(m_BIND_REMOVABLEMETER);
                    // True only when InitView(int) loaded the meter before the page opened. In
                    // that case the address, the exchange checkboxes and the removed
                    // child-component grid are filled at once instead of waiting for an asset
                    // selection.
                    if (loBindedRemovableMeter.IsLoaded)
                    {
                        string addressString = NullDefault.StringDefault;
                        loRes = loRes + loBindedRemovableMeter.Address.AsString(ref addressString);
                        SetControlValueContaining(m_RemovableAssetAddress, addressString);

                        SetControlAttributeContaining("chkInstallMeter", "Enabled", "True");
                        // A related asset key above 1 counts as the meter having that part. Keys
                        // of 1 or less leave the component and register options disabled; the same
                        // test appears below for the low register.
                        if (loBindedRemovableMeter.MeterComponent.AssetKey > 1)
                        {
                            SetControlAttributeContaining("chkInstallComponent", "Enabled", "True");
                        }
                        if (loBindedRemovableMeter.LowRegister.AssetKey > 1)
                        {
                            SetControlAttributeContaining("chkInstallRegister", "Enabled", "True");
                        }
                        loRes = loRes + LoadRemovedMeterChildComponentsGrid();
                        loRes = loRes + ToChildApplets();
                    }
                }

            }
			return (loRes);
		}

        // Clear the Values from the form
        public Result OnClickClear()
        {
            // Passing true makes this a full clear. It also resets the exchange properties, the
            // initial values and both remembered IDs, unlike the partial clear done after a
            // successful exchange.
            Result loRes = Result.Success;
            loRes = loRes + ClearControlValues(true);
            return loRes;
        }

        // Event to Close the Applet
        public Result OnClickClose()
        {
            Result loRes = Result.Success;
            loRes = loRes + CloseView(true);
            return loRes;
        }

        //Event To Exchange the Selected Components.
        public Result OnClickExchangeAssets()
        {
            // There are two paths. With the whole-meter option checked, all work goes to
            // OnClickSave and nothing else here runs. Otherwise, after page and child-applet
            // validation, the register, meter-component and child-component exchanges run in that
            // order. Each runs only if its checkbox is ticked and the steps before it succeeded.
            // bExchanged records whether any option was acted on, which picks between the success
            // message and "NoExchangeOptionSelected".
            Result loRes = Result.Success;
            //Flag to check if any atleast one exchange operation is performed or not.
            bool bExchanged = false;

            bool bInstallMeterChecked = GetControlValContaining<bool>("chkInstallMeter");
            if (bInstallMeterChecked)
            {
                bExchanged = true;
                loRes = loRes + OnClickSave();
            }
            else
            {
                // Starts true so the component and child-component steps still run when the
                // register option is unticked. Only the register branch can set it false, through
                // ValidateUserInput.
                bool m_bValidUnit = true;
                // When page validation fails, the method returns Success with no further action or
                // message from this code.
                if (ValidatePageControls())
                {
                //Validate the Child Apllets for the Input Values.
                loRes = ValidateChildApplets();
                // Goes on only when the child-applet validation both succeeds and reports
                // Information severity. Any other severity skips every exchange step, and no
                // message is shown here.
                if (loRes.IsSuccess && loRes.Severity == ResultSeverity.Information)
                {
                    //Go ahead with the exchange
                   //get the IRemovableMeter Handle
                   ISewerMeter loBindedRemovableMeter = CompList.GetById<ISewerMeter>(m_BIND_REMOVABLEMETER);
                   //get the IInstallableMeter Handle
                   ISewerMeter loInstallableMeter = CompList.GetById<ISewerMeter>(m_BIND_INSTALLABLEMETER);
                   bool bInstallRegisterChecked = GetControlValContaining<bool>("chkInstallRegister");
                   //check if single register selected 
                   if (bInstallRegisterChecked)
                   {
                       bExchanged = true;

                       IMeterReading loRemovableMeterReading = CompList.GetById<IMeterReading>(m_REMOVABLEASSETMETERREADING);
                       IMeterReading loInstallableMeterReading = CompList.GetById<IMeterReading>(m_INSTALLABLEASSETMETERREADING);

                       // Passing true limits validation to the exchange date and the two
                       // zero-reading checks. The installable-asset and expiry checks are skipped
                       // because no whole meter is being installed on this path.
                       loRes += ValidateUserInput(true, out m_bValidUnit);
                       if (loRes.IsSuccess)
                       {
                           if (m_bValidUnit)
                           {
                               // Both readings are stamped with the exchange date, which is the
                               // installable bound meter's InstalledDate, bound to ebExchangeDate.
                               // The removable reading takes its reader and source from the
                               // installable reading, which holds the ebExchangedBy and
                               // ebReadingSource values.
                               loRemovableMeterReading.ReadingDateTime = loInstallableMeter.InstalledDate;
                               loRemovableMeterReading.ReadBy = loInstallableMeterReading.ReadBy;
                               loRemovableMeterReading.Source.Code = loInstallableMeterReading.Source.Code;

                               loInstallableMeterReading.ReadingDateTime = loInstallableMeter.InstalledDate;
                               loInstallableMeterReading.ReadBy = loInstallableMeterReading.ReadBy;
                               loInstallableMeterReading.Source.Code = loInstallableMeterReading.Source.Code;
                               //only exchange the register and load the removablemeter to the latest from database.
                               loRes = loRes + loBindedRemovableMeter.ExchangeRegister(loRemovableMeterReading, loInstallableMeterReading, loInstallableMeter.LowRegister.AssetKey, loInstallableMeter.LocationBasedInformationForNewMeter);
                               if (loRes.IsSuccess)
                               {
                                   // The removable meter is reloaded after the register exchange.
                                   // A component or child-component exchange ticked in the same
                                   // click then works on the meter's stored state rather than its
                                   // earlier copy.
                                   loRes = loRes + loBindedRemovableMeter.LoadByKey();
                               }
                           }
                        }
                    }

                   if (loRes.IsSuccess)
                   {
                       if (m_bValidUnit)
                       {
                           // Replaces the removable meter's meter component with the installable
                           // side's MeterComponent key. The location information comes from the
                           // same installable bound meter used in the register step.
                           bool bInstallComponentChecked = GetControlValContaining<bool>("chkInstallComponent");
                           if (bInstallComponentChecked)
                           {
                               bExchanged = true;
                               loRes = loRes + loBindedRemovableMeter.ExchangeComponent(loInstallableMeter.MeterComponent.AssetKey, loInstallableMeter.LocationBasedInformationForNewMeter);
                           }
                       }
                   }
                   if (loRes.IsSuccess)
                   { 
                       if (m_bValidUnit)
                       {
                           // Reads the exchange grid's underlying table and hands it whole to
                           // ExchangeChildComponents. Its gcAssetKey, gcREMOVEDID and
                           // gcINSTALLEDID columns come from LoadExchangeMeterChildComponentsGrid
                           // and from edits accepted in OnExchangeChildComponentUpdate.
                           bool bInstallChildComponentChecked = GetControlValContaining<bool>("chkInstallChildComp");
                           if (bInstallChildComponentChecked)
                               {
                        	       bExchanged = true;
                                   string meterChildGridName = GetDecoratedName("gExchangeComponents");
                                   if (meterChildGridName != null)
                                   {
                                       GridState loMeterChildGrid = (GridState)GetControlValue(meterChildGridName);
                                       if (loMeterChildGrid != null)
                                       {
                                           DataTable dtChildComponentGrid = ((DataView)loMeterChildGrid.DataSource).Table;
                                           
                                           loRes = loRes + loBindedRemovableMeter.ExchangeChildComponents(dtChildComponentGrid, loInstallableMeter.LocationBasedInformationForNewMeter);
                                       }
                                     }
                                } 
                        }
                    }
                   
                   if (loRes.IsSuccess)
                   { 
                       if (m_bValidUnit)
                       {
                           if (bExchanged)
                           {
                               // A partial clear is used, so exchange date, reader codes, reasons
                               // and statuses carry over to the next exchange. Focus returns to
                               // the removable ID box.
                               loRes = loRes + DisplayMessage("AssetExchangeSuccessful", NullDefault.StringDefault);
                               loRes = loRes + ClearControlValues (false);
                               loRes = loRes + Page.AddCommand(new CmdSetFocus(m_RemovableAssetId));
                           }
                           else
                           {
                               // Reached when validation passed but no option box was ticked.
                               loRes = loRes + DisplayMessage("NoExchangeOptionSelected", NullDefault.StringDefault);               
                           }
                       }
                   }
                }                    
               }
            }
            return loRes;
        }

		/// <summary>
		/// Handles the whole-meter exchange. ValidateUserInput(false) runs every check, including
		/// the installable asset and the expiry date. If it succeeds but returns a false flag, the
		/// method stops with no further message, because each failing check has already shown its
		/// own. On success the form is marked clean, a message is shown and the controls are partly
		/// cleared for the next exchange.
		/// </summary>
		public Result OnClickSave()
		{
			Result loRes = Result.Success;
            if(ValidatePageControls())
            {
				bool m_bValid;
                loRes = loRes + ValidateUserInput(false, out m_bValid);
				if(loRes.IsSuccess)
				{
					if(m_bValid)
					{
                        loRes = loRes + ExchangeAsset();

                        if (loRes.IsSuccess)
                        {
                            IsClean = true;
                        }

                        if (loRes.IsSuccess)
                        {
                            loRes = loRes + DisplayMessage(
                                "ExchangeSuccessful",
                                NullDefault.StringDefault);
                           if(loRes.IsSuccess)
                           {
                               loRes = loRes + ClearControlValues(false);
                               loRes = loRes + Page.AddCommand(new CmdSetFocus(m_RemovableAssetId));
                           }
                        }
                        else if (loRes.Code == 1022999)        //copy fail, corrupted data type
                        {
                            // A failure carrying this result code is replaced by Success plus a
                            // "CopyFail" message box, so the caller receives no error Result. Any
                            // other failure gets an extra error Result appended after the one
                            // returned by ExchangeAsset.
                            loRes = Result.Success;
                            loRes = loRes + DisplayMessage(
                                "CopyFail",
                                NullDefault.StringDefault);
                        }
                        else
                        {
                            loRes = loRes + new Result(
                                this,
                                2,
                                ResultSeverity.Error,
                                "Error occurred while calling ExchangeAsset() from OnClickSave().");
                        }
                         
					}
				}
				else
				{
					// Reached when ValidateUserInput itself returns a failing Result, not when it
					// only reports invalid input.
					loRes = loRes + new Result(
						this,
						2,
						ResultSeverity.Error,
						"Error occurred while calling ValidateUserInput() from OnClickSave().");
				}
			}
			return loRes;
		}

        /// <summary>
        /// Event when removable asset search button is clicked
        /// </summary>
        public Result OnClickRemovableAssetPopup()
        {
            // Sets the popup flag before opening the lookup, so text-change events on the ID box
            // are ignored while the lookup is open. The lookup starts from the current box text
            // and is filtered to "Installed" assets of m_AssetType.
            Result loRes = Result.Success;

            SaveStateValue("InPopup", true);

            string selectedAssetId = NullDefault.StringDefault;

            loRes = loRes + GetFormControlValue(m_RemovableAssetId, ref selectedAssetId);
            
            if (loRes.IsSuccess)
            {
                loRes = loRes + CallChildApplet(
                    m_ASSETIDMoniker,
                    new EventDelegate(OnRemovableAssetPopupClose),
                    selectedAssetId, "Installed",m_AssetType);

            }        
            return loRes;            


        }

        /// <summary>
        /// Event when removable asset search window is closed
        /// </summary>
        /// <param name="p_SelectedAsset"></param>
        /// <returns></returns>
        public Result OnRemovableAssetPopupClose(params object[] p_SelectedAsset)
        {
            // Callback from the removable-asset lookup; it clears the popup flag first. When the
            // first argument is a GridState, it takes the "Asset.ID" and "Asset.AssetKey" cells
            // from the first selected row. It stores the ID in state and on the removable asset,
            // then loads the removed meter's details. If the argument is not a grid and the ID box
            // is empty, the shown asset information is cleared. LoadAsset then runs with the row's
            // key; in the non-grid branch that key keeps NullDefault.IntDefault.
            Result loRes = Result.Success;
            SaveStateValue("InPopup", false);

            if (p_SelectedAsset != null)
            {
                //AssetKey Of the Selected Asset.
                int m_iAssetKey = NullDefault.IntDefault;

                if (p_SelectedAsset.Length > 0 && p_SelectedAsset[0] is GridState)
                {
                    GridState gsSelectedAsset = p_SelectedAsset[0] as GridState;

                    if (gsSelectedAsset != null)
                    {
                        // Only the first selected row is used, so the lookup must return with at
                        // least one selected row.
                        GridState.GridRow gridRow = gsSelectedAsset.SelectedRows[0];
                        object assetIdKey = gridRow.Cells["Asset.ID"].Value;
                        object assetKeyKey = gridRow.Cells["Asset.AssetKey"].Value;

                        if (assetIdKey != null && assetKeyKey != null)
                        {
                            string selectedRemovableAssetId = Converter.CastToString(assetIdKey);
                            m_iAssetKey = Converter.CastToInt(assetKeyKey);

                            //Set the Selected values.
                            SaveStateValue(m_SVSelectedRemovableAssetId, selectedRemovableAssetId);

                            IAsset m_objSelectedAsset = CompList.GetByID(m_REMOVABLEASSET) as IAsset;

                            // Set the Selected Values to the AssetControl.
                            if (m_objSelectedAsset != null)
                            {
                                m_objSelectedAsset.ID = selectedRemovableAssetId;
                            }

                            // If the page fails validation after the new ID is set, focus goes
                            // back to the control that raised the event and no meter details are
                            // loaded.
                            if (!ValidatePageControls())
                            {
                                loRes = loRes + Page.AddCommand(new CmdSetFocus(VContext.SourceID));
                                return (loRes);
                            }

                            loRes = loRes + SetRemovableAssetInformation(m_iAssetKey);
                        }
                    }
                }
                else
                {
                    string assetID = NullDefault.StringDefault;
                    loRes = loRes + GetFormControlValue(m_RemovableAssetId, ref assetID);
                    if (assetID.Equals(NullDefault.StringDefault))
                    {
                        loRes = loRes + ClearAssetInformation();
                    }
                }
                if (loRes.IsSuccess)
                {
                    loRes = loRes + LoadAsset(m_iAssetKey);
                }
            }
            else
            {
                // A null argument array is reported as an error Result rather than treated as a
                // cancelled lookup.
                loRes = loRes + new Result(
                    this,
                    2,
                    ResultSeverity.Error,
                    "Failed to get reference while reading selected values in OnRemovableAssetPopupClose().");
            }
            
            return (loRes);

        }

        /// <summary>
        /// event to open installable asset selection window
        /// </summary>
        public Result OnClickInstallableAssetPopup()
        {
            // Same as the removable lookup, but filtered to "UnInstalled" assets and reported back
            // to OnInstallableAssetPopupClose.
            Result loRes = Result.Success;

            SaveStateValue("InPopup", true);

            string selectedAssetId = NullDefault.StringDefault;

            loRes = loRes + GetFormControlValue(m_InstallableAssetId, ref selectedAssetId);

            if (loRes.IsSuccess)
            {
                loRes = loRes + CallChildApplet(
                    m_ASSETIDMoniker,
                    new EventDelegate(OnInstallableAssetPopupClose),
                    selectedAssetId, "UnInstalled", m_AssetType);
            }
            return loRes;
        }


        /// <summary>
        /// event when installable asset selection window is closed
        /// </summary>
        public Result OnInstallableAssetPopupClose(params object[] p_SelectedAsset)
        {
            // Callback from the installable-asset lookup. After storing the chosen ID,
            // ValidateInstallableAssetUnitId loads the asset by ID and type and checks that it is
            // uninstalled and not expired. Only then is the bound installable meter loaded and the
            // installed-components grid filled.
            Result loRes = Result.Success;
            SaveStateValue("InPopup", false);

            if (p_SelectedAsset != null)
            {
                if (p_SelectedAsset.Length > 0 && p_SelectedAsset[0] is GridState)
                {
                    GridState gsSelectedAsset = p_SelectedAsset[0] as GridState;

                    if (gsSelectedAsset != null)
                    {
                        GridState.GridRow gridRow = gsSelectedAsset.SelectedRows[0];
                        object assetIdKey = gridRow.Cells["Asset.ID"].Value;
                        object assetKeyKey = gridRow.Cells["Asset.AssetKey"].Value;

                        if (assetIdKey != null && assetKeyKey != null)
                        {
                            string selectedInstallableAssetId = Converter.CastToString(assetIdKey);
                            int assetKey = Converter.CastToInt(assetKeyKey);

                            //Set the Selected values.
                            SaveStateValue(m_SVSelectedInstallableAssetId, selectedInstallableAssetId);

                            IAsset m_objSelectedAsset = CompList.GetByID(m_INSTALLABLEASSET) as IAsset;

                            // Set the Selected Values to the AssetControl.
                            if (m_objSelectedAsset != null)
                            {
                                m_objSelectedAsset.ID = selectedInstallableAssetId;
                            }

                            if (!ValidatePageControls())
                            {
                                loRes = loRes + Page.AddCommand(new CmdSetFocus(VContext.SourceID));
                                return (loRes);
                            }

                            /*Check if selected installable  asset has already been exchanged by anyother user*/
                            bool bValidUnit = false;
                            loRes = loRes + ValidateInstallableAssetUnitId(out bValidUnit);

                            if (loRes.IsSuccess)
                            {
                                if (bValidUnit)
                                {
                                    ISewerMeter loSewerMeter = CompList.GetById<ISewerMeter>(m_BIND_INSTALLABLEMETER);

                                    // The bound meter's InstalledDate carries the exchange date
                                    // the user entered, since it is bound to ebExchangeDate.
                                    // LoadByKey would overwrite it with the stored value, so it is
                                    // saved here and written back after a successful load.
                                    DateTime exchangeDate = loSewerMeter.InstalledDate;
                                    // This AssetKey was filled by LoadAssetByIDandType inside
                                    // ValidateInstallableAssetUnitId just above.
                                    loSewerMeter.AssetKey = m_objSelectedAsset.AssetKey;
                                    loRes = loRes + loSewerMeter.LoadByKey();
                                    if (loRes.IsSuccess && !loRes.IsNoDataFound)
                                    {
                                        loSewerMeter.InstalledDate = exchangeDate;
                                        loRes = loRes + LoadInstalledMeterChildComponentsGrid();
                                        loRes = loRes + ToChildApplets();
                                    }
                                }                            
                            }

                        }
                    }
                }
                else
                {
                    string assetID = NullDefault.StringDefault;
                    loRes = loRes + GetFormControlValue(m_InstallableAssetId, ref assetID);
                    if (assetID.Equals(NullDefault.StringDefault))
                    {
                        loRes = loRes + ClearAssetInformation();
                    }
                }

            }
            else
            {
                loRes = loRes + new Result(
                    this,
                    2,
                    ResultSeverity.Error,
                    "Failed to get reference while reading selected values in OnInstallableAssetPopupClose().");
            }

            return (loRes);


        }

        /// <summary>
        /// Ticks the zero-reading box and sets the reading to "0". A ticked box is the only way
        /// ValidateZeroReading accepts a zero reading; the next method does the same for the
        /// removable side.
        /// </summary>
        public Result OnClickSetZeroReadingForInstallableAsset()
        {
            Result loRes = Result.Success;
            loRes = loRes + SetControlAttribute(m_InstallableAssetZeroReading, "checked", true);
            loRes = loRes + SetControlValueContaining(m_InstallableAssetReading, "0");
            return loRes;
        }

        public Result OnClickSetZeroReadingForRemovableAsset()
        {

            Result loRes = Result.Success;
            loRes = loRes + SetControlAttribute(m_RemovableAssetZeroReading, "checked", true);
            loRes = loRes + SetControlValueContaining(m_RemovableAssetReading, "0");
            return loRes;

        }

        /// <summary>
        /// Reacts to typing in the installable ID box unless a lookup is open. It reads the ID from
        /// the bound installable asset, upper-cased and trimmed. It saves that ID as the selected
        /// installable ID every time, even when unchanged. A non-empty ID goes through the same
        /// validation, exchange-date preservation and load as the lookup callback. An empty ID does
        /// nothing more.
        /// </summary>
        public Result OnTextChangeInstallableAssetId()
        {
            Result loRes = Result.Success;

            // While the flag is true, a lookup callback will handle the new value, so the
            // text-change work is skipped.
            if ((bool)(GetStateValue("InPopup")))
            {
                return (loRes);
            }

            string m_strCurrentInstallableAssetID = NullDefault.StringDefault;
            string m_strPreviousInstallableAssetId = NullDefault.StringDefault;
            IAsset m_objSelectedInstallableAsset = CompList.GetByID(m_INSTALLABLEASSET) as IAsset;

            if (m_objSelectedInstallableAsset != null)
            {
                // The ID is read from the component rather than from the box, because the box is
                // bound to InstallableAsset.ID.
                m_strCurrentInstallableAssetID = m_objSelectedInstallableAsset.ID.ToUpper().Trim();
                object oInstallableValue = GetStateValue(m_SVSelectedInstallableAssetId);
                if (oInstallableValue != null)
                {
                    m_strPreviousInstallableAssetId = Converter.CastToString(oInstallableValue);
                }

                SaveStateValue(m_SVSelectedInstallableAssetId, m_strCurrentInstallableAssetID);

                if (!(m_strCurrentInstallableAssetID.Equals(NullDefault.StringDefault)))
                {

                    /*Check if selected installable  asset has already been exchanged by anyother user*/
                    bool bValidUnit = false;
                    loRes = loRes + ValidateInstallableAssetUnitId(out bValidUnit);

                    if (loRes.IsSuccess)
                    {
                        if (bValidUnit)
                        {
                            ISewerMeter loSewerMeter = CompList.GetById<ISewerMeter>(m_BIND_INSTALLABLEMETER);
                            
                            DateTime exchangeDate = loSewerMeter.InstalledDate;
                            loSewerMeter.AssetKey = m_objSelectedInstallableAsset.AssetKey;                            
                            loRes = loRes + loSewerMeter.LoadByKey();                            
                            if (loRes.IsSuccess && !loRes.IsNoDataFound)
                            {
                                loSewerMeter.InstalledDate = exchangeDate;
                                loRes = loRes + LoadInstalledMeterChildComponentsGrid();
                                loRes = loRes + ToChildApplets();
                            }
                        }
                    }

                }
            }
            else
            {
                // Reached only when CompList holds no installable asset component.
                loRes = loRes + new Result(
                    this,
                    (long)ResultCodesApplet.NULLCompList,
                    ResultSeverity.Error,
                    "Failed to get Asset object's reference from Complist in OnTextChangeInstallableAssetId(). ");
            }

            return (loRes);
        }

        /// <summary>
        /// Event when removable asset is changed manually in edit box
        /// </summary>
        /// <returns></returns>
        public Result OnTextChangeRemovableAssetId()
        {
            // Reacts to typing in the removable ID box unless a lookup is open. Work happens only
            // when the upper-cased, trimmed ID differs from the one remembered in state. For
            // example, typing " ab1 " after "AB1" was stored compares equal and does nothing. A
            // change clears the shown information and stores the new ID. A non-empty ID is
            // validated as an installed asset of the required type and then loaded, while an empty
            // ID clears the removable asset.
            Result loRes = Result.Success;

            if ((bool)(GetStateValue("InPopup")))
            {
                return (loRes);
            }

            string m_strCurrentAssetID = NullDefault.StringDefault;
            string m_strPreviousAssetId = NullDefault.StringDefault;
            
            IAsset m_objSelectedAsset = CompList.GetByID(m_REMOVABLEASSET) as IAsset;

            int assetKey = NullDefault.IntDefault;

            if (m_objSelectedAsset != null)
            {
                m_strCurrentAssetID = m_objSelectedAsset.ID.ToUpper().Trim();
                object oRemovableValue = GetStateValue(m_SVSelectedRemovableAssetId);
                if (oRemovableValue != null)
                {
                    m_strPreviousAssetId = Converter.CastToString(oRemovableValue);
                }
                // Compare the new value with the previously selected value
                if (!(m_strCurrentAssetID.Equals(m_strPreviousAssetId)))
                {
                    loRes = loRes + ClearAssetInformation();
                    SaveStateValue(m_SVSelectedRemovableAssetId, m_strCurrentAssetID);
                    if (!(m_strCurrentAssetID.Equals(NullDefault.StringDefault)))
                    {
                        /*check for valid asset assetid in asset table*/
                        bool bValidUnit = false;
                        // ValidateRemovableAssetUnitId loads the asset by ID and type, which fills
                        // the AssetKey used by LoadAsset and SetRemovableAssetInformation below.
                        loRes = loRes + ValidateRemovableAssetUnitId(out bValidUnit);
                        if (loRes.IsSuccess)
                        {
                            if (bValidUnit)
                            {
                                loRes = loRes + LoadAsset(m_objSelectedAsset.AssetKey);
                                if (loRes.IsSuccess)
                                {
                                    loRes = loRes + SetRemovableAssetInformation(m_objSelectedAsset.AssetKey);
                                }
                            }
                        }
                        else
                        {
                            // Added only when the validation call itself fails. An invalid ID has
                            // already shown its own message and leaves loRes successful with a
                            // false flag.
                            loRes = loRes + new Result(
                                     this,
                                     (long)ResultCodesApplet.FAILOperation,
                                     ResultSeverity.Error,
                                     "Operation get failed while calling ValidateRemovableAssetUnitId function in OnTextChangeRemovableAssetId().");                        
                        }
                    }
                    else
                    {                         
                        loRes = loRes + m_objSelectedAsset.Clear();
                    
                    }

                }


            }
            else
            {
                loRes = loRes + new Result(
                    this,
                    (long)ResultCodesApplet.NULLCompList,
                    ResultSeverity.Error,
                    "Failed to get Asset object's reference from Complist in OnTextChangeRemovableAssetId().");                            
            }
            return (loRes);
        }

        /// <summary>
        /// Opens the meter info viewer for the removable meter only when a meter is loaded (key
        /// above 1). Otherwise it returns Success without opening anything.
        /// </summary>
        public Result OnOpenRemovableMeterInfoViewer()
        {
            Result loRes = Result.Success;
            ISewerMeter loRemovableMeter = CompList.GetById<ISewerMeter>(m_BIND_REMOVABLEMETER);
            if (loRemovableMeter.AssetKey > 1)
            {                
                string m_strInfoViewerMoniker = "Welririx.AssetManagement.Sewer.SewerMeterInfoViewerApplet";
                EventDelegate m_EventDelegate = new EventDelegate(RemovableMeterInfoViewerClosed);
                loRes = CallChildApplet(
                    m_strInfoViewerMoniker,
                    m_EventDelegate,
                    loRemovableMeter.AssetKey);

            }
            return (loRes);
        }

        /// <summary>
        /// Decides whether the removable meter changed while the viewer was open. A separate
        /// component is loaded with the same key, so the bound meter, which holds the form's
        /// values, is untouched by the check. Only when the two LastModifiedDateTime values differ
        /// is the bound meter reloaded, through SetRemovableAssetInformation.
        /// </summary>
        public Result RemovableMeterInfoViewerClosed(params object[] val)
        {
            Result loRes = Result.Success;

            //Reload loRemovableMeter to see if Asset, Meter or MeterReading has been changed 
            //Reload is required if LastModifiedDateTime for Asset, Meter or MeterReading is differrent from loRemovalbleMeter
            ISewerMeter loRemovableMeter = CompList.GetById<ISewerMeter>(m_BIND_REMOVABLEMETER);
            //This way loRemovableMeter is not modified, assets can be selected only once when exchange is performed             
            ISewerMeter loBindedRemovableMeterTemp = NewComponent<ISewerMeter>();
            loBindedRemovableMeterTemp.AssetKey = loRemovableMeter.AssetKey;
            loRes += loBindedRemovableMeterTemp.LoadByKey();

            if (loRes.IsSuccess && loRemovableMeter.LastModifiedDateTime != loBindedRemovableMeterTemp.LastModifiedDateTime)
            {
                loRes = loRes + SetRemovableAssetInformation(loRemovableMeter.AssetKey);
            }

            return (loRes);
        }

        /// <summary>
        /// Same as the removable viewer, but for the installable bound meter, with
        /// InstallableMeterInfoViewerClosed as the callback.
        /// </summary>
        public Result OnOpenInstallableMeterInfoViewer()
        {
            Result loRes = Result.Success;
            ISewerMeter loInstallableMeter = CompList.GetById<ISewerMeter>(m_BIND_INSTALLABLEMETER);
            if (loInstallableMeter.AssetKey > 1)
            {                
                string m_strInfoViewerMoniker = "Welririx.AssetManagement.Sewer.SewerMeterInfoViewerApplet";
                EventDelegate m_EventDelegate = new EventDelegate(InstallableMeterInfoViewerClosed);
                loRes = CallChildApplet(
                    m_strInfoViewerMoniker,
                    m_EventDelegate,
                    loInstallableMeter.AssetKey);

            }
            return (loRes);
        }

        /// <summary>
        /// Makes the same freshness check for the installable meter. The reload goes through
        /// OnTextChangeInstallableAssetId, which revalidates the installable asset and keeps the
        /// exchange date the user entered.
        /// </summary>
        public Result InstallableMeterInfoViewerClosed(params object[] val)
        {
            Result loRes = Result.Success;

            //Reload loRemovableMeter to see if Asset, Meter or MeterReading has been changed 
            //Reload is required if LastModifiedDateTime for Asset, Meter or MeterReading is differrent from loRemovalbleMeter
            ISewerMeter loInstalableMeter = CompList.GetById<ISewerMeter>(m_BIND_INSTALLABLEMETER);
            //This way loInstalableMeter is not modified, assets can be selected only once when exchange is performed             
            ISewerMeter loBindedInstalableMeterTemp = NewComponent<ISewerMeter>();
            loBindedInstalableMeterTemp.AssetKey = loInstalableMeter.AssetKey;
            loRes += loBindedInstalableMeterTemp.LoadByKey();

            if (loRes.IsSuccess && loInstalableMeter.LastModifiedDateTime != loBindedInstalableMeterTemp.LastModifiedDateTime)
            {
                //reload which reloads the loInstallableMeter.
                loRes += OnTextChangeInstallableAssetId();
            }

            return (loRes);
        }

        /// <summary>
        /// Opens the meter creation applet, passing true. When it closes, CreateMeterClosed puts
        /// the new meter's ID into the installable ID box and loads it.
        /// </summary>
        public Result OnCreateMeter()
        {
            Result loRes = Result.Success;
            string m_strAdjMeterMoniker = "Welririx.AssetManagement.Sewer.SewerMeterApplet";
            EventDelegate m_EventDelegate = new EventDelegate(CreateMeterClosed);
            loRes = CallChildApplet(m_strAdjMeterMoniker, m_EventDelegate, true);
            return (loRes);
        }

        /// <summary>
        /// Treats the second element of the returned array as the new asset ID. It writes that ID
        /// to the box, to state and to the bound installable asset, then runs the installable
        /// text-change logic to validate and load it.
        /// </summary>
        public Result CreateMeterClosed(params object[] val)
        {
            Result loRes = Result.Success;
            if ((val != null) && (val.Length > 0))
            {
                if ((val != null) && (val.Length > 0))
                {
                    loRes = loRes + SetControlValueContaining(m_InstallableAssetId, val[1]);
                    SaveStateValue(m_SVSelectedInstallableAssetId, Converter.CastToString(val[1]));
                    IAsset m_objInstallableAsset = CompList.GetById<IAsset>(m_INSTALLABLEASSET);
                    m_objInstallableAsset.ID = Converter.CastToString(val[1]);
                    loRes += OnTextChangeInstallableAssetId();
                }
            }
            return (loRes);
        }

        public Result OnCreateRegister()
        {
            Result loRes = Result.Success;
            string m_strAdjRegisterMoniker = "Welririx.AssetManagement.Sewer.SewerRegisterApplet";
            EventDelegate m_EventDelegate = new EventDelegate(CreateRegisterClosed);
            loRes = CallChildApplet(m_strAdjRegisterMoniker, m_EventDelegate, true);
            return (loRes);
        }

        /// <summary>
        /// Writes the second returned element into the installed low-register search box. The
        /// decorated name is used because that box sits inside a nested control.
        /// </summary>
        public Result CreateRegisterClosed(params object[] val)
        {
            Result loRes = Result.Success;
            if ((val != null) && (val.Length > 0))
            {
                string strControlId = GetDecoratedName("ACInstalledLowReg_SearchEdit_ebID");
                loRes = loRes + SetControlValueContaining(strControlId, val[1]);
            }
            return (loRes);
        }

        public Result OnCreateMeterComponent()
        {
            Result loRes = Result.Success;
            string m_strAdjMeterCompMoniker = "Welririx.AssetManagement.Sewer.SewerComponentApplet";
            EventDelegate m_EventDelegate = new EventDelegate(CreateMeterComponentClosed);
            loRes = CallChildApplet(m_strAdjMeterCompMoniker, m_EventDelegate, true);
            return (loRes);
        }

        /// <summary>
        /// Same as CreateRegisterClosed, but the returned ID goes into the installed
        /// meter-component search box.
        /// </summary>
        public Result CreateMeterComponentClosed(params object[] val)
        {
            Result loRes = Result.Success;
            if ((val != null) && (val.Length > 0))
            {
                string strcontrolid = GetDecoratedName("ACInstalledMeterComp_SearchEdit_ebID");
                loRes = loRes + SetControlValueContaining(strcontrolid, val[1]);
            }
            return (loRes);
        }

        /// <summary>
        /// Rebuilds the removed child-component grid on request; the arguments are ignored, as in
        /// the installed-grid refresh below.
        /// </summary>
        public Result RefreshRemovedMeterChildComponents(params object[] val)
        {
            Result loRes = Result.Success;
            loRes = loRes + LoadRemovedMeterChildComponentsGrid();
            return (loRes);
        }

        public Result RefreshInstalledMeterChildComponents(params object[] val)
        {
            Result loRes = Result.Success;
            loRes = loRes + LoadInstalledMeterChildComponentsGrid();
            return(loRes);
        }

        /// <summary>
        /// Selecting the whole-meter option makes the installable ID editable and required and
        /// shows the create link. It disables the three partial options, so a whole-meter exchange
        /// is never combined with them.
        /// </summary>
        public Result OnMeterSelected()
        {
            Result loRes = Result.Success;
            loRes = loRes + SetControlAttribute(m_InstallableAssetId, "enabled", "True");
            loRes = loRes + SetControlAttribute(m_InstallableAssetId, "Required", "True");
            loRes = loRes + SetControlAttributeContaining("lblCreateMeter", "Visible", "True");
            loRes = loRes + SetControlAttribute("chkInstallComponent", "enabled", "False");
            loRes = loRes + SetControlAttribute("chkInstallChildComp", "enabled", "False");
            loRes = loRes + SetControlAttributeContaining("chkInstallRegister", "enabled", "False");
            return loRes;
        }

        /// <summary>
        /// Deselecting the whole-meter option clears the installable ID, makes it optional and
        /// disabled, and hides the create link. If a removed meter is loaded, it first clears the
        /// three partial options. It then re-enables each one only when the removed meter has that
        /// part: a component key above 1, child rows in the removed grid, or a low-register key
        /// above 1.
        /// </summary>
        public Result OnMeterDeselected()
        {
            Result loRes = Result.Success;
            loRes = loRes + SetControlValueContaining(m_InstallableAssetId, NullDefault.StringDefault);
            ISewerMeter loBindedRemovableMeter = CompList.GetById<ISewerMeter>(m_BIND_REMOVABLEMETER);
            if (loBindedRemovableMeter.IsLoaded)
            {
                //Clean the others if they are selected.
                loRes = loRes + OnMeterComponentDeselected();
                // Each of these deselect calls ends with EnableMeterCheckbox, which reads the
                // checkbox states directly from the page.
                loRes = loRes + OnSingleRegisterDeselected();
                loRes = loRes + OnChildComponentsDeselected();

                if (loBindedRemovableMeter.MeterComponent.AssetKey > 1)
                {
                    loRes = loRes + SetControlAttribute("chkInstallComponent", "enabled", "True");
                }
                if (ChildComponentsExistforRemovedMeter())
                {
                    loRes = loRes + SetControlAttribute("chkInstallChildComp", "enabled", "True");
                }
                if (loBindedRemovableMeter.LowRegister.AssetKey > 1)
                {
                    loRes = loRes + SetControlAttributeContaining("chkInstallRegister", "enabled", "True");
                }
            }
            loRes = loRes + SetControlAttribute(m_InstallableAssetId, "enabled", "False");
            loRes = loRes + SetControlAttribute(m_InstallableAssetId, "Required", "False");
            loRes = loRes + SetControlAttribute("lblCreateMeter", "Visible", "False");
            return loRes;
        }

        /// <summary>
        /// Selecting the component option enables and requires the installed-component search box,
        /// shows its create link and blocks the whole-meter option.
        /// </summary>
        public Result OnMeterComponentSelected()
        {
            Result loRes = Result.Success;
            string strControlId = GetDecoratedName("ACInstalledMeterComp_SearchEdit_ebID");
            loRes = loRes + SetControlAttributeContaining(strControlId, "enabled", "True");
            loRes = loRes + SetControlAttributeContaining(strControlId, "Required", "True");
            loRes = loRes + SetControlAttribute("lblCreateMeterComponent", "Visible", "True");
            loRes = loRes + SetControlAttributeContaining("chkInstallMeter", "enabled", "False");
            return loRes;
        }

        /// <summary>
        /// Deselecting clears, disables and un-requires the installed-component box. The
        /// whole-meter option comes back only for a loaded removed meter, and only if no other
        /// partial option is still ticked.
        /// </summary>
        public Result OnMeterComponentDeselected()
        {
            Result loRes = Result.Success;
            string strControlId = GetDecoratedName("ACInstalledMeterComp_SearchEdit_ebID");
            loRes = loRes + SetControlValueContaining(strControlId, NullDefault.StringDefault);
            loRes = loRes + SetControlAttributeContaining(strControlId, "enabled", "False");
            loRes = loRes + SetControlAttributeContaining(strControlId, "Required", "False");
            loRes = loRes + SetControlAttribute("lblCreateMeterComponent", "Visible", "False");

            ISewerMeter loBindedRemovableMeter = CompList.GetById<ISewerMeter>(m_BIND_REMOVABLEMETER);
            if (loBindedRemovableMeter.IsLoaded)
            {
                //enable the meter Check box.
                loRes = loRes + EnableMeterCheckbox();
            }
            return loRes;
        }

        /// <summary>
        /// Selecting the register option works like the component option, but on the installed
        /// low-register search box and its create link.
        /// </summary>
        public Result OnSingleRegisterSelected()
        {
            Result loRes = Result.Success;
            string strControlId = GetDecoratedName("ACInstalledLowReg_SearchEdit_ebID");
            loRes = loRes + SetControlAttributeContaining(strControlId, "enabled", "True");
            loRes = loRes + SetControlAttributeContaining(strControlId, "Required", "True");
            loRes = loRes + SetControlAttributeContaining("lblCreateRegister", "Visible", "True");
            loRes = loRes + SetControlAttributeContaining("chkInstallMeter", "enabled", "False");
            return loRes;
        }

        /// <summary>
        /// Deselecting the register option mirrors OnMeterComponentDeselected for the low-register
        /// box.
        /// </summary>
        public Result OnSingleRegisterDeselected()
        {
            Result loRes = Result.Success;
            string strControlId = GetDecoratedName("ACInstalledLowReg_SearchEdit_ebID");
            loRes = loRes + SetControlValueContaining(strControlId, NullDefault.StringDefault);
            loRes = loRes + SetControlAttributeContaining(strControlId, "enabled", "False");
            loRes = loRes + SetControlAttributeContaining(strControlId, "Required", "False");
            loRes = loRes + SetControlAttributeContaining("lblCreateRegister", "Visible", "False");
            ISewerMeter loBindedRemovableMeter = CompList.GetById<ISewerMeter>(m_BIND_REMOVABLEMETER);
            if (loBindedRemovableMeter.IsLoaded)
            {
                loRes = loRes + EnableMeterCheckbox();
            }
            return loRes;
        }

        /// <summary>
        /// Switches the exchange area to the editable grid, fills it with the removed meter's child
        /// components, and blocks the whole-meter option.
        /// </summary>
        public Result OnChildComponentsSelected()
        {
            Result loRes = Result.Success;
            loRes = loRes + SwapView("uccExchangeComponents", PagePath + _ExchangeChildComponents);
            loRes = loRes + LoadExchangeMeterChildComponentsGrid();
            loRes = loRes + SetControlAttributeContaining("chkInstallMeter", "enabled", "False");
            return loRes;
        }

        /// <summary>
        /// Switches back to the installed-components view. For a loaded removed meter, the
        /// whole-meter option follows EnableMeterCheckbox's rule.
        /// </summary>
        public Result OnChildComponentsDeselected()
        {
            Result loRes = Result.Success;
            loRes = loRes + SwapView("uccExchangeComponents", PagePath + _InstalledChildComponents);
            ISewerMeter loBindedRemovableMeter = CompList.GetById<ISewerMeter>(m_BIND_REMOVABLEMETER);
            if (loBindedRemovableMeter.IsLoaded)
            {
                loRes = loRes + EnableMeterCheckbox();
            }
            return loRes;
        }
        /// <summary>
        /// Handles an edit in the exchange grid, checking only the first updated row. Its
        /// gcINSTALLEDID must name an existing component, loaded by ID, and must differ, ignoring
        /// case, from gcREMOVEDID in that row; otherwise a validation message is set on the column.
        /// A valid entry is accepted and written into the underlying table row with the same
        /// gcAssetKey, then the grid is refreshed. An empty entry does nothing.
        /// </summary>
        public Result OnExchangeChildComponentUpdate()
        {
            Result loRes = Result.Success;
            
            string strGridName = GetDecoratedName("gExchangeComponents");
            if (strGridName != null)
            {
                GridState loGrid = (GridState)GetControlValue(strGridName);
                if ((loGrid != null) && (loGrid.UpdatedRows.Count > 0))
                {
                    /*Load ISewerMeterComponent object with new Child Component and update it in Grid*/
                    string m_strNewComponentID = Converter.CastToString(loGrid.UpdatedRows[0].Cells["gcINSTALLEDID"].Value);
                    if (!string.IsNullOrEmpty(m_strNewComponentID))
                    {
                        ISewerMeterComponent loInstalledMeterComponent = NewComponent<ISewerMeterComponent>();
                        loInstalledMeterComponent.ID = m_strNewComponentID;
                        loRes = loRes + loInstalledMeterComponent.LoadByID();
                        if (loRes.IsSuccess && !loRes.IsNoDataFound)
                        {
                            string m_strCurrentComponentID = Converter.CastToString(loGrid.UpdatedRows[0].Cells["gcREMOVEDID"].Value);
                            string m_strPreviousComponentID = Converter.CastToString(loGrid.UpdatedRows[0].Cells["gcINSTALLEDID"].Value);
                            int m_iAssetKey = Converter.CastToInt(loGrid.UpdatedRows[0].Cells["gcAssetKey"].Value);

                            if (!string.IsNullOrEmpty(m_strCurrentComponentID))
                            {
                                // For example, removed "C10" and entered "c10" compare equal here
                                // and produce "ComponentTheSame".
                                if (m_strNewComponentID.Equals(m_strCurrentComponentID, StringComparison.OrdinalIgnoreCase))
                                {
                                    loRes = loRes + SetValidationMessage(strGridName + "!gcINSTALLEDID", LoadLocalString("ComponentTheSame"));
                                }
                                else
                                {
                                    // AcceptEdits commits the grid state's pending edit before the
                                    // matching table row is written.
                                    loRes = loRes + loGrid.AcceptEdits();

                                    int rowAssetKey;

                                    // The grid's DataSource is a DataView, and its Table is what
                                    // ExchangeChildComponents later receives. The entered value
                                    // must therefore land in that table, not only in the grid
                                    // state. The loop stops at the first row whose gcAssetKey
                                    // matches.
                                    foreach (DataRow dr in ((DataView)loGrid.DataSource).Table.Rows)
                                    {
                                        rowAssetKey = Converter.CastToInt(dr["gcAssetKey"]);
                                        if (rowAssetKey == m_iAssetKey)
                                        {
                                            dr["gcINSTALLEDID"] = m_strPreviousComponentID;
                                            dr.AcceptChanges();
                                            break;
                                        }
                                    }
                                    loGrid.Refresh(true);
                                }
                            }
                        }
                        else
                        {
                            loRes = loRes + SetValidationMessage(strGridName + "!gcINSTALLEDID", LoadLocalString("InvalidComponent"));
                        }
                    }
                }
            }
            return loRes;
        }

        /// <summary>
        /// Opens the component lookup with the current text of the control that raised the event.
        /// ComponentPopupClosed writes the second returned element back into that same source
        /// control.
        /// </summary>
        public Result OnOpenAssetLookup()
        {
            Result loRes = Result.Success;
            string selectedValue = GetControlValueContaining(VContext.SourceID).ToString();
            loRes = loRes + CallChildApplet(
                "Welririx.AssetManagement.Sewer.SewerComponentPopupApplet",
                new EventDelegate(ComponentPopupClosed),
                selectedValue);
            return loRes;
        }

        public Result ComponentPopupClosed(params object[] val)
        {
            Result loRes = Result.Success;
            if (val != null && val.Length > 0)
            {
                loRes = loRes + SetControlValueContaining(VContext.SourceID, val[1]);
            }
            return loRes;
        }

        #endregion

        #region Private Methods

        private Result EnableMeterCheckbox()
        {
            // Re-enables the whole-meter option only when none of the register, component and
            // child-component options is ticked; it never disables it. For example, with only the
            // register box still ticked, deselecting the component leaves the whole-meter box
            // disabled.
            Result loRes = Result.Success;
            bool bEnable = true;
            bool bInstallRegisterChecked = GetControlValContaining<bool>("chkInstallRegister");
            if (bInstallRegisterChecked)
            {
                bEnable = false;
            }
            bool bInstallComponentChecked = GetControlValContaining<bool>("chkInstallComponent");
            if (bInstallComponentChecked)
            {
                bEnable = false;
            }
            bool bInstallChildComponentChecked = GetControlValContaining<bool>("chkInstallChildComp");
            if (bInstallChildComponentChecked)
            {
                bEnable = false;
            }
            if (bEnable)
                loRes = loRes + SetControlAttributeContaining("chkInstallMeter", "enabled", "True");
            return loRes;
        }

        /// <summary>
        /// Display a message
        /// </summary>
        /// <param name="p_strMsgID">the message id</param>
        /// <param name="p_strControlID">the control id where the message is to be displayed</param>
        /// <remarks>
        /// if control id is empty the message is going to be displayed in message box
        /// </remarks>
        /// <returns>object of type Welririx.Core.Result</returns>
        private Result DisplayMessage(string p_strMsgID, string p_strControlID)
        {
            // Loads the localized text for the message ID. An empty control ID shows a message
            // box; otherwise the text becomes a validation message on that control. It returns
            // success after showing the message, so validation helpers that call it stay
            // successful while reporting invalid input.
            Result loRes = Result.Success;

            string m_strErrorMsg = NullDefault.StringDefault;
            loRes = loRes + Welririx.Core.ServerApplication.Strings.LoadLocalString(ref m_strErrorMsg, this, p_strMsgID);

            if (loRes.IsSuccess)
            {
                if (p_strControlID.Equals(NullDefault.StringDefault))
                {
                    loRes = loRes + OpenMessageBox(m_strErrorMsg, CmdShowMessageBox.MessageBoxType.Ok);
                }
                else
                {
                    loRes = loRes + Page.AddCommand(new CmdSetValidationMsg(p_strControlID, m_strErrorMsg));
                }
                if (!loRes.IsSuccess)
                {
                    loRes = loRes + new Result(
                        this,
                        ResultCodesApplet.FAILOperation,
                        ResultSeverity.Error,
                        "DisplayMessage() failed.");
                }
            }
            else
            {
                loRes = loRes + new Result(
                    this,
                    ResultCodesApplet.UNABLEToReadResource,
                    ResultSeverity.Error,
                    "Unable to read resource file in DisplayMessage().");
            }

            return (loRes);

        }

        /// <summary>
        /// Method for calling SP to exchange Removable Asset and Installable Asset
        /// </summary>
        /// <returns>object of type Welririx.Core.Result</returns>

        private Result ExchangeAsset()
        {
            // Builds a fresh installable meter, loaded from its stored record and filled with the
            // form's exchange values. It copies the form's expiry values onto the bound removable
            // meter, then calls that meter's ExchangeAsset with both readings and the fresh
            // installable meter. A null from NewComponent is reported as NOMEMORYAllocation, and
            // missing readings as NULLCompList.
            Result loRes = Result.Success;
            ISewerMeter m_objInstallableSewerMeter = NewComponent(m_SEWERMETERMoniker, CurrentUser) as ISewerMeter;

            if (m_objInstallableSewerMeter != null)
            {
                loRes += LoadInstallableAssetByAssetKey(m_objInstallableSewerMeter);
                if (loRes.IsSuccess)
                {
                    IMeterReading m_objRemovableMeterReading = CompList.GetByID(m_REMOVABLEASSETMETERREADING) as IMeterReading;
                    IMeterReading m_objInstallableMeterReading = CompList.GetByID(m_INSTALLABLEASSETMETERREADING) as IMeterReading;

                    if ((m_objRemovableMeterReading != null) && (m_objInstallableMeterReading != null))
                    {
                        if (loRes.IsSuccess)
                        {
                            ISewerMeter m_objRemovableSewerMeter = CompList.GetByID(m_BIND_REMOVABLEMETER) as ISewerMeter;

                            if (m_objRemovableSewerMeter != null)
                            {
                                loRes = loRes + GetExpireValuesFromControls(m_objRemovableSewerMeter);

                                if (loRes.IsSuccess)
                                {
                                    loRes += m_objRemovableSewerMeter.ExchangeAsset(m_objRemovableMeterReading, m_objInstallableMeterReading, m_objInstallableSewerMeter);
                                }
                            }
                        }
                    }
                    else
                    {
                        loRes = loRes + new Result(
                            this,
                            ResultCodesApplet.NULLCompList,
                            ResultSeverity.Error,
                            "Failed while reading from Complist in ExchangeAsset().");
                    }
                }
            }
            else
            {
                loRes = loRes + new Result(
                    this,
                    ResultCodesApplet.NOMEMORYAllocation,
                    ResultSeverity.Error,
                    "Unable to allocate Sewer Meter object in ExchangeAsset().");
            }

            return (loRes); 
        }

        private Result LoadInstallableAssetByAssetKey(ISewerMeter p_objInstallableSewerMeter)
        {
            // Loads the meter by the installable asset's key, which ValidateInstallableAssetUnitId
            // filled. It then copies the installed date, service status code and location
            // information from the bound installable meter. The bound meter holds what the user
            // entered on the form, while the fresh one holds stored data; the copy merges the two.
            // No data becomes a NODATAFound error, and a failed load a FAILEDLoad error.
            Result loRes = Result.Success;
            IAsset m_objInstallableAsset = CompList.GetByID(m_INSTALLABLEASSET) as IAsset;

            if (m_objInstallableAsset != null)
            {
                p_objInstallableSewerMeter.AssetKey = m_objInstallableAsset.AssetKey;
                loRes +=  p_objInstallableSewerMeter.LoadByKey();
                // Process the retured results.
                if (loRes.IsSuccess)
                {
                    if (!loRes.IsNoDataFound)
                    {
                        ISewerMeter m_objBindedInstallableSewerMeter = CompList.GetByID(m_BIND_INSTALLABLEMETER) as ISewerMeter;

                        if (m_objBindedInstallableSewerMeter != null)
                        {
                            p_objInstallableSewerMeter.InstalledDate = m_objBindedInstallableSewerMeter.InstalledDate;
                            p_objInstallableSewerMeter.ServiceStatus.Code = m_objBindedInstallableSewerMeter.ServiceStatus.Code;
                            p_objInstallableSewerMeter.LocationBasedInformationForNewMeter = m_objBindedInstallableSewerMeter.LocationBasedInformationForNewMeter;
                        }
                        else
                        {
                            loRes = loRes + new Result(
                                this,
                                (long)ResultCodesApplet.NULLCompList,
                                ResultSeverity.Error,
                                "Failed to get Sewer Meter object's reference from Complist in LoadInstallableAssetByAssetKey().");
                        }
                    }
                    else
                    {
                        loRes = loRes + new Result(
                            this,
                            (long)ResultCodesApplet.NODATAFound,
                            ResultSeverity.Error,
                            "No data found against" + m_objInstallableAsset.AssetKey + " in LoadInstallableAssetByAssetKey().");
                    }
                }
                else
                {
                    loRes = loRes + new Result(
                        this,
                        (long)ResultCodesApplet.FAILEDLoad,
                        ResultSeverity.Error,
                        "Failed while loading Sewer Meter object in LoadInstallableAssetByAssetKey().");
                }
            }
            else
            {
                loRes = loRes + new Result(
                    this,
                    ResultCodesApplet.NULLCompList,
                    ResultSeverity.Error,
                    "Failed to get Asset object's reference from Complist in LoadInstallableAssetByAssetKey().");
            }
            return (loRes);

        }

        /// <summary>
        /// Get Control value from the given controlId
        /// </summary>
        /// <param name="p_strControlName">controlname</param>
        /// <param name="p_bControlValue">returned control value</param>
        /// <returns>object of type Welririx.Core.Result</returns>
        private Result GetFormControlValue(string p_strControlName, ref bool p_bControlValue)
        {
            // Reads a value by decorated name. Empty text leaves the caller's value unchanged, and
            // non-empty text goes through Converter.StringToBoolean. Unlike the other overloads, a
            // missing value has no edit-box fallback and is reported as NOCONTROLFound.
            Result loRes = Result.Success;

            object oControlValue = GetControlValue(GetDecoratedName(p_strControlName));

            if (oControlValue != null)
            {
                if ((Converter.CastToString(oControlValue)).Length > 0)
                {
                    p_bControlValue = Converter.StringToBoolean(Converter.CastToString(oControlValue));
                }
            }
            else
            {
                loRes = loRes + new Result(
                    this,
                    ResultCodesApplet.NOCONTROLFound,
                    ResultSeverity.Error,
                    "GetFormControlValue:- Unable to get " + p_strControlName + " control value in GetFormControlValue.");
            }

            return (loRes);
        }

        /// <summary>
        /// Get Control value from the given controlId
        /// </summary>
        /// <param name="p_strControlName">control name</param>
        /// <param name="p_dbControlValue">returned control value</param>
        /// <returns>object of type Welririx.Core.Result</returns>
        /// 
        private Result GetFormControlValue(string p_strControlName, ref double p_dbControlValue)
        {
            // Reads a value by decorated name. Empty text leaves the caller's value, often
            // NullDefault.DoubleDefault, unchanged. A missing value falls back to the Text of an
            // EditBox with that name before being reported as NOCONTROLFound.
            Result loRes = Result.Success;

            object oControlValue = GetControlValue(GetDecoratedName(p_strControlName));

            if (oControlValue != null)
            {
                if ((Converter.CastToString(oControlValue)).Length > 0)
                {
                    p_dbControlValue = Converter.CastToDouble(oControlValue);
                }
            }
            else
            {
                EditBox ebControlVal = FindControl(GetDecoratedName(p_strControlName)) as EditBox;
                if (ebControlVal != null)
                {
                    p_dbControlValue = Converter.CastToDouble(ebControlVal.Text);
                }
                else
                {
                    loRes = loRes + new Result(
                        this,
                        ResultCodesApplet.NOCONTROLFound,
                        ResultSeverity.Error,
                        "GetFormControlValue:- Unable to get " + p_strControlName + " control value in GetFormControlValue.");
                }
            }

            return (loRes);
        }

        /// <summary>
        /// Get Control value from the given controlId
        /// </summary>
        /// <param name="p_strControlName">name of the control</param>
        /// <param name="p_strControlValue">returned control value</param>
        /// <returns>object of type Welririx.Core.Result</returns>
        private Result GetFormControlValue(string p_strControlName, ref string p_strControlValue)
        {
            Result loRes = Result.Success;

            // Unlike the other overloads, the value is read with GetControlValueContaining and the
            // plain name, while the fallback uses FindControl with the decorated name. Empty text
            // leaves the caller's default in place.
            object oControlValue = GetControlValueContaining(p_strControlName);

            if (oControlValue != null)
            {
                if ((Converter.CastToString(oControlValue)).Length > 0)
                {
                    p_strControlValue = Converter.CastToString(oControlValue);
                }
            }
            else
            {
                EditBox ebControlVal = FindControl(GetDecoratedName(p_strControlName)) as EditBox;
                if (ebControlVal != null)
                {
                    p_strControlValue = (ebControlVal.Text);
                }
                else
                {
                    loRes = loRes + new Result(
                        this,
                        ResultCodesApplet.NOCONTROLFound,
                        ResultSeverity.Error,
                        "GetFormControlValue:- Unable to get " + p_strControlName + " control value in GetFormControlValue().");
                }
            }

            return (loRes);
        }

        /// <summary>
        /// Get Control value from the given controlId
        /// </summary>
        /// <param name="p_strControlName">name of the control</param>
        /// <param name="p_dtControlValue">returned control value</param>
        /// <returns>object of type Welririx.Core.Result</returns>
        private Result GetFormControlValue(string p_strControlName, ref DateTime p_dtControlValue)
        {
            Result loRes = Result.Success;

            // Converts with Convert.ToDateTime, either from the control value or from the fallback
            // EditBox text. Empty text leaves the caller's default, which callers set to
            // NullDefault.DateTimeDefault.
            object oControlValue = GetControlValue(GetDecoratedName(p_strControlName));

            if (oControlValue != null)
            {
                if ((Converter.CastToString(oControlValue)).Length > 0)
                {
                    p_dtControlValue = Convert.ToDateTime(oControlValue);
                }
            }
            else
            {
                EditBox ebControlVal = FindControl(GetDecoratedName(p_strControlName)) as EditBox;
                if (ebControlVal != null)
                {
                    p_dtControlValue = Convert.ToDateTime(ebControlVal.Text);
                }
                else
                {
                    loRes = loRes + new Result(
                        this,
                        ResultCodesApplet.NOCONTROLFound,
                        ResultSeverity.Error,
                        "GetFormControlValue:- Unable to get " + p_strControlName + " control value. in GetFormControlValue().");
                }
            }

            return (loRes);
        }

        /// <summary>
        /// clear asset information from the form
        /// </summary>
        /// <returns>object of type Welririx.Core.Result</returns>
        private Result ClearAssetInformation()
        {
            // Clears the removed meter's installed date, position and address. It unticks the
            // expiry box and resets the expiry boxes to disabled, optional and empty.
            Result loRes = Result.Success;

            /*Clear Position, Installed Date and Meter Address*/
            loRes = loRes + SetControlValueContaining(m_InstalledDate, NullDefault.StringDefault);
            loRes = loRes + SetControlValueContaining(m_RemovableAssetPosition, NullDefault.StringDefault);
            loRes = loRes + SetControlValueContaining(m_RemovableAssetAddress, NullDefault.StringDefault);

            // Clear the Expire values.            
            loRes = loRes + SetControlAttribute(m_EXPIREASSETCheckBox, "checked", false);
            loRes = loRes + SetExpireAssetControlValues(false, NullDefault.StringDefault, NullDefault.DateTimeDefault);

            return (loRes);

        }

        /// <summary>
        /// Clean up all control values
        /// </summary>
        private Result ClearControlValues(bool p_bClear)
        {
            // Resets both readings to "0" and clears the zero-reading boxes, notes, both IDs and
            // the removed meter's details. It clears the bound removable meter, the removable
            // asset and the bound installable meter so their old values are not bound back. With
            // p_bClear true it also empties the exchange date, source, reader codes, reasons and
            // statuses, reapplies SetInitialValues and blanks both remembered IDs. With false
            // those values carry over. The removed grid and removed register and component boxes
            // are emptied either way.
            Result loRes = Result.Success;

            #region Clear Control Values
            // install
            loRes = loRes + SetControlValueContaining(m_InstallableAssetId, NullDefault.StringDefault);
            loRes = loRes + SetControlValueContaining(m_InstallableAssetReading, "0");
            loRes = loRes + SetControlAttribute(m_InstallableAssetZeroReading, "checked", false);
            loRes = loRes + SetControlValueContaining("ebInstallableAssetFieldNotes", NullDefault.StringDefault);
            loRes = loRes + SetControlValueContaining(m_InstalledDate, NullDefault.StringDefault);

            // remove
            loRes = loRes + SetControlValueContaining(m_RemovableAssetId, NullDefault.StringDefault);
            loRes = loRes + SetControlValueContaining(m_RemovableAssetReading, "0");
            loRes = loRes + SetControlValueContaining(m_RemovableAssetPosition, NullDefault.StringDefault);
            loRes = loRes + SetControlValueContaining(m_RemovableAssetAddress, NullDefault.StringDefault);
            loRes = loRes + SetControlAttribute(m_RemovableAssetZeroReading, "checked", false);
            loRes = loRes + SetControlValueContaining("ebRemovableAssetFieldNotes", NullDefault.StringDefault);
            loRes = loRes + SetControlAttribute("chkRemovableAssetEstimated", "checked", false);
            loRes = loRes + SetControlAttribute("chkRemovableAssetReadyToBill", "checked", false);
            
            if (loRes.IsSuccess)
            {
                loRes = loRes + SetControlAttribute(m_EXPIREASSETCheckBox, "checked", false);
                ISewerMeter m_objBindedSewerMeter = CompList.GetByID(m_BIND_REMOVABLEMETER) as ISewerMeter;
                if (m_objBindedSewerMeter != null)
                {
                    loRes = loRes + m_objBindedSewerMeter.Clear();
                }

                IAsset m_objSelectedAsset = CompList.GetByID(m_REMOVABLEASSET) as IAsset;
                if (m_objSelectedAsset != null)
                {
                    loRes = loRes + m_objSelectedAsset.Clear();
                }

                ISewerMeter m_objInstallableMeter = CompList.GetById<ISewerMeter>(m_BIND_INSTALLABLEMETER);
                loRes = loRes + m_objInstallableMeter.Clear();
            }

            // Runs even when the steps above failed, since it sits outside the IsSuccess block.
            loRes = loRes + ResetExchangeOptions();

            if (p_bClear)
            {
                // exchange options & properties
                loRes = loRes + SetControlValueContaining(m_ExchangeDate, NullDefault.StringDefault);
                loRes = loRes + SetControlValueContaining("ebReadingSource", NullDefault.StringDefault);
                loRes = loRes + SetControlValueContaining("ebInstallableAssetReaderCode", NullDefault.StringDefault);
                loRes = loRes + SetControlValueContaining("ebInstallableAssetReason", NullDefault.StringDefault);
                loRes = loRes + SetControlValueContaining("ebRemovableAssetReaderCode", NullDefault.StringDefault);
                loRes = loRes + SetControlValueContaining(m_RemovableAssetServiceStatus, NullDefault.StringDefault);
                loRes = loRes + SetControlValueContaining("ebRemovableAssetReason", NullDefault.StringDefault);
                loRes = loRes + SetControlValueContaining(m_InstallableAssetServiceStatus, NullDefault.StringDefault);
                // Restores the default exchange date (now) and read-by employee after the bound
                // components were cleared above.
                loRes = loRes + SetInitialValues();

                SaveStateValue(m_SVSelectedRemovableAssetId, NullDefault.StringDefault);
                SaveStateValue(m_SVSelectedInstallableAssetId, NullDefault.StringDefault);
                this.PerformToWindow = true;
            }
            
            /*Removing data in child components grid*/
            string removedMeterChildGridName = GetDecoratedName("gRemovedComponents");
            if (removedMeterChildGridName != null)
            {
                GridState loRemovedMeterChildGrid = (GridState)GetControlValue(removedMeterChildGridName);
                if (loRemovedMeterChildGrid != null)
                {
                    loRemovedMeterChildGrid.ClearData();
                }
            }

            #endregion Clear Control Values

            /*Clear LowRegister in Content Panel.*/
            string removedMeterLowRegName = GetDecoratedName("ACRemovedLowReg_SearchEdit_ebID");
            loRes = loRes + SetControlValueContaining(removedMeterLowRegName, NullDefault.StringDefault);

            /*Clear MeterComponent in Content Panel.*/
            string removalbeMeterCompName = GetDecoratedName("ACRemovedMeterComp_SearchEdit_ebID");
            loRes = loRes + SetControlValueContaining(removalbeMeterCompName, NullDefault.StringDefault);



            return loRes;

        }

        /// <summary>
        /// Reset values in the exchange options
        /// </summary>
        private Result ResetExchangeOptions()
        {
            // Handles each of the four options the same way. A ticked box is only unticked. An
            // unticked box has its input cleared or, for child components, the default view
            // restored. Every box is then disabled until an asset selection enables it again.
            Result loRes = Result.Success;

            if (GetControlValContaining<bool>("chkInstallMeter"))
            {
                loRes = loRes + SetControlAttributeContaining("chkInstallMeter", "checked", "False");
            }
            else
            {
                loRes = loRes + SetControlValueContaining(m_InstallableAssetId, NullDefault.StringDefault);
            }
            loRes = loRes + SetControlAttributeContaining("chkInstallMeter", "enabled", "False");

            if (GetControlValContaining<bool>("chkInstallComponent"))
            {
                loRes = loRes + SetControlAttributeContaining("chkInstallComponent", "checked", "False");
            }
            else
            {
                string strInstalledComponentId = GetDecoratedName("ACInstalledMeterComp_SearchEdit_ebID");
                loRes = loRes + SetControlValueContaining(strInstalledComponentId, NullDefault.StringDefault);
            }
            loRes = loRes + SetControlAttributeContaining("chkInstallComponent", "enabled", "False");

            if (GetControlValContaining<bool>("chkInstallChildComp"))
            {
                loRes = loRes + SetControlAttributeContaining("chkInstallChildComp", "checked", "False");
            }
            else
            {
                loRes = loRes + SwapView("uccExchangeComponents", PagePath + _InstalledChildComponents);
            }
            loRes = loRes + SetControlAttributeContaining("chkInstallChildComp", "enabled", "False");

            if (GetControlValContaining<bool>("chkInstallRegister"))
            {
                loRes = loRes + SetControlAttributeContaining("chkInstallRegister", "checked", "False");
            }
            else
            {
                string strInstalledRegisterId = GetDecoratedName("ACInstalledLowReg_SearchEdit_ebID");
                loRes = loRes + SetControlValueContaining(strInstalledRegisterId, NullDefault.StringDefault);
            }
            loRes = loRes + SetControlAttributeContaining("chkInstallRegister", "enabled", "False");

            return loRes;
        }

        /// <summary>
        /// Gets all the controls by their ID and sets the bind properties
        /// </summary>
        private Result GetControlsAndSetBindProperty()
        {
            // Each bind path is a CompList id from SetDefaultValues followed by a property path.
            // ebExchangeDate is bound to the installable meter's InstalledDate, and
            // ebInstalledDate to the removable meter's; ValidateExchangeDate compares the two. A
            // control that is not found adds NOCONTROLFound, but the remaining bindings still run.
            Result loRes = Result.Success;
            string m_strBindProperty = NullDefault.StringDefault;

            m_strBindProperty = "BindedInstallableSewerMeter.InstalledDate";
            loRes += SetBindPropertyForEditBox(m_ExchangeDate, m_strBindProperty, m_SEWERMETERMoniker);

            m_strBindProperty = "BindedInstallableSewerMeter.ServiceStatus.Code";
            loRes += SetBindPropertyForEditBox(m_InstallableAssetServiceStatus, m_strBindProperty, m_SEWERMETERMoniker);

            m_strBindProperty = "InstallableMeterReading.ReadBy.EmployeeID";
            loRes += SetBindPropertyForEditBox("ebExchangedBy", m_strBindProperty, m_METERREADINGMoniker);

            m_strBindProperty = "InstallableMeterReading.Source.Code";
            loRes += SetBindPropertyForEditBox("ebReadingSource", m_strBindProperty, m_METERREADINGMoniker);

            m_strBindProperty = "InstallableMeterReading.Reading";
            loRes += SetBindPropertyForEditBox(m_InstallableAssetReading, m_strBindProperty, m_METERREADINGMoniker);

            m_strBindProperty = "InstallableMeterReading.ReaderCode.Code";
            loRes += SetBindPropertyForEditBox("ebInstallableAssetReaderCode", m_strBindProperty, m_METERREADINGMoniker);

            m_strBindProperty = "InstallableMeterReading.Reason.Code";
            loRes += SetBindPropertyForEditBox("ebInstallableAssetReason", m_strBindProperty, m_METERREADINGMoniker);

            m_strBindProperty = "InstallableMeterReading.FieldNotes";
            loRes += SetBindPropertyForEditBox("ebInstallableAssetFieldNotes", m_strBindProperty, m_METERREADINGMoniker);

            m_strBindProperty = "InstallableAsset.ID";
            loRes += SetBindPropertyForEditBox(m_InstallableAssetId, m_strBindProperty, m_ASSETMoniker);

            m_strBindProperty = "RemovableAsset.ID";
            loRes += SetBindPropertyForEditBox(m_RemovableAssetId, m_strBindProperty, m_ASSETMoniker);

            m_strBindProperty = "RemovableMeterReading.Reading";
            loRes += SetBindPropertyForEditBox(m_RemovableAssetReading, m_strBindProperty, m_METERREADINGMoniker);

            m_strBindProperty = "RemovableMeterReading.ReaderCode.Code";
            loRes += SetBindPropertyForEditBox("ebRemovableAssetReaderCode", m_strBindProperty, m_METERREADINGMoniker);

            m_strBindProperty = "RemovableMeterReading.Reason.Code";
            loRes += SetBindPropertyForEditBox("ebRemovableAssetReason", m_strBindProperty, m_METERREADINGMoniker);

            m_strBindProperty = "RemovableMeterReading.FieldNotes";
            loRes += SetBindPropertyForEditBox("ebRemovableAssetFieldNotes", m_strBindProperty, m_METERREADINGMoniker);

            m_strBindProperty = "RemovableMeterReading.IsEstimate";
            loRes += SetBindPropertyForCheckBox("chkRemovableAssetEstimated", m_strBindProperty, m_METERREADINGMoniker);

            m_strBindProperty = "RemovableMeterReading.IsReadyToBill";
            loRes += SetBindPropertyForCheckBox("chkRemovableAssetReadyToBill", m_strBindProperty, m_METERREADINGMoniker);

            m_strBindProperty = "BindedRemovableSewerMeter.ServiceStatus.Code";
            loRes += SetBindPropertyForEditBox(m_RemovableAssetServiceStatus, m_strBindProperty, m_SEWERMETERMoniker);

            m_strBindProperty = "BindedRemovableSewerMeter.InstalledDate";
            loRes += SetBindPropertyForEditBox(m_InstalledDate, m_strBindProperty, m_SEWERMETERMoniker);

            m_strBindProperty = "BindedRemovableSewerMeter.Position";
            loRes += SetBindPropertyForEditBox(m_RemovableAssetPosition, m_strBindProperty, m_SEWERMETERMoniker);

            return loRes;
        }

        /// <summary>
        /// Sets the bind properties for an edit box
        /// </summary>
        /// <param name="p_strControlId">control id</param>
        /// <param name="p_strBindProperty">bind property</param>
        /// <param name="p_strMoniker">moniker</param>
        /// <returns>object of type Welririx.Core.Result</returns>
        private Result SetBindPropertyForEditBox(string p_strControlId, string p_strBindProperty, string p_strMoniker)
        {
            Result loRes = Result.Success;

            // Looks the control up by its plain id, not the decorated name used elsewhere. The
            // check-box version below works the same way.
            EditBox cLocalEditBox = this.FindControl(p_strControlId) as EditBox;

            if (cLocalEditBox != null)
            {
                cLocalEditBox.Bind = p_strBindProperty;
                cLocalEditBox.Moniker = p_strMoniker;
            }
            else
            {
                loRes = loRes + new Result(
                    this,
                    ResultCodesApplet.NOCONTROLFound,
                    ResultSeverity.Error,
                    p_strControlId + " Control not found in SetBindPropertyForEditBox().");
            }

            return (loRes);

        }

        /// <summary>
        /// Sets the bind properties for a check box
        /// </summary>
        /// <param name="p_strControlId">control id</param>
        /// <param name="p_strBindProperty">bind property</param>
        /// <param name="p_strMoniker">moniker</param>
        /// <returns>object of type Welririx.Core.Result</returns>
        private Result SetBindPropertyForCheckBox(string p_strControlId, string p_strBindProperty, string p_strMoniker)
        {
            Result loRes = Result.Success;

            CheckBox cLocalCheckBox = this.FindControl(p_strControlId) as CheckBox;

            if (cLocalCheckBox != null)
            {
                cLocalCheckBox.Bind = p_strBindProperty;
                cLocalCheckBox.Moniker = p_strMoniker;
            }
            else
            {
                loRes = loRes + new Result(
                    this,
                    ResultCodesApplet.NOCONTROLFound,
                    ResultSeverity.Error,
                    p_strControlId + " Control not found in SetBindPropertyForCheckBox.");
            }
            return (loRes);

        }

        /// <summary>
        /// Set initial values to form controls
        /// </summary>

        private Result SetInitialValues()
        {
            // Defaults the exchange date to now through the bound installable meter, and the
            // installable reading's reader to the current user's employee ID. Each missing
            // component adds its own error Result.
            Result loRes = Result.Success;
            ISewerMeter m_objBindedInstallableSewerMeter = CompList.GetByID(m_BIND_INSTALLABLEMETER) as ISewerMeter;
            if (m_objBindedInstallableSewerMeter != null)
            {
                m_objBindedInstallableSewerMeter.InstalledDate = System.DateTime.Now;
            }
            else
            {
                loRes = loRes + new Result(
                    this,
                    ResultCodesApplet.NULLCompList,
                    ResultSeverity.Error,
                    "NULL SewerMeter object in CompList() in SetInitialValues.");
            }

            IMeterReading m_objInstallableMeterReading = CompList.GetByID(m_INSTALLABLEASSETMETERREADING) as IMeterReading;
            if (m_objInstallableMeterReading != null)
            {
                m_objInstallableMeterReading.ReadBy.EmployeeID = CurrentUser.Employee.EmployeeID;
            }
            else
            {
                loRes = loRes + new Result(
                    this,
                    ResultCodesApplet.NULLCompList,
                    ResultSeverity.Error,
                    "NULL MeterReading object in CompList() in SetInitialValues.");
            }
            return (loRes);
        }

        /// <summary>
        /// To get the installed/uninstalled status of the selected removable unit id
        /// </summary>
        /// <returns>object of type Welririx.Core.Result</returns>
        private Result SetRemovableAssetInformation(int p_iAssetKey)
        {
            // Reloads the bound removable meter by key and shows its address, position and
            // installed date. The service status is saved before Clear and restored after the
            // load, because its box is bound to this meter and holds the user's entry. Options are
            // enabled for the parts the meter has, and a missing register or component triggers
            // the matching deselect so no old input remains. The whole-meter option is then
            // enabled and the removed child grid rebuilt.
            Result loRes = Result.Success;
            ISewerMeter m_objBindedRemovableSewerMeter = CompList.GetByID(m_BIND_REMOVABLEMETER) as ISewerMeter;

            if (m_objBindedRemovableSewerMeter != null)
            {
                string savedRemovableAssetServiceStatus = m_objBindedRemovableSewerMeter.ServiceStatus.Code;
                loRes = loRes + m_objBindedRemovableSewerMeter.Clear();
                if (loRes.IsSuccess)
                {
                    m_objBindedRemovableSewerMeter.AssetKey = p_iAssetKey;
                    loRes = loRes + m_objBindedRemovableSewerMeter.LoadByKey();
                    if (loRes.IsSuccess)
                    {
                        if (!loRes.IsNoDataFound)
                        {
                            // Load address as string.
                            string tempAddress = NullDefault.StringDefault;
                            loRes = loRes + m_objBindedRemovableSewerMeter.Address.AsString(ref tempAddress);
                            loRes = loRes + SetControlValue(m_RemovableAssetAddress, tempAddress);
                            loRes = loRes + SetControlValue(m_RemovableAssetPosition, m_objBindedRemovableSewerMeter.Position);
                            loRes = loRes + SetControlValue(m_InstalledDate, m_objBindedRemovableSewerMeter.InstalledDate);
                            m_objBindedRemovableSewerMeter.ServiceStatus.Code = savedRemovableAssetServiceStatus;
                            //Enable/Disable components/registers
                            if (m_objBindedRemovableSewerMeter.LowRegister.AssetKey > 1)
                            {
                                SetControlAttributeContaining("chkInstallRegister", "enabled", "True");
                            }
                            else
                            {
                                SetControlAttributeContaining("chkInstallRegister", "enabled", "False");
                                //to remove any Register selected in Content Panel pass.
                                loRes = loRes + OnSingleRegisterDeselected();
                            }

                            if (m_objBindedRemovableSewerMeter.MeterComponent.AssetKey > 1)
                            {
                                SetControlAttribute("chkInstallComponent", "enabled", "True");
                            }
                            else
                            {
                                SetControlAttribute("chkInstallComponent", "enabled", "False");
                                // to remove Component selected in Content Panel pass.
                                loRes = loRes + OnMeterComponentDeselected();
                            }

                            loRes = loRes + SetControlAttributeContaining("chkInstallMeter", "enabled", "True");
                            loRes = loRes + LoadRemovedMeterChildComponentsGrid();
                            loRes = loRes + ToChildApplets();

                        }
                        else
                        {
                            loRes = loRes + new Result(
                                this,
                                ResultCodesApplet.NODATAFound,
                                ResultSeverity.Error,
                                "No data found against Asset Key" + m_objBindedRemovableSewerMeter.AssetKey + " in SetRemovableAssetInformation().");
                        }
                    }
                    else
                    {
                        loRes = loRes + new Result(
                            this,
                            ResultCodesApplet.FAILEDLoad,
                            ResultSeverity.Error,
                            "Failed while loading Sewer Meter object in SetRemovableAssetInformation()");

                    }
                }
            }
            else
            {
                loRes = loRes + new Result(
                    this,
                    ResultCodesApplet.NOMEMORYAllocation,
                    ResultSeverity.Error,
                    "Failed to get Sewer Meter object's reference from Complist in SetRemovableAssetInformation().");
            }

            return (loRes);

        }

        /// <summary>
        /// Validate the Exchange date
        /// </summary>
        /// <param name="p_bValidExchangeDate"></param>
        /// <returns>object of type Welririx.Core.Result</returns>
        private Result ValidateExchangeDate(out bool p_bValidExchangeDate)
        {

            // The exchange date, taken from the installable bound meter, must be strictly later
            // than the removed meter's installed date read from ebInstalledDate. Equal or earlier
            // values show "InvalidExchangedate" on the exchange date box. The flag stays false if
            // the read fails or the installable bound meter is missing.
            Result loRes = Result.Success;

            bool m_bValidExchangeDate = false;
            ISewerMeter m_objBindedInstallableSewerMeter = CompList.GetByID(m_BIND_INSTALLABLEMETER) as ISewerMeter;

            if (m_objBindedInstallableSewerMeter != null)
            {
                DateTime dtExchangeDate = m_objBindedInstallableSewerMeter.InstalledDate;
                DateTime dtDateOfExchangeRecord = NullDefault.DateTimeDefault;
                loRes = loRes + GetFormControlValue(m_InstalledDate, ref dtDateOfExchangeRecord);

                if (loRes.IsSuccess)
                {
                    // A result of 1 means the exchange date is later; 0 for the same moment, or a
                    // negative value, fails the check.
                    int iResult = dtExchangeDate.CompareTo(dtDateOfExchangeRecord);
                    if (iResult == 1)
                    {
                        m_bValidExchangeDate = true;
                    }
                    else
                    {
                        loRes = loRes + DisplayMessage("InvalidExchangedate", m_ExchangeDate);
                    }
                }
            }
            else
            {

                loRes = loRes + new Result(
                    this,
                    (long)ResultCodesApplet.NULLCompList,
                    ResultSeverity.Error,
                    "Failed to get Sewer Meter object's reference from Complist in ValidateExchangeDate().");
            }

            p_bValidExchangeDate = m_bValidExchangeDate;
            return (loRes); 

        }

        /// <summary>
        /// Loads the installable asset by its ID, with the asset type set to m_AssetType. It is
        /// accepted only if it exists, has an AddressKey of 1 or less, and is not expired as of the
        /// exchange date. Each failure shows its message on the installable ID box and returns
        /// success with a false flag.
        /// </summary>
        private Result ValidateInstallableAssetUnitId(out bool p_bValidInstallableAssetUnitId)
        {
            Result loRes = Result.Success;


            bool m_bValidInstallableAssetUnitId = false;
            IAsset m_objInstallableUnit = CompList.GetByID(m_INSTALLABLEASSET) as IAsset;

            if (m_objInstallableUnit != null)
            {
                m_objInstallableUnit.AssetType.AssetType = m_AssetType;
                loRes = loRes + m_objInstallableUnit.LoadAssetByIDandType();
                if (loRes.IsSuccess)
                {
                    if (!loRes.IsNoDataFound)
                    {
                        if (m_objInstallableUnit.Address.AddressKey <= 1)
                        {
                                DateTime dtExchangeDate = NullDefault.DateTimeDefault;
                                loRes = loRes + GetFormControlValue(m_ExchangeDate, ref dtExchangeDate);
                                // The asset passes when its expire date is after the exchange date
                                // or unset. An expiry on the exchange date itself or before it
                                // shows "ExpiredAsset".
                                if (m_objInstallableUnit.ExpireDate > dtExchangeDate || (m_objInstallableUnit.ExpireDate == NullDefault.DateTimeDefault))
                                {
                                    m_bValidInstallableAssetUnitId = true;
                                }
                                else
                                {
                                    loRes = loRes + DisplayMessage("ExpiredAsset", m_InstallableAssetId);
                                }
                         }
                        else
                        {
                            loRes = loRes + DisplayMessage("InstalledAsset", m_InstallableAssetId);
                        }
                    }
                    else
                    {
                        loRes = loRes + DisplayMessage("InvalidAssetId", m_InstallableAssetId);
                    }
                }
            }
            else
            {
                loRes = loRes + new Result(
                    this,
                    (long)ResultCodesApplet.NULLCompList,
                    ResultSeverity.Error,
                    "Failed while loading from Complist in ValidateInstallableAssetUnitId().");
            }

            p_bValidInstallableAssetUnitId = m_bValidInstallableAssetUnitId;
            return (loRes);


        }

        private Result ValidateRemovableAssetUnitId(out bool p_bValidRemovableAssetUnitId)
        {
            // Loads the removable asset by ID and type. It is accepted only when it exists and has
            // an AddressKey above 1; otherwise "NotInstalled" or "InvalidAssetId" is shown on the
            // removable ID box.
            Result loRes = Result.Success;

            bool m_bValidRemovableAssetUnitId = false;
            IAsset m_objRemovableUnit = CompList.GetByID(m_REMOVABLEASSET) as IAsset;

            if (m_objRemovableUnit != null)
            {
                m_objRemovableUnit.AssetType.AssetType = m_AssetType;
                loRes = loRes + m_objRemovableUnit.LoadAssetByIDandType();
                if (loRes.IsSuccess)
                {
                    if (!loRes.IsNoDataFound)
                    {                        
                        if (m_objRemovableUnit.Address.AddressKey > 1)
                        {
                                m_bValidRemovableAssetUnitId = true;
                        }
                        else
                        {
                            loRes = loRes + DisplayMessage("NotInstalled", m_RemovableAssetId);
                        }                        
                    }
                    else
                    {
                        loRes = loRes + DisplayMessage("InvalidAssetId", m_RemovableAssetId);
                    }
                }
            }
            else
            {
                loRes = loRes + new Result(
                    this,
                    (long)ResultCodesApplet.NULLCompList,
                    ResultSeverity.Error,
                    "Failed while loading from Complist in ValidatesRemovableAssetUnitId().");
            }

            p_bValidRemovableAssetUnitId = m_bValidRemovableAssetUnitId;
            return (loRes);
        }

        /// <summary>
        /// To validate the values entered by the user.
        /// </summary>
        /// <param name="p_bValid"></param>
        /// <returns>object of type Welririx.Core.Result</returns>
        private Result ValidateUserInput(bool exchangingRegister, out bool p_bValid)
        {
            // ANDs the flags of the individual checks, each run only while the accumulated result
            // succeeds. Example: a valid exchange date but a zero reading with its box unticked
            // gives true & false. p_bValid is then false even though loRes stays successful. When
            // exchangingRegister is true, the installable-asset and expiry checks are skipped.
            // Expiry is checked only when the expire box is ticked.
            Result loRes = Result.Success;
            bool m_bAllSetUpForExchange = true;
            bool m_bTmpFlag = false;

            loRes = loRes + ValidateExchangeDate(out m_bTmpFlag);
            m_bAllSetUpForExchange = m_bAllSetUpForExchange & m_bTmpFlag;

            if (loRes.IsSuccess)
            {
                loRes = loRes + ValidateZeroReading(m_InstallableAssetReading, out m_bTmpFlag);
                m_bAllSetUpForExchange = m_bAllSetUpForExchange & m_bTmpFlag;
            }

            if (loRes.IsSuccess)
            {
                loRes = loRes + ValidateZeroReading(m_RemovableAssetReading, out m_bTmpFlag);
                m_bAllSetUpForExchange = m_bAllSetUpForExchange & m_bTmpFlag;
            }

            if (!exchangingRegister)
            {
                if (loRes.IsSuccess)
                {
                    loRes = loRes + ValidateInstallableAssetUnitId(out m_bTmpFlag);
                    m_bAllSetUpForExchange = m_bAllSetUpForExchange & m_bTmpFlag;
                }
                if (loRes.IsSuccess)
                {
                    bool bExpiredAsset = false;
                    loRes = loRes + GetFormControlValue(m_EXPIREASSETCheckBox, ref bExpiredAsset);
                    if (loRes.IsSuccess)
                    {
                        if (bExpiredAsset)
                        {
                            loRes = loRes + ValidateExpireDate(out m_bTmpFlag);
                            m_bAllSetUpForExchange = m_bAllSetUpForExchange & m_bTmpFlag;
                        }
                    }
                }
            }

            p_bValid = m_bAllSetUpForExchange;
            return (loRes);
        }

        /// <summary>
        /// Validate Expire Date
        /// </summary>
        /// <param name="bValid"></param>
        /// <returns></returns>
        private Result ValidateExpireDate(out bool bValid)
        {
            // Compares date parts only, so times of day are ignored. An expire date on the same
            // calendar day as the exchange date passes, and any earlier day shows
            // "InvalidExpireDate" on the expire date box.
            Result loRes = Result.Success;
            bValid = false;

            DateTime dtExpireDate = NullDefault.DateTimeDefault;
            DateTime dtExchangeDate = NullDefault.DateTimeDefault;

            loRes = loRes + GetFormControlValue(m_ExchangeDate, ref dtExchangeDate);
            loRes = loRes + GetFormControlValue(m_EXPIREDDATEEditBox, ref dtExpireDate);

            if (loRes.IsSuccess)
            {
                if (dtExpireDate.Date.CompareTo(dtExchangeDate.Date) >= 0)
                {
                    bValid = true;
                }
                else
                {
                    bValid = false;
                    loRes = loRes + DisplayMessage("InvalidExpireDate", m_EXPIREDDATEEditBox);
                }
            }

            return (loRes);
        }

        /// <summary>
        /// Validate Zero Reading
        /// </summary>
        /// <param name="p_strControlId"></param>
        /// <param name="p_bValidZeroReading"></param>
        /// <returns>object of type Welririx.Core.Result</returns>
        private Result ValidateZeroReading(string p_strControlId, out bool p_bValidZeroReading)
        {
            // Picks the zero-reading box and reading box by the reading id passed in; any id other
            // than the installable reading selects the removable pair. A reading is valid when it
            // is non-zero or when its zero box is ticked. A reading of 0 with the box unticked
            // fails with "InvalidZeroReading" on that reading box; 0 ticked passes, and 12.5
            // passes either way.
            Result loRes = Result.Success;
            double m_dblReading = NullDefault.DoubleDefault;
            bool m_bValid = false;
            bool m_bZeroCheckedValue = false;

            if (p_strControlId.Equals( m_InstallableAssetReading))
            {
                loRes = loRes + GetFormControlValue(m_InstallableAssetZeroReading, ref m_bZeroCheckedValue);
                loRes = loRes + GetFormControlValue(m_InstallableAssetReading, ref m_dblReading);
            }

            else
            {
                loRes = loRes + GetFormControlValue(m_RemovableAssetZeroReading, ref m_bZeroCheckedValue);
                loRes = loRes + GetFormControlValue(m_RemovableAssetReading, ref m_dblReading);
            }

            if (loRes.IsSuccess)
            {
                if (m_bZeroCheckedValue || m_dblReading != 0)
                {
                    m_bValid = true;
                }
                else
                {
                    loRes = loRes + DisplayMessage("InvalidZeroReading", p_strControlId);
                }
            }
            p_bValidZeroReading = m_bValid;
            return (loRes); 

        }


        /// <summary>
        /// Event when Expire Asset Checkbox is clicked
        /// </summary>
        /// <returns></returns>
        public Result OnCheckChangeExpireAsset()
        {


            // When the box is ticked, shows the removable asset's existing expiry if it has either
            // an expiring employee or a date. If it has neither, it defaults to the current user
            // and the exchange date. When unticked, the defaults stay empty, so the expiry boxes
            // are emptied, disabled and made optional.
            Result loRes = Result.Success;

            bool bExpiredAsset = NullDefault.BoolDefault;
            string sExpireBy = NullDefault.StringDefault;
            DateTime dExpireDate = NullDefault.DateTimeDefault;

            loRes = loRes + GetFormControlValue(m_EXPIREASSETCheckBox, ref bExpiredAsset);

            if (loRes.IsSuccess)
            {
                if (bExpiredAsset)
                {
                    // if the EMployeeId of the EMployee is empty and the ExpireDate is empty
                    // then show the Current User and the exchange date

                    IAsset m_objSelectedAsset = CompList.GetByID(m_REMOVABLEASSET) as IAsset;
                    if (m_objSelectedAsset != null)
                    {
                        if ((m_objSelectedAsset.ExpiredBy.EmployeeID.Trim().Equals(NullDefault.StringDefault)) &&
                        (m_objSelectedAsset.ExpireDate.CompareTo(NullDefault.DateTimeDefault) == 0))
                        {
                            sExpireBy = CurrentUser.Employee.EmployeeID;
                            loRes = loRes + GetFormControlValue(m_ExchangeDate, ref dExpireDate);
                        }
                        else
                        {
                            sExpireBy = m_objSelectedAsset.ExpiredBy.EmployeeID;
                            dExpireDate = m_objSelectedAsset.ExpireDate;
                        }

                    }
                    else
                    {
                        loRes = loRes + new Result(
                          this,
                          (long)ResultCodesApplet.NULLCompList,
                          ResultSeverity.Error,
                          "Unable to load Asset object from Complist in OnCheckChangeExpireAsset(). ");
                    }

                }
            }

            if (loRes.IsSuccess)
            {
                loRes = loRes + SetExpireAssetControlValues(bExpiredAsset, sExpireBy, dExpireDate);
            }

            return (loRes);
        }

        /// <summary>
        /// Event for Expire By Search button
        /// </summary>
        /// <returns></returns>
        public Result OnClickExpiredBy()
        {
            // Opens the employee search. OnCloseExpiredBy writes the selected key into the Expired
            // By box when a GridState comes back.
            Result loRes = Result.Success;
            string strText = NullDefault.StringDefault;
            loRes = loRes + GetFormControlValue(m_EXPIREDBYEditBox, ref strText);

            if (loRes.IsSuccess)
            {
                loRes = loRes + OpenGenericSearchWindow(new EventDelegate(OnCloseExpiredBy), true, true,
                    "Welririx.Resources.Employee", "Employee.EmployeeID");
            }
            return (loRes);
        }

        /// <summary>
        /// Callback from EMployee Search
        /// </summary>
        /// <param name="p_objEmployee"></param>
        /// <returns></returns>
        public Result OnCloseExpiredBy(params object[] p_objEmployee)
        {
            Result loRes = Result.Success;

            if ((p_objEmployee != null) && (p_objEmployee.Length > 0)
                && (p_objEmployee[0] is GridState))
            {
                loRes = loRes + SetControlValue(m_EXPIREDBYEditBox, (p_objEmployee[0] as GridState).SelectedKey);
            }
            return (loRes);
        }

        /// <summary>
        /// Getting the Values of the ExpireBy and ExpireDate from the Controls.
        /// </summary>
        /// <param name="m_objBindedRemovableSewerMeter"></param>
        /// <returns>object of type Welririx.Core.Result</returns>
        private Result GetExpireValuesFromControls(ISewerMeter m_objBindedRemovableSewerMeter)
        {
            // Copies the Expired By and Expired Date boxes onto the meter's Asset, then mirrors
            // them onto the meter's own ExpireDate and ExpiredBy. Empty boxes leave the defaults,
            // so the meter is given empty expiry values. The mirror runs only if both reads
            // succeeded.
            Result loRes = Result.Success;
            string strExpiredBy = NullDefault.StringDefault;
            DateTime dtExpireDate = NullDefault.DateTimeDefault;

            loRes = loRes + GetFormControlValue(m_EXPIREDBYEditBox, ref strExpiredBy);
            loRes = loRes + GetFormControlValue(m_EXPIREDDATEEditBox, ref dtExpireDate);

            if (loRes.IsSuccess)
            {
                m_objBindedRemovableSewerMeter.Asset.ExpiredBy.EmployeeID = strExpiredBy;
                m_objBindedRemovableSewerMeter.Asset.ExpireDate = dtExpireDate;
            }
           

            /*Applying the Loaded Sewermeter's ExpireBy/ExpireDate to the 
             * Sewermeter's Expireby/ExpireDate for maintaining the same values 
             * before/after Exchange*/ 
   
            if (loRes.IsSuccess)
            {
                m_objBindedRemovableSewerMeter.ExpireDate = m_objBindedRemovableSewerMeter.Asset.ExpireDate;
                loRes = loRes + m_objBindedRemovableSewerMeter.ExpiredBy.CopyFrom(m_objBindedRemovableSewerMeter.Asset.ExpiredBy);
            }

            return (loRes);
            
        }

        /// <summary>
        /// To load the Asset according to its key
        /// </summary>
        /// <param name="p_iAssetKey"></param>
        /// <returns>object of type Welririx.Core.Result</returns>
        private Result LoadAsset(int p_iAssetKey)
        {
            // Loads the removable asset by key and shows its expiry state. SetAssetInformation is
            // skipped if the load fails.
            Result loRes = Result.Success;

            IAsset m_objSelectedAsset = CompList.GetByID(m_REMOVABLEASSET) as IAsset;

            if (m_objSelectedAsset != null)
            {
                m_objSelectedAsset.AssetKey = p_iAssetKey;
                loRes = loRes + m_objSelectedAsset.LoadByKey();

                if (loRes.IsSuccess)
                {
                    loRes = loRes + SetAssetInformation(m_objSelectedAsset);
                }
            }
            else
            {
                loRes = loRes + new Result(
                  this,
                  (long)ResultCodesApplet.NULLCompList,
                  ResultSeverity.Error,
                  "Unable to load Asset object from Complist in LoadAsset(). ");
            }

            return loRes;
        }

        /// <summary>
        /// Seting the controlValues pertaining to Expiring THe Asset.
        /// </summary>
        private Result SetExpireAssetControlValues(bool p_bEnable, string p_sExpiredBy, DateTime p_dExpiredDate)
        {
            // One flag both enables and requires the two expiry boxes. A default date shows as an
            // empty box, and any other date as short date text.
            Result loRes = Result.Success;

            loRes = loRes + SetControlAttribute(m_EXPIREDBYEditBox, "enabled", p_bEnable);
            loRes = loRes + SetControlAttribute(m_EXPIREDBYEditBox, "Required", p_bEnable);
            loRes = loRes + SetControlValue(m_EXPIREDBYEditBox, p_sExpiredBy);

            loRes = loRes + SetControlAttribute(m_EXPIREDDATEEditBox, "enabled", p_bEnable);
            loRes = loRes + SetControlAttribute(m_EXPIREDDATEEditBox, "Required", p_bEnable);
            loRes = loRes + SetControlValue(m_EXPIREDDATEEditBox,
                p_dExpiredDate == NullDefault.DateTimeDefault ? NullDefault.StringDefault : p_dExpiredDate.ToShortDateString());

            return (loRes);

        }

        /// <summary>
        /// Set the Asset Information to the corresponding Controls
        /// </summary>
        /// <param name="p_objSelectedAsset"></param>
        private Result SetAssetInformation(IAsset p_objSelectedAsset)
        {
            // Treats the asset as expired only when both an expiring employee and an expire date
            // are set. Either one alone shows it as not expired, with the expiry boxes empty and
            // disabled.
            Result loRes = Result.Success;
            bool bExpiredAsset = NullDefault.BoolDefault;
            string sExpiredBy = NullDefault.StringDefault;
            DateTime dtExpireDate = NullDefault.DateTimeDefault;

            if (!p_objSelectedAsset.ExpiredBy.EmployeeID.Trim().Equals(NullDefault.StringDefault) &&
                p_objSelectedAsset.ExpireDate.CompareTo(NullDefault.DateTimeDefault) != 0)
            {
                bExpiredAsset = true;
                sExpiredBy = p_objSelectedAsset.ExpiredBy.EmployeeID;
                dtExpireDate = p_objSelectedAsset.ExpireDate;
            }

            loRes = loRes + SetControlValue(m_EXPIREASSETCheckBox, bExpiredAsset);
            if (loRes.IsSuccess)
            {
                loRes = loRes + SetExpireAssetControlValues(bExpiredAsset, sExpiredBy, dtExpireDate);
            }
            return (loRes);
        }
         
        
        /// <summary>
        /// Load Child Components for Removed Meter.
        /// </summary>
        /// <value></value>
        protected Result LoadRemovedMeterChildComponentsGrid()
        {
            // Builds a three-column table (gcAssetKey, gcID, gcDesc) from the components whose
            // master is the removed meter. It enables the child-components option only when there
            // is at least one. The table goes to the Grid control when FindControl finds it;
            // otherwise the GridState under the decorated name is cleared and refilled. Nothing
            // happens when no meter is loaded (key 1 or less).
            Result loRes = Result.Success;
            System.Data.DataTable iChildComponents = new System.Data.DataTable();
            iChildComponents.Columns.Add("gcAssetKey", typeof(int));
            iChildComponents.Columns.Add("gcID", typeof(string));
            iChildComponents.Columns.Add("gcDesc", typeof(string));

            ISewerMeter m_objBinedRemovableSewerMeter = CompList.GetById<ISewerMeter>(m_BIND_REMOVABLEMETER);
            if (m_objBinedRemovableSewerMeter != null)
            {
                if (m_objBinedRemovableSewerMeter.AssetKey > 1)
                {
                    ISewerMeterComponentCollection loMeterComponents = NewComponent<ISewerMeterComponentCollection>();
                    loMeterComponents.MasterComponent = m_objBinedRemovableSewerMeter.AssetKey;
                    loRes = loRes + loMeterComponents.Load();

                    if (loMeterComponents.Count > 0)
                    {
                        //Enable the Child Components Option.
                        SetControlAttribute("chkInstallChildComp", "enabled", "True");

                        foreach (ISewerMeterComponent component in loMeterComponents)
                        {
                            iChildComponents.Rows.Add(
                                component.AssetKey,
                                component.ID.ToString(),
                                component.UnitDesc.ToString());
                        }
                    }
                    else
                    {
                        //Disable the Child Components Option
                        SetControlAttribute("chkInstallChildComp", "enabled", "False");
                    }
                    Grid m_objGrid = (Grid)(FindControl("gRemovedComponents"));
                    {
                        if (m_objGrid != null)
                            m_objGrid.AddData(iChildComponents, false);
                        else
                        {
                            string meterCompGridName = GetDecoratedName("gRemovedComponents");
                            if (meterCompGridName != null)
                            {
                                GridState loMeterCompGrid = (GridState)GetControlValue(meterCompGridName);
                                if (loMeterCompGrid != null)
                                {
                                    loMeterCompGrid.ClearData();
                                    loMeterCompGrid.AddData(iChildComponents, false);
                                }
                            }
                        }
                    }
                }
            }
            return (loRes);
        }


        /// <summary>
        /// Load Child Components Grid for UnInstalled Meter.
        /// </summary>
        /// <value></value>
        protected Result LoadInstalledMeterChildComponentsGrid()
        {
            // Same table and grid logic as the removed grid, but built from the installable bound
            // meter's components into "gInstalledComponents". This method does not toggle the
            // child-components option.
            Result loRes = Result.Success;
            System.Data.DataTable iChildComponents = new System.Data.DataTable();
            iChildComponents.Columns.Add("gcAssetKey", typeof(int));
            iChildComponents.Columns.Add("gcID", typeof(string));
            iChildComponents.Columns.Add("gcDesc", typeof(string));

            ISewerMeter m_objBinedInstallableSewerMeter = CompList.GetById<ISewerMeter>(m_BIND_INSTALLABLEMETER);

            if (m_objBinedInstallableSewerMeter != null)
            {
                if (m_objBinedInstallableSewerMeter.AssetKey > 1)
                {
                    ISewerMeterComponentCollection loMeterComponents = NewComponent<ISewerMeterComponentCollection>();
                    loMeterComponents.MasterComponent = m_objBinedInstallableSewerMeter.AssetKey;
                    loRes = loRes + loMeterComponents.Load();

                    if (loMeterComponents.Count > 0)
                    {
                        foreach (ISewerMeterComponent component in loMeterComponents)
                        {
                            iChildComponents.Rows.Add(
                                component.AssetKey,
                                component.ID.ToString(),
                                component.UnitDesc.ToString());
                        }
                    }

                    Grid loGrid = (Grid)(FindControl("gInstalledComponents"));
                    {
                        if (loGrid != null)
                            loGrid.AddData(iChildComponents, false);
                        else
                        {
                            string loGridName = GetDecoratedName("gInstalledComponents");
                            if (loGridName != null)
                            {
                                GridState loGridState = (GridState)GetControlValue(loGridName);
                                if (loGridState != null)
                                {
                                    loGridState.ClearData();
                                    loGridState.AddData(iChildComponents, false);
                                }
                            }
                        }

                    }
                }
            }              
            return (loRes);
        }

        /// <summary>
        /// Load Child Components Grid to be exchange for Removed and Installable(UnInstalled) Meters.
        /// </summary>
        /// <value></value>
        protected Result LoadExchangeMeterChildComponentsGrid()
        {
            // Builds the editable exchange table. gcREMOVEDID holds each removed child component's
            // ID and gcINSTALLEDID starts empty for the user to fill. gcAssetKey identifies the
            // row that OnExchangeChildComponentUpdate writes to.
            Result loRes = Result.Success;
            System.Data.DataTable iChildComponents = new System.Data.DataTable();
            iChildComponents.Columns.Add("gcAssetKey", typeof(int));
            iChildComponents.Columns.Add("gcREMOVEDID", typeof(string));
            iChildComponents.Columns.Add("gcINSTALLEDID", typeof(string));

            ISewerMeter m_objBinedRemovableSewerMeter = CompList.GetById<ISewerMeter>(m_BIND_REMOVABLEMETER);

            if (m_objBinedRemovableSewerMeter != null)
            {
                if (m_objBinedRemovableSewerMeter.AssetKey > 1)
                {
                    
                    ISewerMeterComponentCollection loMeterComponents = NewComponent<ISewerMeterComponentCollection>();
                    loMeterComponents.MasterComponent = m_objBinedRemovableSewerMeter.AssetKey;
                    loRes = loRes + loMeterComponents.Load();

                    if (loMeterComponents.Count > 0)
                    {
                        foreach (ISewerMeterComponent component in loMeterComponents)
                        {
                            iChildComponents.Rows.Add(
                                component.AssetKey,
                                component.ID.ToString(),
                                "");
                        }
                    }

                    Grid loGrid = (Grid)(FindControl("gExchangeComponents"));
                    {
                        if (loGrid != null)
                            loGrid.AddData(iChildComponents, false);
                        else
                        {
                            string loGridName = GetDecoratedName("gExchangeComponents");
                            if (loGridName != null)
                            {
                                GridState loGridState = (GridState)GetControlValue(loGridName);
                                if (loGridState != null)
                                {
                                    loGridState.ClearData();
                                    loGridState.AddData(iChildComponents, false);
                                }
                            }
                        }
                    }
                }
            }
            
             

            return (loRes);
        }

        protected bool ChildComponentsExistforRemovedMeter()
        { 
            // Returns true only when the removed grid's state reports a positive total record
            // count. A missing grid or an unset count gives false.
            bool childCompExist = false;
            string meterChildGridName = GetDecoratedName("gRemovedComponents");
            if (meterChildGridName != null)
            {
                GridState loRemovedMeterChildGrid = (GridState)GetControlValue(meterChildGridName);
                if (loRemovedMeterChildGrid != null)
                {
                    int? totalRecordCount = loRemovedMeterChildGrid.TotalRecordCount;
                    if ((totalRecordCount.GetValueOrDefault() > 0) && (totalRecordCount.HasValue))
                        childCompExist = true;                    
                }
            }

            return childCompExist;

        }
        #endregion

    }



}
