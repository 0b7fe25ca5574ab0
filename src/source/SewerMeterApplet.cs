/*
 * Runs the creation of a sewer meter asset across its create, add and popup pages.
 * SetDefaultValues puts a new meter and an asset location into the component list, and every later
 * rule reads them back by those IDs. Moving on from the create page and saving both check the page
 * controls, the child applets, that the unit ID is unique and, on Next, that the position is
 * valid. Before saving, PreSaveRule compares the meter's location fields with the asset location
 * of its address and may open one of two popups. The popup buttons set two flags that decide how
 * FinishRule copies location data onto the meter before adding it. The asset location key and both
 * flags go through state so they survive between these requests.
 */
using System;
using System.Xml.XPath;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.Core;
using Welririx.Core.Globalizer;
using Welririx.Core.Security;
using Welririx.Core.Configuration;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Sewer;
using Welririx.Property;
using Welririx.AddressAndLocationApplet;

namespace Welririx.AssetManagement.Sewer
{
	public class SewerMeterApplet : AssetManagementApplet
	{
        /// <summary>
        /// Returned by m_ASSET, so it is the component-list ID of the meter and also the common ID
        /// that names the meter table in the position query.
        /// </summary>
        private const string m_SEWERMETER				= "SewerMeter";

		/// <summary>
		/// Monikers handed to NewComponent to create fresh components of these kinds.
		/// </summary>
		private const string m_SEWERMETERMoniker		= "Welririx.AssetManagement.Sewer.SewerMeter";
		private const string m_ASSETLOCATIONMoniker		= "Welririx.AssetManagement.AssetLocation";
		private const string m_LOCATIONHISTORYMoniker	= "Welririx.AssetManagement.LocationHistory";
		private const string m_ASSETMoniker				= "Welririx.AssetManagement.Asset";
		private const string m_ADDRESSMoniker			= "Welririx.Property.Address";
		/// <summary>
		/// Stamped on the asset location lookup and on the meter, and passed to base.InitialLoad.
		/// </summary>
		private const int m_AssetType					= 23;
		/// <summary>
		/// Set by PreSaveRule when an asset location exists for the meter's address, then read by
		/// InitialLoad to reload that location on the popup pages; kept in state between requests.
		/// </summary>
		private int m_AssetLocationKey;
		/// <summary>
		/// True when FinishRule should copy asset location data onto the meter; set by the popup
		/// buttons and cleared by PreSaveRule when the meter has no usable address key.
		/// </summary>
		private bool m_UseAssetLocInfo;
		/// <summary>
		/// Chooses how UseAssetLocInfo copies: true overwrites every location field, false fills
		/// only the fields that are empty or zero.
		/// </summary>
		private bool m_UseOnlyAssetLocInfo;

		/// <summary>
		/// Codes for the applet's own failure results; the meter-type popup handlers report
		/// NULLComponent when the meter is missing from the component list.
		/// </summary>
		public struct ResultCodesApplet
		{ 
			public const long NOSewerMeter  		= 0;	// No Sewer Meter Found
			public const long FAILOperation         = 1;    // Failed operation
			public const long NULLComponent         = 2;    // NULL component
		}

        /// <summary>
        /// Component-list ID under which SetDefaultValues stores the meter and where every rule
        /// here looks it up.
        /// </summary>
        protected override string m_ASSET
        {
            get { return m_SEWERMETER; }
        }

        /// <summary>
        /// Both page URLs are built from PagePath plus the SewerMeter subfolder.
        /// </summary>
        public override string CreatePageURL
        {
            get
            {
                return this.PagePath + "/SewerMeter/CreateSewerMeterAsset.aspx";
            }
        }
        public override string AddPageURL
        {
            get
            {
                return this.PagePath + "/SewerMeter/SewerMeterAdd.aspx";
            }
        }
        /// <summary>
        /// Reads the meter from the component list with no null check, so it expects
        /// SetDefaultValues to have stored it, and returns the indicators of the meter's underlying
        /// asset.
        /// </summary>
        public override Object PerfIndCollection
        {
            get
            {
                ISewerMeter sewermeter = (ISewerMeter)CompList.GetByID(m_ASSET);
                return ((IAssetBase)sewermeter.Asset).PerformanceIndicators;
            }
        }
        /// <summary>
        /// Loads a separate, fresh meter by ID so the meter being edited is not touched; any
        /// outcome other than no data found, a failed load included, counts as the ID being taken.
        /// </summary>
        protected bool DoesUnitIDExist(String UnitID)
        {
            Result result = Result.Success;

            ISewerMeter meter = (ISewerMeter)NewComponent(m_SEWERMETERMoniker);
            meter.ID = UnitID;
            result = meter.LoadByID();
            return (!result.IsNoDataFound);
        }
        /// <summary>
        /// "No" on the first popup leaves both flags as they stand and goes on to save.
        /// </summary>
        public Result OnAssetLocationPopupNo()
        {
            return CloseModalView("FinishRule");
        }

        /// <summary>
        /// "Yes" on the first popup: copy every location field from the asset location, overwriting
        /// the meter's values.
        /// </summary>
        public Result OnAssetLocationPopupYes()
        {
            m_UseAssetLocInfo = true;
            m_UseOnlyAssetLocInfo = true;
            return CloseModalView("FinishRule");
        }

        /// <summary>
        /// Closes the popup with false and does not go on to FinishRule.
        /// </summary>
        public override Result DefaultCancelRule()
        {
            return CloseModalView(false);
        }

        /// <summary>
        /// First button of the second popup: use the asset location only to fill fields the meter
        /// left empty or zero.
        /// </summary>
        public Result OnAssetLocationPopup2Button1()
        {
            m_UseAssetLocInfo = true;
            m_UseOnlyAssetLocInfo = false;
            return CloseModalView("FinishRule");
        }

        /// <summary>
        /// Second button: overwrite all of the meter's location fields with the asset location's.
        /// </summary>
        public Result OnAssetLocationPopup2Button2()
        {
            m_UseAssetLocInfo = true;
            m_UseOnlyAssetLocInfo = true;
            return CloseModalView("FinishRule");
        }

        /// <summary>
        /// Third button: keep the meter's own location data; m_UseOnlyAssetLocInfo is left alone
        /// because UseAssetLocInfo is then not called.
        /// </summary>
        public Result OnAssetLocationPopup2Button3()
        {
            m_UseAssetLocInfo = false;
            return CloseModalView("FinishRule");
        }

        /// <summary>
        /// Copies the meter's location fields into the matching edit boxes so the second popup can
        /// show them beside the asset location. Controls missing from the page are skipped,
        /// coordinates are shown through ToString, and the result is always Success.
        /// </summary>
        private Result LoadData()
        {
            Result result = Result.Success;

            ISewerMeter sewermeter = (ISewerMeter)CompList.GetByID(m_ASSET);
            if (sewermeter != null)
            {
                EditBox ebEquipArea = (EditBox)FindControl("EBEquipArea");
                if (ebEquipArea != null)
                    ebEquipArea.Text = sewermeter.Area.Code;

                EditBox ebEquipSubArea = (EditBox)FindControl("EBEquipSubArea");
                if (ebEquipSubArea != null)
                    ebEquipSubArea.Text = sewermeter.SubArea.Code;

                EditBox ebEquipDistrict = (EditBox)FindControl("EBEquipDistrict");
                if (ebEquipDistrict != null)
                    ebEquipDistrict.Text = sewermeter.District.Code;

                EditBox ebEquipLocation = (EditBox)FindControl("EBEquipLocation");
                if (ebEquipLocation != null)
                    ebEquipLocation.Text = sewermeter.Location.Code;

                EditBox ebEquipMapNumber = (EditBox)FindControl("EBEquipMapNumber");
                if (ebEquipMapNumber != null)
                    ebEquipMapNumber.Text = sewermeter.MapNumber;

                EditBox ebEquipParcel = (EditBox)FindControl("EBEquipParcel");
                if (ebEquipParcel != null)
                    ebEquipParcel.Text = sewermeter.Parcel.ParcelID;

                EditBox ebEquipXCoord = (EditBox)FindControl("EBEquipXCoord");
                if (ebEquipXCoord != null)
                    ebEquipXCoord.Text = sewermeter.XCoordinate.ToString();

                EditBox ebEquipYCoord = (EditBox)FindControl("EBEquipYCoord");
                if (ebEquipYCoord != null)
                    ebEquipYCoord.Text = sewermeter.YCoordinate.ToString();

                EditBox ebEquipZCoord = (EditBox)FindControl("EBEquipZCoord");
                if (ebEquipZCoord != null)
                    ebEquipZCoord.Text = sewermeter.ZCoordinate.ToString();
            }

            return result;
        }

        #region OnClick Rules

        public Result OnChangeMeterType()
        {
            Result result = Result.Success;

            ISewerMeter sewermeter = (ISewerMeter)CompList.GetByID(m_ASSET);
            if (sewermeter != null)
            {
                String configValue = GetControlValue("EBUnitType").ToString().Trim();
                if (configValue != null)
                {
                    // A blank unit type field resets the configuration to I.
                    if (configValue.Equals(String.Empty))
                    {
                        sewermeter.UnitType.Configuration = MeterRegisterConfig.I;
                    }
                }
                else if (sewermeter.UnitType.Code.Equals(String.Empty))
                {
                    sewermeter.UnitType.Configuration = MeterRegisterConfig.I;
                }

                // The enum's string form is what SetConfigValue matches on and what the HE test
                // below compares.
                configValue = sewermeter.UnitType.Configuration.ToString();

                result = SetConfigValue(configValue);
                if (result.IsSuccess)
                {
                    // Only the HE configuration gets the high/low register applet; every other
                    // value gets the single register applet.
                    if (configValue.Equals(MeterRegisterConfig.HE.ToString()))
                    {
                        result += ChangeContainerChild("uccRegisters", null, "Welririx.AssetManagement.Sewer.SMTR_HighLowRegisterApplet", null, false, new object[] { sewermeter.LowRegister.AssetKey, sewermeter.HighRegister.AssetKey, false });
                    }
                    else
                    {
                        result += ChangeContainerChild("uccRegisters", null, "Welririx.AssetManagement.Sewer.SMTR_SingleRegisterApplet", null, false, new object[] { sewermeter.LowRegister.AssetKey, sewermeter.HighRegister.AssetKey, false });
                    }
                }
            }
            else
            {
                // A missing meter yields a failed result, and the register container is left
                // unchanged.
                result += new Result(this, 0, ResultSeverity.Failed, "Unable to load Sewer Meter in OnChangeMeterType.");
            }

            return result;
        }

        /// <summary>
        /// Walks the MeterRegisterConfig enumeration, takes the display text of the member whose
        /// string form equals p_ConfigValue, and sends it to ebMeterConfiguration. If nothing
        /// matches, the default string is sent, which blanks the field.
        /// </summary>
        private Result SetConfigValue(String p_ConfigValue)
        {
            Result result = Result.Success;

            String registerConfigString = NullDefault.StringDefault;
            EnumerationUtil util = ServerApplication.EnumerationsConfig.GetEnumerationUtil(typeof(MeterRegisterConfig));

            foreach (Enum meterRegisterConfigEnum in util)
            {
                if (p_ConfigValue.Equals(Converter.CastToString(meterRegisterConfigEnum)))
                {
                    registerConfigString = util.GetDisplayText(meterRegisterConfigEnum);
                    break;
                }
            }

            result += Page.AddCommand(new CmdSetControlValue("ebMeterConfiguration", registerConfigString));

            return result;
        }

        /// <summary>
        /// Runs only after the base defaults succeed. The meter is added with AutoLoad off and
        /// recursive collection processing on, and the asset location is added under
        /// "AssetLocation". Every later rule depends on these two component-list IDs.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            if (result.IsSuccess)
            {
                ISewerMeter Meter = (ISewerMeter)NewComponent(m_SEWERMETERMoniker);
                if (Meter != null)
                {
                    Meter.AutoLoad = false;
                    Meter.ProcessCollectionsRecursively = true;
                    CompList.Add(Meter, m_ASSET);
                }
                IAssetLocation AssetLocation = (IAssetLocation)NewComponent(m_ASSETLOCATIONMoniker);
                if (AssetLocation != null)
                {
                    CompList.Add(AssetLocation, "AssetLocation");
                }
            }

            return result;
        }

        /// <summary>
        /// Fills the five length unit-of-measure lists, then does page-specific loading before
        /// handing over to the base load with this asset type.
        /// </summary>
        protected override Result InitialLoad()
        {
            Result result = Result.Success;
            SetViewTabTitle(GetLocalString("CreateAssetTitle"));

            //load us of m drop down boxes
            result += LoadUOMDropDownBox("ddbPipeSizeUOM", "LENGTH");
            result += LoadUOMDropDownBox("ddbSizeUOM", "LENGTH");
            result += LoadUOMDropDownBox("ddbWetWellUOM", "LENGTH");
            result += LoadUOMDropDownBox("ddbOFElevUOM", "LENGTH");
            result += LoadUOMDropDownBox("ddbElevationUOM", "LENGTH");

            // The popups run in a later request, so the asset location is reloaded by the key
            // PreSaveRule saved in state.
            if (Page.ViewPage == "AssetLocationPopup.aspx")
            {
                IAssetLocation AssetLocation = (IAssetLocation)CompList.GetByID("AssetLocation");
                if (AssetLocation != null)
                {
                    AssetLocation.AssetLocationKey = m_AssetLocationKey;
                    result += AssetLocation.LoadByKey();
                }
            }

            if (Page.ViewPage == "AssetLocationPopup2.aspx")
            {
                IAssetLocation AssetLocation = (IAssetLocation)CompList.GetByID("AssetLocation");
                if (AssetLocation != null)
                {
                    AssetLocation.AssetLocationKey = m_AssetLocationKey;
                    result += AssetLocation.LoadByKey();
                }
                // The second popup also shows the meter's own values so the user can compare the
                // two sets.
                result = LoadData();
            }

            if (Page.ViewPage == "SewerMeterAdd.aspx")
            {
              // Sets the configuration text and register applet for the add page on first display.
              OnChangeMeterType();
            }

            result += base.InitialLoad(m_AssetType);
            return result;
        }

        /// <summary>
        /// Blocks Next on invalid controls, a child applet result that is not successful with
        /// Information severity, a duplicate unit ID or an invalid position. Position rules, with
        /// the address's asset location holding the maximum: with no asset location, a position
        /// above 0 exceeds the maximum and 0 passes. With a location of maximum 4, position 5
        /// exceeds it, 3 fails if another meter at that address already holds 3, and 0 is not
        /// valid.
        /// </summary>
        public override Result OnNextFromCreateAsset()
        {
            Result result = Result.Success;

            //validate the page input
            if (!ValidatePageControls())
                return result;

            result = ValidateChildApplets();
            // Going on needs both a success and Information severity; any other severity returns
            // that result as is.
            if (!result.IsSuccess || result.Severity != ResultSeverity.Information)
                return result;
            ISewerMeter sewermeter = (ISewerMeter)CompList.GetByID(m_ASSET);
            if (sewermeter == null)
                return result;

            // A duplicate ID is flagged on EBUnitID and Next stops, while the result returned is
            // Success plus the string lookup.
            if (DoesUnitIDExist(sewermeter.ID))
            {
                result = Result.Success;
                String IDExistsErrorMsg = "IDExists";
                result += LoadLocalString(ref IDExistsErrorMsg, "IDExists");
                SetValidationMessage("EBUnitID", IDExistsErrorMsg);
                return result;
            }

            bool positionValid = true;

            // Finds the asset location for the meter's address and this asset type; its Position
            // is the highest position allowed there.
            IAssetLocation AssetLocation = (IAssetLocation)CompList.GetByID("AssetLocation");
            AssetLocation.Address.AddressKey = sewermeter.Address.AddressKey;
            AssetLocation.AssetType.AssetType = (m_AssetType);
            result = AssetLocation.Load();

            if (result.IsNoDataFound)
            {
                if (sewermeter.Position > 0)
                {
                    positionValid = false;
                    String msg = "PositionExceedsMax";
                    result += LoadLocalString(ref msg, "PositionExceedsMax");
                    SetValidationMessage("EBPosition", msg);
                }
            }
            else if (sewermeter.Position > 0)
            {
                if (sewermeter.Position > AssetLocation.Position)
                {
                    positionValid = false;
                    String msg = "PositionExceedsMax";
                    result += LoadLocalString(ref msg, "PositionExceedsMax");
                    SetValidationMessage("EBPosition", msg);
                }
                else
                {
                    //Check if Position is in use
                    ISewerMeter sewermeterLoad = (ISewerMeter)NewComponent(m_SEWERMETERMoniker);
                    // Connectors name the meter table; operatives limit the rows to this position
                    // and this address, so any row found means the slot is taken.
                    DBOperativeCollection operatives = new DBOperativeCollection();
                    DBOperativeCollection connectors = new DBOperativeCollection();

                    connectors.Add(new IDOperativeByCommonID("AssetManagement.Sewer", m_SEWERMETER));
                    operatives.Add(new IDOperativeByCommonID("AssetManagement.Sewer", "SewerMeter.Position", ComparisonOperator.EqualTo, sewermeter.Position));
                    operatives.Add(new IDOperativeByCommonID("AssetManagement.Sewer", "SewerMeter.Address", ComparisonOperator.EqualTo, sewermeter.Address.AddressKey));

                    result = sewermeterLoad.Load(connectors, operatives);
                    if (!result.IsNoDataFound)
                    {
                        positionValid = false;
                        String msg = "PositionIsOccupied";
                        result += LoadLocalString(ref msg, "PositionIsOccupied");
                        SetValidationMessage("EBPosition", msg);
                    }
                }
            }
            else
            {
                positionValid = false;
                String msg = "PositionNotValid";
                result += LoadLocalString(ref msg, "PositionNotValid");
                SetValidationMessage(GetDecoratedName("EBPosition"), msg);
            }

            // The base Next runs only when every position check above passed.
            if (positionValid)
            {
                result = base.OnNextFromCreateAsset();
            }
            return result;
        }

        /// <summary>
        /// Decides how the save goes on, once validation passes. With an address key above 1 and an
        /// asset location position above 0, it opens the first popup when the meter's location
        /// fields are all empty or zero. It saves at once when they all equal the asset location's,
        /// and opens the second popup when they differ. Otherwise it saves at once. The popup
        /// buttons reach FinishRule through CloseModalView.
        /// </summary>
        public Result PreSaveRule()
        {
            Result result = Result.Success;

            // Validate the page input
            if (!ValidatePageControls())
                return result;

            result = ValidateChildApplets();
            if (!result.IsSuccess || result.Severity != ResultSeverity.Information)
                return result;
            ISewerMeter sewermeter = (ISewerMeter)CompList.GetByID(m_ASSET);
            if (sewermeter == null)
                return result;

            // Keys of 1 or less are treated as no address, so the asset location comparison is
            // skipped.
            if (sewermeter.Address.AddressKey > 1)
            {
                IAssetLocation AssetLocation = (IAssetLocation)CompList.GetByID("AssetLocation");
                AssetLocation.Address.AddressKey = sewermeter.Address.AddressKey;
                AssetLocation.AssetType.AssetType = (m_AssetType);
                result = AssetLocation.Load();

                // The key is kept only when a location was found, for InitialLoad to reload it on
                // the popup pages.
                if (!result.IsNoDataFound)
                {
                    m_AssetLocationKey = AssetLocation.AssetLocationKey;
                }

                if (AssetLocation.Position > 0)
                {
                    if ((sewermeter.Area.Code == "") &&
                        (sewermeter.SubArea.Code == "") &&
                        (sewermeter.District.Code == "") &&
                        (sewermeter.Location.Code == "") &&
                        (sewermeter.MapNumber == "") &&
                        (sewermeter.Parcel.ParcelID == "") &&
                        (sewermeter.XCoordinate == 0) &&
                        (sewermeter.YCoordinate == 0) &&
                        (sewermeter.ZCoordinate == 0))
                    {
                        result = OpenModalWindow(PagePath + "/../AssetManagementApplet/AssetLocationPopup.aspx", 600, 516, "Asset Location Information");
                    }
                    else if ((sewermeter.Area.Code == AssetLocation.Area) &&
                             (sewermeter.SubArea.Code == AssetLocation.SubArea) &&
                             (sewermeter.District.Code == AssetLocation.District) &&
                             (sewermeter.Location.Code == AssetLocation.Location) &&
                             (sewermeter.MapNumber == AssetLocation.MapNumber) &&
                             (sewermeter.Parcel.ParcelID == AssetLocation.Parcel.ParcelID) &&
                             (sewermeter.XCoordinate == AssetLocation.XCoordinate) &&
                             (sewermeter.YCoordinate == AssetLocation.YCoordinate) &&
                             (sewermeter.ZCoordinate == AssetLocation.ZCoordinate))
                    {
                        result = FinishRule();
                    }
                    else
                    {
                        result = OpenModalWindow(PagePath + "/../AssetManagementApplet/AssetLocationPopup2.aspx", 530, 561, "Asset Location Information");
                    }
                }
                else
                {
                    result = FinishRule();
                }
            }
            else
            {
                // With no address there is nothing to copy, so any flag left from an earlier popup
                // is cleared before saving.
                m_UseAssetLocInfo = false;
                result = FinishRule();
            }

            return result;
        }

        /// <summary>
        /// The first value must be the chosen address key as a boxed int. The address is loaded,
        /// the meter decides whether that address needs a position, and EBPosition's Required
        /// attribute is set to match. Nothing is sent if either step fails. m_SEWERMETER holds the
        /// same ID as m_ASSET.
        /// </summary>
        public Result OnAddressPopupClosed(params Object[] addrKeys)
        {
            Result result = Result.Success;

            bool isPositionRequired = false;

            ISewerMeter sewermeter = (ISewerMeter)CompList.GetByID(m_SEWERMETER);
            sewermeter.AssetType.AssetType = m_AssetType;

            int addressKey = (int)addrKeys[0];
            IAddress address = (IAddress)ServerApplication.NewComponent(m_ADDRESSMoniker, CurrentUser);
            address.AddressKey = addressKey;

            result += address.LoadByKey();
            if (result.IsSuccess)
            {
                result += sewermeter.IsPositionRequired(address, out isPositionRequired);
                if (result.IsSuccess)
                {
                    Page.AddCommand(new CmdSetControlAttribute("EBPosition", "Required", isPositionRequired));
                }
            }
            return result;
        }

        /// <summary>
        /// Checks everything again because it can be reached straight from a popup in a new
        /// request. It applies the location choice, adds the asset and updates associated assets.
        /// Then it either closes the modal with the new key and ID or opens the status applet. Any
        /// exception is shown in an error box, and the result as it stood is returned.
        /// </summary>
        public Result FinishRule()
        {
            Result result = Result.Success;
            try
            {
                // Validate the page input
                if (!ValidatePageControls())
                    return result;

                result = ValidateChildApplets();
                if (!result.IsSuccess || result.Severity != ResultSeverity.Information)
                    return result;
                ISewerMeter sewermeter = (ISewerMeter)CompList.GetByID(m_ASSET);
                if (sewermeter == null)
                    return result;

                // Set again here so the add also saves the meter's child collections.
                sewermeter.ProcessCollectionsRecursively = true;

                // Unlike on Next, a duplicate ID is reported in a message box, because the field
                // may not be on screen.
                if (DoesUnitIDExist(sewermeter.ID))
                {
                    result = Result.Success;
                    String IDExistsErrorMsg = "IDExists";
                    result += LoadLocalString(ref IDExistsErrorMsg, "IDExists");
                    OpenMessageBox(IDExistsErrorMsg);
                    return result;
                }

                // The flags come from the popup buttons, restored from state.
                if (m_UseAssetLocInfo)
                {
                    UseAssetLocInfo();
                }

                result += sewermeter.AddAsset();

                if (result.IsSuccess)
                {
                    result += this.UpdateAssocAssets(sewermeter.AssetKey);
                    if (result.IsSuccess)
                    {
                        // Outside a new window the home page is requested first, and the modal or
                        // status step below still runs.
                        if (IsNewWindow == false)
                        {
                            ReturnToHomePage();
                        }
                        if (_IsModalWindow)
                        {
                            result += CloseModalView(true, sewermeter.AssetKey, sewermeter.ID);
                        }
                        else
                        {
                            int sewerKey = sewermeter.AssetKey;
                            String sewerID = sewermeter.ID;
                            String addSuccess = "SuccessAdded";
                            result += LoadLocalString(ref addSuccess, "SuccessAdded");
                            // The status applet gets the new key, the success message, the ID, and
                            // the viewer applet to open with that key.
                            CallChildApplet("Welririx.AssetManagement.AssetManagementStatusApplet", null, true, sewerKey, addSuccess, sewerID, "Welririx.AssetManagement.Sewer.SewerMeterInfoViewerApplet", sewerKey);
                            IsClean = true;
                        }
                    }
                }
                else if (result.HasFailed)
                {
                    //Handle the position errors here
                    String resultCodeDescription = NullDefault.StringDefault;
                    String resultCodeString = NullDefault.StringDefault;
                    switch (result.Code)
                    {
                        case AssetResultCodes.WorkDone_NoPositionFound:
                            resultCodeDescription = "NoPositionFound";
                            break;
                        case AssetResultCodes.WorkDone_MaxPositionExceeded:
                            resultCodeDescription = "PositionExceedsMax";
                            break;
                        case AssetResultCodes.WorkDone_MaxPositionInUse:
                            resultCodeDescription = "PositionIsOccupied";
                            break;
                        case AssetResultCodes.ErrorAdding_InvalidPosition:
                            resultCodeDescription = "PositionNotValid";
                            break;
                        default:
                            break;
                    }
                    if (resultCodeDescription != NullDefault.StringDefault)
                    {
                        result = LoadLocalString(ref resultCodeString, resultCodeDescription);
                        Page.AddCommand(new CmdSetValidationMsg("EBPosition", resultCodeString));
                    }
                }
            }
            catch (Exception e)
            {
                OpenErrorBox(e);
            }

            return result;
        }

        /// <summary>
        /// Opens the meter type picker with true and the current unit type code, and registers
        /// OnMeterTypePopupClosed as its callback. A missing meter produces a NULLComponent failure
        /// and no popup.
        /// </summary>
        public Result OnMeterTypePopup()
        {
            Result result = Result.Success;

            Object[] args = new Object[2];
            args[0] = true;

            ISewerMeter sewerMeter = (ISewerMeter)CompList.GetByID(m_ASSET);
            if (sewerMeter != null)
            {
                args[1] = sewerMeter.UnitType.Code;
            }
            else
            {
                result += new Result(this, (long)ResultCodesApplet.NULLComponent, ResultSeverity.Failed, "Sewer Meter object is NULL in OnMeterTypePopup.");
            }

            if (result.IsSuccess)
            {
                result += CallChildApplet("Welririx.AssetManagement.Sewer.MeterTypePopupApplet", new EventDelegate(OnMeterTypePopupClosed), args);
            }

            return result;
        }

        /// <summary>
        /// An empty value list does nothing. Otherwise the first value is taken as the picker's
        /// grid state, and its selected key, as a string, becomes the meter's unit type code.
        /// </summary>
        public Result OnMeterTypePopupClosed(params Object[] p_Values)
        {
            Result result = Result.Success;

            if (p_Values.Length > 0)
            {
                // Grab the Sewer Meter.
                ISewerMeter sewerMeter = (ISewerMeter)CompList.GetByID(m_ASSET);
                if (sewerMeter != null)
                {
                    // Grab the uccGridState that has the key that the user selected.
                    GridState gridState = (GridState)p_Values[0];
                    if (gridState != null)
                    {
                        // Convert the key to a string, and set the Meter Type code to be the string.
                        String meterTypeString = Converter.CastToString(gridState.SelectedKey);
                        sewerMeter.UnitType.Code = meterTypeString;
                    }
                }
                else
                {
                    result += new Result(this, (long)ResultCodesApplet.NULLComponent, ResultSeverity.Failed, "Sewer Meter object is NULL in OnMeterTypePopupClosed.");
                }
            }

            return result;
        }

        #endregion

        #region State Management

        /// <summary>
        /// The three keys must match those used in SaveStateSettings and CleanUpStateSettings; the
        /// casts unbox the stored int and bools.
        /// </summary>
        protected override Result RetrieveStateSettings()
        {
            Result result = base.RetrieveStateSettings();

            m_AssetLocationKey = (int)GetStateValue("_AssetLocKey");
            m_UseAssetLocInfo = (bool)GetStateValue("_UseAssetLocInfo");
            m_UseOnlyAssetLocInfo = (bool)GetStateValue("_UseOnlyAssetLocInfo");

            return result;
        }

        /// <summary>
        /// Stores the location key and both flags so they are still there when the popup and
        /// FinishRule run in later requests.
        /// </summary>
        protected override void SaveStateSettings(bool final)
        {
            base.SaveStateSettings(final);

            SaveStateValue("_AssetLocKey", m_AssetLocationKey);
            SaveStateValue("_UseAssetLocInfo", m_UseAssetLocInfo);
            SaveStateValue("_UseOnlyAssetLocInfo", m_UseOnlyAssetLocInfo);
        }

        protected override void CleanUpStateSettings()
        {
            base.CleanUpStateSettings();

            ClearStateValue("_AssetLocKey");
            ClearStateValue("_UseAssetLocInfo");
            ClearStateValue("_UseOnlyAssetLocInfo");
        }
        #endregion

        /// <summary>
        /// Copies asset location data onto the meter in one of two modes. In full mode all fields
        /// are overwritten, and the parcel is cleared before its key is set. In fill mode a field
        /// is copied only when the meter's value is empty or zero; the parcel is tested by its ID
        /// but set by key. Example: Area "N1", MapNumber "" and X 0 keep N1 and take the location's
        /// map number and X.
        /// </summary>
        private void UseAssetLocInfo()
        {
            IAssetLocation assetLocation = (IAssetLocation)CompList.GetByID("AssetLocation");
            if (assetLocation != null)
            {
                ISewerMeter sewermeter = (ISewerMeter)CompList.GetByID(m_ASSET);
                if (sewermeter != null)
                {
                    if (m_UseOnlyAssetLocInfo)
                    {
                        sewermeter.Area.Code = assetLocation.Area;
                        sewermeter.SubArea.Code = assetLocation.SubArea;
                        sewermeter.District.Code = assetLocation.District;
                        sewermeter.Location.Code = assetLocation.Location;
                        sewermeter.MapNumber = assetLocation.MapNumber;
                        sewermeter.Parcel.Clear();
                        sewermeter.Parcel.ParcelKey = assetLocation.Parcel.ParcelKey;
                        sewermeter.XCoordinate = assetLocation.XCoordinate;
                        sewermeter.YCoordinate = assetLocation.YCoordinate;
                        sewermeter.ZCoordinate = assetLocation.ZCoordinate;
                        return;
                    }
                    else
                    {
                        if (sewermeter.Area.Code == "")
                        {
                            sewermeter.Area.Code = assetLocation.Area;
                        }
                        if (sewermeter.SubArea.Code == "")
                        {
                            sewermeter.SubArea.Code = assetLocation.SubArea;
                        }
                        if (sewermeter.District.Code == "")
                        {
                            sewermeter.District.Code = assetLocation.District;
                        }
                        if (sewermeter.Location.Code == "")
                        {
                            sewermeter.Location.Code = assetLocation.Location;
                        }
                        if (sewermeter.MapNumber == "")
                        {
                            sewermeter.MapNumber = assetLocation.MapNumber;
                        }
                        if (sewermeter.Parcel.ParcelID == "")
                        {
                            sewermeter.Parcel.ParcelKey = assetLocation.Parcel.ParcelKey;
                        }
                        if (sewermeter.XCoordinate == 0)
                        {
                            sewermeter.XCoordinate = assetLocation.XCoordinate;
                        }
                        if (sewermeter.YCoordinate == 0)
                        {
                            sewermeter.YCoordinate = assetLocation.YCoordinate;
                        }
                        if (sewermeter.ZCoordinate == 0)
                        {
                            sewermeter.ZCoordinate = assetLocation.ZCoordinate;
                        }
                    }
                }
            }
        }
    }
}
