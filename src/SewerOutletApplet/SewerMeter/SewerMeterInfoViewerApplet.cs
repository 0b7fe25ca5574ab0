/*
 * Drives a web info viewer for one sewer meter record and the saving of its edits.
 * SetDefaultValues registers the meter, its asset location and a reading collection in CompList,
 * and the other methods fetch them by those string IDs. InitView loads the meter and then its
 * location before opening the viewer page, and the Rule_swp methods fill tab pages and their grids
 * on demand. On save, PreUpdateRule compares the meter's location fields with the stored location.
 * It either saves at once or opens one of two popups, whose buttons close the modal view and name
 * a follow-up method; every follow-up ends in DefaultUpdateRule. The "UccRegID" state value
 * carries the register container's client ID from InitialLoad(string) to OnChangeMeterType, which
 * puts either a high/low or a single register child applet into that container.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Xsl;

using Welririx.Property;
using Welririx.UI;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Configuration;
using Welririx.Core.Data;
using Welririx.AssetManagement;


namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Specialises AssetInfoViewerApplet for sewer meters by overriding its monikers, page path,
	/// load hooks and update rule. All methods share the meter and location through CompList under
	/// the IDs "SewerMeter" and "AssetLocation", so those IDs must match what SetDefaultValues
	/// registers.
	/// </summary>
	public class SewerMeterInfoViewerApplet : AssetInfoViewerApplet
	{  

        #region Component Monikers
       
        private const string m_SEWERMETER = "SewerMeter";
        /// <summary>
        /// Moniker used to create the CompList meter in SetDefaultValues and the separate meter
        /// instances that the three service-line grid loaders load by key.
        /// </summary>
        private const string m_SEWERMETERMoniker = "Welririx.AssetManagement.Sewer.SewerMeter";
 
        /// <summary>
        /// Moniker of the location component that the save path reloads to compare against the
        /// meter's own location fields.
        /// </summary>
        private const string m_ASSETLOCATIONMoniker = "Welririx.AssetManagement.AssetLocation";
		private const string m_LOCATIONHISTORYMoniker = "Welririx.AssetManagement.LocationHistory";
        /// <summary>
        /// Moniker of a plain asset, created in PreUpdateRule only to read the stored address for
        /// the meter's asset key.
        /// </summary>
        private const string m_ASSETMoniker = "Welririx.AssetManagement.Asset";
		/// <summary>
		/// Moniker of the address component that OnAddressPopupClosed loads to decide whether a
		/// position entry is required.
		/// </summary>
		private const string m_ADDRESSMoniker = "Welririx.Property.Address";

        /// <summary>
        /// Asset type assigned to the meter in OnAddressPopupClosed and passed with the asset key
        /// to the base InitialLoad overload.
        /// </summary>
        private const int m_AssetType = 23;
        private const string m_ASSET = "SewerMeter";
        private const string m_NODE_EXP = "/ENUMS/ENUM[@type and @type=\"Welririx.AssetManagement.Sewer.MeterRegisterConfig\"]";
        /// <summary>
        /// Child applet opened by both OnAddMeterReading and OnEditMeterReading; its close callback
        /// rebuilds the readings grid.
        /// </summary>
        private const string m_MeterReading_PopupMoniker = "Welririx.AssetManagement.ManageSMTRReadingApplet";
        #endregion

        #region Virtual Members Overriding
        /// <summary>
        /// Overriden property containing name of the SMTRCreateServiceInspApplet Applet Moniker.
        /// </summary>
        protected override string m_APP_CREATESERVINSP
        { 
            get { return "Welririx.AssetManagement.Sewer.SMTRCreateServiceInspApplet"; } 
        }

        /// <summary>
        /// Overriden property containing name of the SewerMeterApplet Applet Moniker.
        /// </summary>
        protected override string m_APP_CREATEASSET
        { 
            get { return "Welririx.AssetManagement.Sewer.SewerMeterApplet"; } 
        }

        /// <summary>
        /// Overriden property containing name of the SewerMeterInfoViewer page.  used when
        /// opening the new info viewer window.
        /// </summary>
        protected override string m_PAGE_INFOVIEWER
        { 
            // Built from PagePath at each read; InitView opens the same relative path, so a change
            // to one should be matched in the other.
            get { return this.PagePath + "/SewerMeter/" + "SewerMeterInfoViewer.aspx"; } 
        }
		
        #endregion

        #region Overrides for Default Applet functionality

        /// <summary>
        /// Initializes data not set by the pagecontroller
        /// </summary>
		protected override Result SetDefaultValues()
		{
			Result result = Result.Success;

			try
			{
				// The base defaults are set up first, and its result is what the method returns,
				// because the steps below only register components. Any exception is shown in an
				// error box rather than thrown, leaving that result unchanged.
				result = base.SetDefaultValues();
                
                // Starts empty so OnChangeMeterType does nothing until InitialLoad(string) has
                // stored the register container's client ID.
                SaveStateValue("UccRegID", "");

				// The meter is created for the current user and registered under "SewerMeter", the
				// ID that every other method in this class uses to fetch it.
				CompList.Add(NewComponent(m_SEWERMETERMoniker, this.Context.CurrentUser), "SewerMeter");

				// Registered empty; InitView, InitialLoad, PreUpdateRule and DefaultUpdateRule
				// fill it from the meter's address key and asset type before each use.
				CompList.Add(NewComponent(m_ASSETLOCATIONMoniker), "AssetLocation");
                IMeterReadingCollection collReadings = 
                    NewComponent("Welririx.AssetManagement.Sewer.MeterReadingCollection") as IMeterReadingCollection;
                // The "as" cast yields null when the created object does not implement
                // IMeterReadingCollection, and then nothing is registered under that ID.
                if (collReadings != null) CompList.Add(collReadings, "SewerMeterReadingCollection");
			}
			catch (Exception e)
			{
				OpenErrorBox(e);
			}

			return result;
        }

        /// <summary>
		/// Overriden InitView() so proper info viewer for linking can be opened
        /// </summary>
        /// <param name="objKey">SewerMeter Key received from calling applet</param>
        public override Result InitView(object objKey)
		{
			#region Input Parameters
            // objKey	-	The Key of the message-----
            #endregion

			Result result = Result.Success;

			// A user without ViewSewerMeter access gets Success back and no window, so callers
			// cannot tell the denial from a normal open.
			if (CurrentUser.HasAccess((int)SecurableItem.ViewSewerMeter))
			{
				try
				{
					this.InitInfoViewer(objKey, "SewerMeter");

					// The key arrives untyped from the calling applet and is converted to the int
					// asset key the meter loads by.
					int assetKey = Converter.CastToInt(objKey);

					ISewerMeter MTR = (ISewerMeter)CompList.GetByID("SewerMeter");

					if (MTR != null)
					{
						MTR.AssetKey = assetKey;
						// The meter must load first because the location lookup below is keyed on
						// the meter's address key and asset type.
						result = MTR.LoadByKey();

						IAssetLocation loc = (IAssetLocation)CompList.GetByID("AssetLocation");

						// The location is loaded only after a successful meter load. Its result
						// replaces the meter's result, so a failed location load also stops the
						// window from opening.
						if (loc != null && result.IsSuccess)
						{
							loc.Address.AddressKey = MTR.Address.AddressKey;
							loc.AssetType.AssetType = MTR.AssetType.AssetType;
							result = loc.Load();
						}
					}

					// On any failure the user gets a message box instead of the viewer, and the
					// failing result is returned to the caller.
					if (result.IsSuccess)
					{
						result = OpenWindow(PagePath + "/SewerMeter/" + "SewerMeterInfoViewer.aspx", Width, Height);
					}
					else
						OpenMessageBox("Could not open InfoViewer: failed to load sewer Meter.");
				}
				catch (Exception e)
				{
					OpenErrorBox(e);
				}
			}

			return result;
		}

        protected override Result InitialLoad()
		{
			Result vres = Result.Success;

            //populate address fields

			ISewerMeter ws = (ISewerMeter)CompList.GetByID("SewerMeter");
			// Without a meter in CompList nothing is loaded, including the base overload, and
			// Success is returned.
			if (ws != null)
			{
				TabPane tab = (TabPane)FindControl("TPViewer");
				IAssetLocation loc;

				if (tab != null)
				{
					// Every tab page is stamped with this applet's instance ID, but only the
					// location tab is loaded here. The others get content when their Rule_swp
					// method calls FillTab.
					foreach(TabPage tp in tab.Controls)
					{
						tp.AppletId = VContext.InstanceId;
						switch(tp.Method)
						{
							case "Rule_swpLocation":
                                vres = tp.LoadContent(PagePath + "/SewerMeter/" + "SMTRViewer_Location.ascx");
								break;
						}
					}
				}

				// The first location popup opens when the meter's location fields are all blank.
				// It reloads the stored location for the meter's address and type, and a no-data
				// result clears the component instead of leaving an earlier load's values in it.
				if (this.Page.ViewPage == "AssetLocationInfoPopup.aspx")
				{
					loc = (IAssetLocation)CompList.GetByID("AssetLocation");
					loc.Address.AddressKey = ws.Address.AddressKey;
					loc.AssetType.AssetType = ws.AssetType.AssetType;
					vres = (Result)loc.Load();

					if (vres.IsNoDataFound)
					{
						vres = (Result)loc.Clear();
					}
				}

				// The second popup opens when the meter's fields differ from the stored location.
				// It reloads the location the same way and also copies the meter's own values into
				// the EBEquip edit boxes through LoadData.
				if (this.Page.ViewPage == "AssetLocationInfoPopup2.aspx")
				{
					loc = (IAssetLocation)CompList.GetByID("AssetLocation");
					loc.Address.AddressKey = ws.Address.AddressKey;
					loc.AssetType.AssetType = ws.AssetType.AssetType;
					vres = (Result)loc.Load();

					if (vres.IsNoDataFound)
					{
						vres = (Result)loc.Clear();
					}

					vres += LoadData();
				}

                // Runs for every page, after any popup handling, with the meter's asset key and
                // the fixed asset type m_AssetType.
                vres += InitialLoad(ws.AssetKey, m_AssetType);
			}
			return vres;
		}

        /// <summary>
        /// Updates the visual objects with data
        /// </summary>
        protected override Result InitialLoad(string id)
        {
            Result vres = Result.Success;

            //load the uoms
            vres += LoadUOMDropDownBox("ddbPipeSizeUOM", "LENGTH");
            vres += LoadUOMDropDownBox("ddbSizeUOM", "LENGTH");
            vres += LoadUOMDropDownBox("ddbWetWellUOM", "LENGTH");
            vres += LoadUOMDropDownBox("ddbOFElevUOM", "LENGTH");
            vres += LoadUOMDropDownBox("ddbElevationUOM", "LENGTH");

            // The container's ClientID is saved so that later postbacks can target it without
            // finding the control again. If the control is absent, the previously stored value
            // stays, which is empty after SetDefaultValues.
            UserControlContainer ucc = (UserControlContainer)FindControl("uccRegisters");
            if (ucc != null)
            {
                string uccRegID = ucc.ClientID;
                SaveStateValue("UccRegID", uccRegID);
            }

            vres += base.InitialLoad(id);

            return vres;
        }
        #endregion

        #region GeneralPurpose Rules
        #region NextButton Overridden Rule
        /// <summary>
        /// Relays actions to the class that implements It
        /// </summary>
        public override Result InfoNextButtonClicked(object val, bool windowClosed)
        {
            Result result = Result.Success;

            // After the base navigation, the components grid, the register container and the
            // readings grid are rebuilt in that order. Each later step runs only while the
            // accumulated result is still a success.
            result = base.InfoNextButtonClicked(val, windowClosed);

            result = OnLoadComponentsGrid();

            if (result.IsSuccess)
                result += OnChangeMeterType();

            if (result.IsSuccess)
                result += LoadMeterReadingGrid();

            // At most one service-line grid is refreshed: backflows if its decorated name
            // resolves, otherwise meters, otherwise valves. For example, a null gdBackflows name
            // with a resolved gdMeters state runs LoadMetersGrid only, and a resolved name whose
            // GridState is null refreshes nothing.
            string gdBackflows = GetDecoratedName("gdBackflows");
            if (gdBackflows != null)
            {
                GridState gs = (GridState)GetControlValue(gdBackflows);
                if (gs != null && result.IsSuccess)
                {
                    result += LoadBackflowsGrid();
                }
            }
            else
            {
                string gdMeters = GetDecoratedName("gdMeters");
                if (gdMeters != null)
                {
                    GridState gs = (GridState)GetControlValue(gdMeters);
                    if (gs != null && result.IsSuccess)
                    {
                        result += LoadMetersGrid();
                    }
                }
                else
                {
                    string gdValves = GetDecoratedName("gdValves");
                    if (gdValves != null)
                    {
                        GridState gs = (GridState)GetControlValue(gdValves);
                        if (gs != null && result.IsSuccess)
                        {
                            result += LoadValvesGrid();
                        }
                    }
                }
            }

            return result;
        }
        #endregion

        #region PreviousButton Overridden Rule
        /// <summary>
        /// Relays actions to the class that implements It
        /// </summary>
        public override Result InfoPreviousButtonClicked(object val, bool windowClosed)
        {
            Result result = Result.Success;

            // Same refresh sequence and single-grid choice as InfoNextButtonClicked, run after the
            // base previous-record navigation.
            result = base.InfoPreviousButtonClicked(val, windowClosed);

            result = OnLoadComponentsGrid();

            if (result.IsSuccess)
                result += OnChangeMeterType();

            if (result.IsSuccess)
                result += LoadMeterReadingGrid();

            string gdBackflows = GetDecoratedName("gdBackflows");
            if (gdBackflows != null)
            {
                GridState gs = (GridState)GetControlValue(gdBackflows);
                if (gs != null && result.IsSuccess)
                {
                    result += LoadBackflowsGrid();
                }
            }
            else
            {
                string gdMeters = GetDecoratedName("gdMeters");
                if (gdMeters != null)
                {
                    GridState gs = (GridState)GetControlValue(gdMeters);
                    if (gs != null && result.IsSuccess)
                    {
                        result += LoadMetersGrid();
                    }
                }
                else
                {
                    string gdValves = GetDecoratedName("gdValves");
                    if (gdValves != null)
                    {
                        GridState gs = (GridState)GetControlValue(gdValves);
                        if (gs != null && result.IsSuccess)
                        {
                            result += LoadValvesGrid();
                        }
                    }
                }
            }

            return result;
        }
        #endregion

        #endregion
        #region Clean-up
        protected override void CleanUpStateSettings()
		{
			base.CleanUpStateSettings();
            // Removes the register container ID with the rest of the applet state, so
            // OnChangeMeterType finds nothing stored once cleanup has run.
            this.ClearStateValue("UccRegID");
		}
        #endregion


        /// <summary>
        /// Checks for duplicate IDs, and checks for existing location. Launches confirmation popup if locations
        /// are different. Calls defaultupdaterule
        /// </summary>
        public Result PreUpdateRule()
        {
            //Local variables
            Result result = Result.Success;

            // Stays true unless a location popup is opened. When it becomes false, saving is left
            // to whichever popup handler the user picks.
            bool UCCProcessed = true;

            // Failed page validation returns Success without saving; any messages come from the
            // validation itself.
            if (ValidatePageControls())
            {
                result = ValidateChildApplets();

                // Only a successful child validation with Information severity continues. A
                // warning or error result is returned unsaved.
                if (result.IsSuccess && result.Severity == (ResultSeverity)ResultSeverity.Information)
                {

                    ISewerMeter mtr = (ISewerMeter)CompList.GetByID("SewerMeter");

                    // Address keys of 1 or below skip the location comparison and save directly;
                    // for example, key 0 goes straight to DefaultUpdateRule.
                    if (mtr != null && mtr.Address.AddressKey > 1)
                    {
                        // A separate asset is loaded by the meter's key to get the stored address,
                        // which is compared with the address now on the meter.
                        IAsset ast = (IAsset)NewComponent(m_ASSETMoniker);

                        if (ast != null)
                        {

                            ast.AssetKey = mtr.AssetKey;
                            result = ast.LoadByKey();

                            if (result.IsSuccess && !result.IsNoDataFound)
                            {
                                // The location comparison runs only when the address has changed;
                                // an unchanged address saves directly.
                                if (ast.Address.AddressKey != mtr.Address.AddressKey)
                                {
                                    IAssetLocation loc = (IAssetLocation)CompList.GetByID("AssetLocation");

                                    if (loc != null)
                                    {
                                        loc.Address.AddressKey = mtr.Address.AddressKey;
                                        loc.AssetType.AssetType = mtr.AssetType.AssetType;
                                        // When no location with a key above 1 is loaded, no popup
                                        // is shown and UCCProcessed stays true, so the save still
                                        // happens.
                                        result = loc.Load();

                                        if (loc.AssetLocationKey > 1)
                                        {
                                            // When all nine meter location fields are blank or
                                            // zero (for example, a new address with nothing typed
                                            // in), the first popup offers to take the stored
                                            // location.
                                            if (mtr.Area.Code == ""
                                            && mtr.SubArea.Code == ""
                                            && mtr.District.Code == ""
                                            && mtr.Location.Code == ""
                                            && mtr.MapNumber == ""
                                            && mtr.Parcel.ParcelID == ""
                                            && mtr.XCoordinate == 0
                                            && mtr.YCoordinate == 0
                                            && mtr.ZCoordinate == 0)
                                            {
                                                UCCProcessed = false;
                                                result = OpenModalWindow(PagePath + "/../AssetManagementApplet/AssetLocationInfoPopup.aspx", 600, 516, "Asset Location InfoViewer");
                                            }
                                            else if (mtr.Area.Code == loc.Area
                                             && mtr.SubArea.Code == loc.SubArea
                                             && mtr.District.Code == loc.District
                                             && mtr.Location.Code == loc.Location
                                             && mtr.MapNumber == loc.MapNumber
                                             && mtr.Parcel.ParcelID == loc.Parcel.ParcelID
                                             && mtr.XCoordinate == loc.XCoordinate
                                             && mtr.YCoordinate == loc.YCoordinate
                                             && mtr.ZCoordinate == loc.ZCoordinate)
                                            {
                                                // All nine fields equal the stored location, so
                                                // there is nothing to reconcile and the save goes
                                                // ahead.
                                                UCCProcessed = true;
                                            }
                                            else
                                            {
                                                // Any single difference, such as XCoordinate 100
                                                // against a stored 250, opens the second popup with
                                                // three choices: fill blanks, overwrite, or save as
                                                // entered.
                                                UCCProcessed = false;
                                                result = OpenModalWindow(PagePath + "/../AssetManagementApplet/AssetLocationInfoPopup2.aspx", 530, 561, "Asset Location InfoViewer");

                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Saves here only when no popup was opened. Otherwise the popup's button calls
                    // UseEnteredLocationInformation, UseDefaultLocationInformation or
                    // DefaultUpdateRule later.
                    if (UCCProcessed == true)
                    {
                        result = DefaultUpdateRule();

                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Callback for the address popup. It loads the chosen address and sets EBPosition's
        /// Required attribute on the page from the meter's IsPositionRequired answer for that
        /// address.
        /// </summary>
        public Result OnAddressPopupClosed(params object[] addrKeys)
        {
            //Local Variables
            Result result = Result.Success;

            //Get address key
            bool required = false;
            ISewerMeter mtr = (ISewerMeter)CompList.GetByID("SewerMeter");
            // The meter's asset type is set to m_AssetType before the position check runs.
            mtr.AssetType.AssetType = m_AssetType;

            // Expects addrKeys[0] to be a boxed int; an empty array or a value of another type
            // throws.
            int AddressKey = (int)addrKeys[0];
            IAddress Address = (IAddress)ServerApplication.NewComponent(m_ADDRESSMoniker, this.CurrentUser);
            Address.AddressKey = AddressKey;
            result += Address.LoadByKey();
            if (result.IsSuccess)
            {
                result += mtr.IsPositionRequired(Address, out required);
                if (result.IsSuccess)
                {
                    // The page command is added only when both the address load and the position
                    // check succeed; otherwise the attribute is left as it was.
                    Page.AddCommand(new CmdSetControlAttribute(GetDecoratedName("EBPosition"), "Required", required));
                }
            }
            return result;
        }

		public override Result DefaultUpdateRule()
		{
			#region Input Parameters
			#endregion
			//Local variables
			Result result = Result.Success;

			// Child validation runs again here because the popup handlers reach this method
			// directly, without going through PreUpdateRule.
			result = ValidateChildApplets();

			if (result.IsSuccess && result.Severity == (ResultSeverity)ResultSeverity.Information)
			{
  
				ISewerMeter mtr = (ISewerMeter)CompList.GetByID("SewerMeter");

				if(mtr != null)
				{
                    // A duplicate ID puts the localized "IDExists" text on EBUnitID and returns
                    // before anything is saved. The result then holds only the string lookup, not
                    // a failure.
                    if (IsDuplicateID(mtr))
                    {
                        //Check for duplicate sewerMeter IDs
                        result = Result.Success;
                        string res = "IDExists";

                        result += LoadLocalString(ref res, "IDExists");
                        SetValidationMessage("EBUnitID", res);
                        return result;

                    }

					// The location is reloaded for the meter's current type and address just
					// before the base save. A no-data result clears it rather than keeping values
					// from an earlier load.
					IAssetLocation loc = (IAssetLocation)this.CompList.GetByID("AssetLocation");

					loc.AssetType.AssetType = mtr.AssetType.AssetType;
					loc.Address.AddressKey = mtr.Address.AddressKey;
					result = loc.Load();

					if (result.IsNoDataFound)
					{
						loc.Clear();
					}

                    // The base save's result replaces the location load result, so only the save
                    // decides what is checked below.
                    result = base.DefaultUpdateRule();

					if (result.HasFailed)
					{
						// Position Errors
						string posErr = NullDefault.StringDefault;
						string strPosLoc = NullDefault.StringDefault;

						long resCode = result.Code;

						// Four save result codes map to localized position message keys; for
						// example, 4610003 becomes "NoPositionFound". Any other failure code
						// leaves posErr at its default, and that failure is returned with no field
						// message.
						switch (resCode)
						{
							case 4610005L:
								posErr = "PositionIsOccupied";
								break;

							case 4610003L:
								posErr = "NoPositionFound";
								break;

							case 4610004L:
								posErr = "PositionExceedsMax";
								break;

							case 4610006L:
								posErr = "PositionNotValid";
								break;

						}

						// When a code was mapped, the message goes on the decorated EBPosition
						// control and the returned result comes from LoadLocalString.
						if (posErr != NullDefault.StringDefault)
						{
							result = LoadLocalString(ref strPosLoc, posErr);
							SetValidationMessage(GetDecoratedName("EBPosition"), strPosLoc);
						}
					}
				}
			}

            return result;
		}

        /// <summary>
        /// Looks for the MeterRegisterConfig member whose string form equals p_ConfigValue, using a
        /// case-sensitive string comparison. That member's configured display text goes into
        /// ebMeterConfiguration. A value matching no member blanks the box.
        /// </summary>
        private Result SetConfigValue(string p_ConfigValue)
        {
            #region Input Parameters

            #endregion

            Result result = Welririx.Core.Result.Success;
            bool found = false;
            EnumerationUtil enumUtil =
                Welririx.Core.ServerApplication.EnumerationsConfig.
                GetEnumerationUtil(typeof(MeterRegisterConfig));

            foreach (Enum en in enumUtil)
            {
                string strEnum = Converter.CastToString(en);

                if (strEnum.Equals(p_ConfigValue))
                {
                    // display value from SewerMeterRegisterConfig.xml
                    string strDisplayText = enumUtil.GetDisplayText(en);

                    // The typed control is written directly when it is found. Otherwise the text
                    // goes through SetControlValueContaining with the same control name.
                    EditBox ebMeterType =
                            FindControl<EditBox>("ebMeterConfiguration");

                    if (ebMeterType != null)
                        ebMeterType.Text = strDisplayText;
                    else
                    {
                        result += SetControlValueContaining(
                            "ebMeterConfiguration",
                            strDisplayText);
                    }

                    found = true;
                    // The first matching member wins, so the loop stops once the box has been
                    // written.
                    break;
                }
            }

            if (!found)
            {
                result += SetControlValueContaining(
                    "ebMeterConfiguration", string.Empty);
            }

            return result;
        }

		public Result OnChangeMeterType()
		{
			#region Input Parameters
			#endregion

			//Local Variables
			Result result = Result.Success;

			// An empty container ID, as left by SetDefaultValues before InitialLoad(string) runs,
			// skips the whole swap and returns Success.
			string sContainerID = GetStateValue("UccRegID").ToString();
			if (sContainerID.Length > 0)
			{
                ISewerMeter mtr = (ISewerMeter)CompList.GetByID("SewerMeter");

				if (mtr != null)
				{
                    // The unit type is reloaded, which picks up a code just set by
                    // OnMeterTypePopupClosed. When no unit type is found, the configuration
                    // defaults to ELECTRONIC.
                    result += mtr.UnitType.Load();
                    if (result.IsNoDataFound)
                        mtr.UnitType.Configuration = MeterRegisterConfig.ELECTRONIC;

                    string strConfig = mtr.UnitType.Configuration.ToString();
                    // SetConfigValue's result replaces the accumulated one, so a no-data flag from
                    // the unit type load is not returned.
                    result = SetConfigValue(strConfig);

                    if (result.IsSuccess)
                    {
                        // Only HIGH_LOW loads the high/low register applet. ELECTRONIC and every
                        // other configuration load the single register applet, and both receive
                        // the meter's asset key.
                        if (strConfig.Equals(MeterRegisterConfig.HIGH_LOW.ToString()))
                        {
                            result += ChangeContainerChild(
                                sContainerID,
                                null,
                                "Welririx.AssetManagement.Sewer" + ".SMTR_HighLowRegisterApplet",
                                null,
                                false,
                                mtr.AssetKey,
                                true);
                        }
                        else
                        {
                            result += ChangeContainerChild(
                                sContainerID,
                                null,
                                "Welririx.AssetManagement.Sewer" + ".SMTR_SingleRegisterApplet",
                                null,
                                false,
                                mtr.AssetKey,
                                true);
                        }
                    }
				}
				else
				{
					// A missing meter with a stored container ID is reported as an error result
					// and no child applet is changed.
					result += new Result(this, 0, ResultSeverity.Error, "Unable to load Sewer Meter in OnChangeMeterType.");
				}
			}

			return result;

		}


        /// <summary>
        /// Every Rule_swp method fills its tab with an .ascx under PagePath/SewerMeter and passes
        /// keys[0] as the tab identifier. keys[0] must be a string, or the cast throws.
        /// </summary>
        public Result Rule_swpLocation(params object[] keys)
        {
            Result result = Result.Success;

            //Fill the Viewer form
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerMeter/" + "SMTRViewer_Location.ascx");
            return result;
        }
        public Result Rule_swpStructural(params object[] keys)
        {
            Result result = Result.Success;

            //Fill the Viewer form
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerMeter/" + "SMTRViewer_Structural.ascx");
            return result;
        }
        /// <summary>
        /// After a successful fill, the associated tab also rebuilds the register container and
        /// loads the safety messages, adding both results.
        /// </summary>
        public Result Rule_swpAssociated(params object[] keys)
        {
            Result result = Result.Success;

            //Fill the Viewer form
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerMeter/" + "SMTRViewer_Associated.ascx");

            if (result.IsSuccess)
            {
                result += OnChangeMeterType();
                result += LoadSafetyMessageCollection();
            }

            return result;
        }
        /// <summary>
        /// The backflow grid is loaded after the fill, and its result is added to FillTab's.
        /// </summary>
        public Result Rule_swpBackflows(params object[] keys)
        {
            Result result = Result.Success;

            //Fill the Viewer form
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerMeter/" + "SMTRViewer_Backflows.ascx");

            result += LoadBackflowsGrid();

            return result;
        }
        /// <summary>
        /// Lists other meters on the same service line through LoadMetersGrid once the tab content
        /// is in place.
        /// </summary>
        public Result Rule_swpMeters(params object[] keys)
        {
            Result result = Result.Success;

            //Fill the Viewer form
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerMeter/" + "SMTRViewer_Meters.ascx");

            result += LoadMetersGrid();

            return result;
        }
        /// <summary>
        /// Lists valves on the same service line through LoadValvesGrid, adding its result to the
        /// fill result.
        /// </summary>
        public Result Rule_swpValves(params object[] keys)
        {
            Result result = Result.Success;

            //Fill the Viewer form
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerMeter/" + "SMTRViewer_Valves.ascx");

            result += LoadValvesGrid();

            return result;
        }
        public Result Rule_swpNamePlate(params object[] keys)
        {
            Result result = Result.Success;

            //Fill the Viewer form
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerMeter/" + "SMTRViewer_NamePlate.ascx");
            return result;
        }
        public Result Rule_swpPerfInds(params object[] keys)
        {
            Result result = Result.Success;

            //Fill the Viewer form
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerMeter/" + "SMTRViewer_PerfInds.ascx");
            return result;
        }
        public Result Rule_swpHistory(params object[] keys)
        {
            Result result = Result.Success;

            //Fill the Viewer form
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerMeter/" + "SMTRViewer_History.ascx");
            return result;
        }
        public Result Rule_swpAttach(params object[] keys)
        {
            Result result = Result.Success;

            //Fill the Viewer form
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerMeter/" + "SMTRViewer_Attachment.ascx");
            return result;
        }
        public Result Rule_swpComments(params object[] keys)
        {
            Result result = Result.Success;

            //Fill the Viewer form
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerMeter/" + "SMTRViewer_Comments.ascx");
            return result;
        }
        /// <summary>
        /// The readings grid loads only after a successful fill, and its result replaces the fill
        /// result.
        /// </summary>
        public Result Rule_swpReadings(params object[] keys)
        {
            Result result = Result.Success;

            //Fill the Viewer form
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerMeter/" + "SMTRViewer_Readings.ascx");

            if (result.IsSuccess)
            {
                result = LoadMeterReadingGrid();
            }

            return result;
        }
        /// <summary>
        /// The components grid loads only after a successful fill, and its result replaces the fill
        /// result.
        /// </summary>
        public Result Rule_swpMeterAssets(params object[] keys)
        {
            Result result = Result.Success;

            //Fill the Viewer form
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerMeter/" + "SMTRViewer_MeterAssets.ascx");

            if (result.IsSuccess)
            {
                result = OnLoadComponentsGrid();
            }

            return result;
        }

        /// <summary>
        /// Builds a three-column table of the components whose master is this meter and writes it
        /// to gComponents. The live Grid control is used when present; otherwise the table goes
        /// into the control's GridState.
        /// </summary>
        protected Result OnLoadComponentsGrid()
        {
            Result result = Result.Success;

            //Define grid columns for Components Grid
            DataTable table = new DataTable();
            table.Columns.Add("gcAssetKey", typeof(Int32));
            table.Columns.Add("gcID", typeof(string));
            table.Columns.Add("gcDesc", typeof(string));

            ISewerMeter mtr = (ISewerMeter)CompList.GetByID("SewerMeter");
            if (mtr != null)
            {
                ISewerMeterComponentCollection comps = (ISewerMeterComponentCollection)NewComponent("Welririx.AssetManagement.Sewer.SewerMeterComponentCollection");
                if (comps != null)
                {
                    // The master key filter must be set before Load, since Load uses it to pick
                    // the meter's components.
                    comps.MasterComponent = mtr.AssetKey;

                    result += comps.Load();

                    // An empty collection leaves the table with no rows. In the GridState path
                    // that still clears the grid's previous rows.
                    if (comps.Count > 0)
                    {
                        foreach (ISewerMeterComponent comp in comps)
                        {
                            //fill the grid
                            table.Rows.Add(comp.AssetKey,
                                                    comp.ID.ToString(),
                                                    comp.UnitDesc.ToString());
                        }
                    }

                    // When the Grid control is present, the table is added directly. Otherwise the
                    // decorated name's GridState is cleared first so old rows do not remain beside
                    // the new ones.
                    Grid grid = (Grid)FindControl("gComponents"); // Edit in html file and here if you update this
                    if (grid != null)
                    {
                        grid.AddData(table, false);
                    }
                    else
                    {
                        string gridID = GetDecoratedName("gComponents");
                        if (gridID != null)
                        {
                            GridState gs = (GridState)GetControlValue(gridID);
                            if (gs != null)
                            {
                                gs.ClearData();
                                gs.AddData(table, false);
                            }
                        }
                    }
                }
            }

            return result;
        }

        #region Utility Methods

        /// <summary>
        /// Copies the meter's nine location fields into the EBEquip edit boxes, skipping any box
        /// not found. Coordinates use their default ToString formatting, and the method always
        /// returns Success.
        /// </summary>
        private Result LoadData()
		{
			Result OORes = Result.Success;

			// Get the Object to bind with
			ISewerMeter mtr = (ISewerMeter)CompList.GetByID("SewerMeter");
			if(mtr!= null)
			{
				// Bind the mtr Address To Action Center 
				EditBox ebArea = (EditBox)FindControl("EBEquipArea");
				if (ebArea != null)
				{
					ebArea.Text = mtr.Area.Code;
				}
				// Bind the mtr Address To Action Center 
				EditBox ebSubArea = (EditBox)FindControl("EBEquipSubArea");
				if (ebSubArea != null)
				{
					ebSubArea.Text = mtr.SubArea.Code;
				}

				// Bind the mtr Address To Action Center 
				EditBox ebDistrict = (EditBox)FindControl("EBEquipDistrict");
				if (ebDistrict != null)
				{
					ebDistrict.Text = mtr.District.Code;
				}

				// Bind the mtr Address To Action Center 
				EditBox ebLocation = (EditBox)FindControl("EBEquipLocation");
				if (ebLocation != null)
				{
					ebLocation.Text = mtr.Location.Code;
				}

				// Bind the mtr MapNumber To Action Center 
				EditBox ebMapNumber = (EditBox)FindControl("EBEquipMapNumber");
				if (ebMapNumber != null)
				{
					ebMapNumber.Text = mtr.MapNumber;
				}

				// Bind the mtr Parcel To Action Center 
				EditBox ebParcel = (EditBox)FindControl("EBEquipParcel");
				if (ebParcel != null)
				{
					ebParcel.Text = mtr.Parcel.ParcelID;
				}

				// Bind the mtr XCoord To Action Center 
				EditBox ebXCoord = (EditBox)FindControl("EBEquipXCoord");
				if (ebXCoord != null)
				{
					ebXCoord.Text = mtr.XCoordinate.ToString();
				}

				// Bind the mtr YCoord To Action Center 
				EditBox ebYCoord = (EditBox)FindControl("EBEquipYCoord");
				if (ebYCoord != null)
				{
					ebYCoord.Text = mtr.YCoordinate.ToString();
				}

				// Bind the mtr ZCoord To Action Center 
				EditBox ebZCoord = (EditBox)FindControl("EBEquipZCoord");
				if (ebZCoord != null)
				{
					ebZCoord.Text = mtr.ZCoordinate.ToString();
				}
			}
			return OORes;
		}
		#endregion

		/// <summary>
		/// The first popup's No button closes the modal view naming DefaultUpdateRule, which saves
		/// the meter's fields as entered.
		/// </summary>
		public Result OnAssetLocationInfoPopupNo()
		{
			return this.CloseModalView("DefaultUpdateRule");
		}


		/// <summary>
		/// The first popup's Yes button names UseDefaultLocationInformation, which overwrites the
		/// meter's location fields from the stored location before saving.
		/// </summary>
		public Result OnAssetLocationInfoPopupYes()
		{
			return this.CloseModalView("UseDefaultLocationInformation");
		}
		/// <summary>
		/// Overwrites all nine meter location fields with the stored location, setting the parcel
		/// through ParcelKey, and then saves. When either component is missing, the save still runs
		/// with the meter unchanged.
		/// </summary>
		public Result UseDefaultLocationInformation()
		{
			Result res = Result.Success;

			ISewerMeter mtr = (ISewerMeter)CompList.GetByID("SewerMeter");
			IAssetLocation loc = (IAssetLocation)CompList.GetByID("AssetLocation");

			if (mtr != null && loc != null)
			{
				mtr.Area.Code = loc.Area;
				mtr.SubArea.Code = loc.SubArea;
				mtr.District.Code = loc.District;
				mtr.Location.Code = loc.Location;
				mtr.MapNumber = loc.MapNumber;
				mtr.Parcel.ParcelKey = loc.Parcel.ParcelKey;
				mtr.XCoordinate = loc.XCoordinate;
				mtr.YCoordinate = loc.YCoordinate;
				mtr.ZCoordinate = loc.ZCoordinate;
			}

			res = DefaultUpdateRule();
			return res;
		}


		/// <summary>
		/// Fills only the meter fields that are blank or zero. For example, with a meter Area of
		/// "N1" and X of 0 against a stored Area of "S2" and X of 500, Area stays "N1" and X
		/// becomes 500. The save runs only when both components exist; otherwise Success is
		/// returned unsaved.
		/// </summary>
		public Result UseEnteredLocationInformation()
		{
			Result res = Result.Success;

			IAssetLocation loc = (IAssetLocation)CompList.GetByID("AssetLocation");

			if (loc != null)
			{
                ISewerMeter mtr = (ISewerMeter)CompList.GetByID("SewerMeter");
				if (mtr != null)
				{
					if (mtr.Area.Code == "")
					{
						mtr.Area.Code = loc.Area;
					}
					if (mtr.SubArea.Code == "")
					{
						mtr.SubArea.Code = loc.SubArea;
					}
					if (mtr.District.Code == "")
					{
						mtr.District.Code = loc.District;
					}
					if (mtr.Location.Code == "")
					{
						mtr.Location.Code = loc.Location;
					}
					if (mtr.MapNumber == "")
					{
						mtr.MapNumber = loc.MapNumber;
					}
					if (mtr.Parcel.ParcelID == "")
					{
						mtr.Parcel.ParcelKey = loc.Parcel.ParcelKey;
					}
					if (mtr.XCoordinate ==0)
					{
						mtr.XCoordinate = loc.XCoordinate;
					}
					if (mtr.YCoordinate ==0)
					{
						mtr.YCoordinate = loc.YCoordinate;
					}
					if (mtr.ZCoordinate ==0)
					{
						mtr.ZCoordinate = loc.ZCoordinate;
					}

					res = DefaultUpdateRule();
				}
			}
			return res;
		}

		public override Result DefaultCancelRule()
		{
			#region Input Parameters
			#endregion

			// Closes the modal view with false instead of a follow-up method name, so cancelling a
			// popup saves nothing.
			return this.CloseModalView(false);
		}

		/// <summary>
		/// Second popup, first button: fill only the meter's blank fields from the stored location,
		/// then save.
		/// </summary>
		public Result OnAssetLocationInfoPopup2Button1()
		{
			return this.CloseModalView("UseEnteredLocationInformation");
		}
		/// <summary>
		/// Second popup, second button: overwrite every meter location field from the stored
		/// location, then save.
		/// </summary>
		public Result OnAssetLocationInfoPopup2Button2()
		{
			return this.CloseModalView("UseDefaultLocationInformation");
		}

		/// <summary>
		/// Second popup, third button: save the meter's location fields exactly as entered.
		/// </summary>
		public Result OnAssetLocationInfoPopup2Button3()
		{
			return this.CloseModalView("DefaultUpdateRule");
		}

        public Result OnMeterTypePopup()
        {
            //Local variables
            Result result = Result.Success;
            
            // The popup gets two values: a true flag and the meter's current unit type code. The
            // code slot stays null when the meter is missing, but then the popup is not opened.
            object[] values = new object[2];
            values[0] = true;                  //Popups exist flag
            ISewerMeter mtr = (ISewerMeter)CompList.GetByID("SewerMeter");
            if (mtr != null)
            {
                values[1] = mtr.UnitType.Code;
            }
            else
            {
                result += new Result(this, ResultCodesApplet.NULLComponent, ResultSeverity.Error, "Sewer Meter object is NULL in OnMeterTypePopup.");
            }

            if (result.IsSuccess)
            {
                // OnMeterTypePopupClosed is passed as the callback, so the chosen type comes back
                // through that method.
                result += CallChildApplet("Welririx.AssetManagement.Sewer.MeterTypePopupApplet", new EventDelegate(this.OnMeterTypePopupClosed), values);
            }

            return result;
        }

        public Result OnMeterTypePopupClosed(params object[] p_Values)
        {
            //Local variables
            Result result = Result.Success;

            //Populate fields from values selected in popup
            if (p_Values.Length > 0)
            {
                ISewerMeter mtr = (ISewerMeter)CompList.GetByID("SewerMeter");
                if (mtr != null)
                {
                    // The first value must be a GridState. Its selected key becomes the meter's
                    // unit type code, and OnChangeMeterType then reloads the unit type under that
                    // code and swaps the register applet. A null GridState or an empty argument
                    // list changes nothing.
                    GridState gsResult = (GridState)p_Values[0];

                    if (gsResult != null)
                    {
                        //Get the key
                        string locstypecode = Converter.CastToString(gsResult.SelectedKey);

                        //Get the location type
                        mtr.UnitType.Code = locstypecode;

                        //Update UI
                        result += OnChangeMeterType();
                    }
                }
                else
                {
                    result += new Result(this, ResultCodesApplet.NULLComponent, ResultSeverity.Error, "Sewer Meter object is NULL in OnMeterTypePopupClosed.");
                }
            }

            return result;
        }

        public Result OnAddMeterReading()
        {
            Result result = Result.Success;
            ISewerMeter mtr = CompList.GetByID("SewerMeter") as ISewerMeter;
            if (mtr != null)
            {
                string type = mtr.UnitType.Code;

                int assetKey = mtr.AssetKey;
                // A reading key of 0 opens the popup for a new reading, while OnEditMeterReading
                // passes an existing key. A missing meter returns Success without opening
                // anything.
                result = this.CallChildApplet(
                    m_MeterReading_PopupMoniker,
                    new Welririx.UI.Web.Events.EventDelegate
                        (this.OnMeterReadingPopupClose),
                    assetKey /*Asset Key*/, 0 /*Reading Key*/);
            }

            return result;
        }

        public Result OnEditMeterReading(int p_ReadingKey)
        {
            Result result = Result.Success;
            ISewerMeter mtr = CompList.GetByID("SewerMeter") as ISewerMeter;
            if (mtr != null)
            {
                string type = mtr.UnitType.Code;

                int assetKey = mtr.AssetKey;
                result = this.CallChildApplet(
                    m_MeterReading_PopupMoniker,
                    new Welririx.UI.Web.Events.EventDelegate
                        (this.OnMeterReadingPopupClose),
                    assetKey /*Asset Key*/, p_ReadingKey);
            }

            return result;
        }

        public Result OnDeleteMeterReading()
        {
            Result result = Result.Success;

            // A fresh reading component is loaded by key and deleted; the grid only supplies the
            // key.
            IMeterReading delReading = NewComponent("Welririx.AssetManagement.Sewer.MeterReading", CurrentUser) as IMeterReading;
            if (delReading != null)
            {
                GridState gs = GetControlValue(GetDecoratedName("gridReading")) as GridState;
                if (gs != null)
                {
                    // Only the first deleted key is handled. With DeletedKeys of "12" and "15",
                    // only reading 12 is deleted.
                    if (gs.DeletedKeys.Count > 0)
                    {
                        delReading.ReadingKey = Converter.CastToInt(gs.DeletedKeys[0]);
                        result += delReading.LoadByKey();
                        if (result.IsSuccess)
                        {
                            // A key that loads no data deletes nothing and is not reported as an
                            // error.
                            if (!result.IsNoDataFound)
                                result += delReading.Delete();
                        }
                        else
                            result += new Result(this, 1, ResultSeverity.Error, "OnDeleteMeterReading:- Unable to load Meter Reading by key.");
                    }
                }
                else
                    result += new Result(this, 1, ResultSeverity.Error, "OnDeleteMeterReading:- Could not able to get GridState.");
            }

            // The grid is rebuilt from storage after a successful delete, so the removed row
            // disappears.
            if (result.IsSuccess)
                result += LoadMeterReadingGrid();

            return result;
        }

        /// <summary>
        /// Rebuilds the readings grid from a new collection filtered to the meter's asset key,
        /// newest reading first. It writes either to the live Grid control or, failing that, to the
        /// cleared GridState of the decorated name.
        /// </summary>
        public Result LoadMeterReadingGrid()
        {
            Result result = Result.Success;

            //Define grid columns for Meter Reading Grid
            DataTable table = new DataTable();
            table.Columns.Add("gcReadingKey", typeof(int));
            table.Columns.Add("gcReadingDate", typeof(string));
            table.Columns.Add("gcReadBy", typeof(string));
            table.Columns.Add("gcSource", typeof(string));
            table.Columns.Add("gcReason", typeof(string));
            table.Columns.Add("gcReading", typeof(double));
            table.Columns.Add("gcUsage", typeof(double));
            table.Columns.Add("gcBillable", typeof(double));
            table.Columns.Add("gcReaderCode", typeof(string));
            table.Columns.Add("gcEstimate", typeof(bool));
            table.Columns.Add("gcInitial", typeof(bool));
            table.Columns.Add("gcFinal", typeof(bool));
            table.Columns.Add("gcCycle", typeof(bool));
            table.Columns.Add("gcReadyToBill", typeof(bool));
            table.Columns.Add("gcCorrected", typeof(bool));
            table.Columns.Add("gcFieldNotes", typeof(string));
            table.Columns.Add("gcInspection", typeof(int));

            ISewerMeter mtr = CompList.GetByID("SewerMeter") as ISewerMeter;
            if (mtr != null)
            {
                IMeterReadingCollection collReadings =
                    NewComponent("Welririx.AssetManagement.Sewer.MeterReadingCollection") as IMeterReadingCollection;
                int mtrKey = mtr.AssetKey;
                if (collReadings != null)
                {
                    //Load the meter readings
                    collReadings.SewerMeter = mtrKey;
                    // Descending order on ReadingDateTime puts the most recent reading in the
                    // first row.
                    collReadings.SetOrderBy("ReadingDateTime", OrderByDirection.Descending);
                    collReadings.Load();

                    if (collReadings.Count > 0)
                    {
                        foreach (IMeterReading rdg in collReadings)
                        {
                            // The values are positional, so their order must match the seventeen
                            // columns added above; for example, Usage must stay in sixth place to
                            // land in gcUsage.
                            table.Rows.Add(
                                rdg.ReadingKey,
                                rdg.ReadingDateTime,
                                rdg.ReadBy.Name,
                                rdg.Source,
                                rdg.Reason,
                                rdg.Reading,
                                rdg.Usage,
                                rdg.BillableUsage,
                                rdg.ReaderCode,
                                rdg.IsEstimate,
                                rdg.IsInitial,
                                rdg.IsFinal,
                                rdg.IsCycle,
                                rdg.IsReadyToBill,
                                rdg.IsCorrected,
                                rdg.FieldNotes,
                                rdg.Inspection);
                        }
                    }
                }
                else
                    result += new Result(this, 0, ResultSeverity.Warning,
                        "LoadMeterReadingGrid:- Unable to load Meter Reading object.");
            }
            else
                result += new Result(this, 0, ResultSeverity.Warning,
                    "LoadMeterReadingGrid:- Unable to load Sewer Meter object.");

            // The grid is written only when the accumulated result is a success; a missing meter
            // or collection adds a warning first.
            if (result.IsSuccess)
            {
                Grid grid = FindControl("gridReading") as Grid;
                if (grid != null)
                    grid.AddData(table, false);
                else
                {
                    string gdgrid = GetDecoratedName("gridReading");
                    if (gdgrid != null)
                    {
                        GridState gs = GetControlValue(gdgrid) as GridState;
                        if (gs != null)
                        {
                            gs.ClearData();
                            gs.AddData(table, false);
                        }
                    }
                }
            }
            return result;
        }

        public Result OnMeterReadingPopupClose(params object[] p_GridState)
        {
            Result result = Result.Success;
            // The popup's return values are ignored, and the grid is always rebuilt from storage.
            result += LoadMeterReadingGrid();

            return result;
        }

	//load_tabBackflows
	protected Result LoadBackflowsGrid()
	{
        Result result = Result.Success;

        int serviceLineKey = 0;

		//get service line key
        ISewerMeter comp = (ISewerMeter)NewComponent(m_SEWERMETERMoniker);
		if (comp != null)
		{
            comp.AssetKey = m_AssetKey;
            result += comp.LoadByKey();
            serviceLineKey = comp.ServiceLine.AssetKey;
        }

        //clear grid
        string strDGName = GetDecoratedName("gdBackflows");
        // The existing rows are cleared first, so a meter without a service line key above 1 shows
        // an empty grid.
        if (strDGName != null)
        {
            GridState gs = (GridState)GetControlValue(strDGName);
            if (gs != null)
                gs.ClearData();
        }

        //end loadbackflowsgrid if serviceLineKey <= 1
        if (serviceLineKey > 1)
        {
            //create collection object
            ISewerBackflowPreventerCollection comps = (ISewerBackflowPreventerCollection)NewComponent("Welririx.AssetManagement.Sewer.SewerBackflowPreventerCollection");
            if (comps != null)
            {
                Grid grd = (Grid)FindControl("gdBackflows");
                string strKey;
                if (grd != null)
                {
                    comps.ServiceLine = serviceLineKey;
				    result += comps.Load();
    
				    if (comps.Count > 0)
				    {
					    foreach (ISewerBackflowPreventer backflow in comps)
					    {
                            strKey = "";
                            if (backflow.ServiceLine.AssetKey == serviceLineKey)
                            {
                                strKey = grd.AddRow(backflow.AssetKey);
                                if (strKey != null && strKey.Length > 0)
                                {
                                    result = grd.SetCellData(strKey, "gcID", backflow.ID);
                                    result = grd.SetCellData(strKey, "gcQualifier", backflow.AddressQualifier);
                                    result = grd.SetCellData(strKey, "gcAssetsKey", backflow.AssetKey);
                                }
                            }
					    }
				    }
            	}
                else
                {
                    // Without a live Grid control, the rows go into the GridState of the decorated
                    // name, which is cleared again just before filling.
                    strKey = GetDecoratedName("gdBackflows");
                    if (strKey != null)
                    {
                        GridState gs = (GridState)GetControlValue(strKey);
                        if (gs != null)
                        {
                            gs.ClearData();

                            comps.ServiceLine = serviceLineKey;
                            result += comps.Load();

                            if (comps.Count > 0)
                            {
                                foreach (ISewerBackflowPreventer backflow in comps)
                                {
                                    strKey = "";
                                    if (backflow.ServiceLine.AssetKey == serviceLineKey)
                                    {
                                        strKey = gs.AddRow(backflow.AssetKey);
                                        if (strKey != null && strKey.Length > 0)
                                        {
                                            result = gs.SetCellData(strKey, "gcID", backflow.ID);
                                            result = gs.SetCellData(strKey, "gcQualifier", backflow.AddressQualifier);
                                            result = gs.SetCellData(strKey, "gcAssetsKey", backflow.AssetKey);
                                        }
                                    }
                                }
                            }                            
                        }
                    }
                }
            }
        }

		return result;
	}

	//load_tabMeters
	protected Result LoadMetersGrid()
	{
        Result result = Result.Success;

        int wlKey = 0;

		//get service line key
        ISewerMeter comp = (ISewerMeter)NewComponent(m_SEWERMETERMoniker);
		if (comp != null)
		{
            comp.AssetKey = m_AssetKey;
            result += comp.LoadByKey();
            wlKey = comp.ServiceLine.AssetKey;
        }

        //clear grid
        string strSLName = GetDecoratedName("gdMeters");
        if (strSLName != null)
        {
            GridState gs = (GridState)GetControlValue(strSLName);
            if (gs != null)
                gs.ClearData();
        }

        //end loadmetersgrid if wlKey <= 1
        if (wlKey > 1)
        {
            //create collection object
            ISewerMeterCollection comps = (ISewerMeterCollection)NewComponent("Welririx.AssetManagement.Sewer.SewerMeterCollection");
            // Lists the meters on this meter's service line. The viewed meter has that same
            // service line key, so it passes the filter whenever the collection returns it.
            if (comps != null)
            {
                Grid grd = (Grid)FindControl("gdMeters");
                string strKey;
                if (grd != null)
                {
                    comps.ServiceLine = wlKey;
				    result += comps.Load();
    
				    if (comps.Count > 0)
				    {
					    foreach (ISewerMeter meter in comps)
					    {
                            strKey = "";
                            if (meter.ServiceLine.AssetKey == wlKey)
                            {
                                strKey = grd.AddRow(meter.AssetKey);
                                if (strKey != null && strKey.Length > 0)
                                {
                                    result = grd.SetCellData(strKey, "gcID", meter.ID);
                                    result = grd.SetCellData(strKey, "gcQualifier", meter.AddressQualifier);
                                    result = grd.SetCellData(strKey, "gcAssetsKey", meter.AssetKey);
                                }
                            }
					    }
				    }
            	}
                else
                {
                    // Without a live Grid control, the meter rows go into the cleared GridState of
                    // "gdMeters".
                    strKey = GetDecoratedName("gdMeters");
                    if (strKey != null)
                    {
                        GridState gs = (GridState)GetControlValue(strKey);
                        if (gs != null)
                        {
                            gs.ClearData();

                            comps.ServiceLine = wlKey;
                            result += comps.Load();

                            if (comps.Count > 0)
                            {
                                foreach (ISewerMeter meter in comps)
                                {
                                    strKey = "";
                                    if (meter.ServiceLine.AssetKey == wlKey)
                                    {
                                        strKey = gs.AddRow(meter.AssetKey);
                                        if (strKey != null && strKey.Length > 0)
                                        {
                                            result = gs.SetCellData(strKey, "gcID", meter.ID);
                                            result = gs.SetCellData(strKey, "gcQualifier", meter.AddressQualifier);
                                            result = gs.SetCellData(strKey, "gcAssetsKey", meter.AssetKey);
                                        }
                                    }
                                }
                            }                            
                        }
                    }
                }
            }
        }

		return result;
	}

	//load_tabValves
	protected Result LoadValvesGrid()
	{
        Result result = Result.Success;

        int serviceLineKey = 0;

		//get service line key
        ISewerMeter comp = (ISewerMeter)NewComponent(m_SEWERMETERMoniker);
		if (comp != null)
		{
            comp.AssetKey = m_AssetKey;
            result += comp.LoadByKey();
            serviceLineKey = comp.ServiceLine.AssetKey;
        }

        //clear grid
        string strDGName = GetDecoratedName("gdValves");
        if (strDGName != null)
        {
            GridState gs = (GridState)GetControlValue(strDGName);
            if (gs != null)
                gs.ClearData();
        }

        //end loadvalvesgrid if serviceLineKey <= 1
        if (serviceLineKey > 1)
        {
            //create collection object
            ISewerValveCollection comps = (ISewerValveCollection)NewComponent("Welririx.AssetManagement.Sewer.SewerValveCollection");
            // Lists the valves whose service line key matches, through the live Grid control or
            // else the cleared GridState of "gdValves".
            if (comps != null)
            {
                Grid grd = (Grid)FindControl("gdValves");
                string strKey;
                if (grd != null)
                {
                    comps.ServiceLine = serviceLineKey;
				    result += comps.Load();
    
				    if (comps.Count > 0)
				    {
					    foreach (ISewerValve valve in comps)
					    {
                            strKey = "";
                            if (valve.ServiceLine.AssetKey == serviceLineKey)
                            {
                                strKey = grd.AddRow(valve.AssetKey);
                                if (strKey != null && strKey.Length > 0)
                                {
                                    result = grd.SetCellData(strKey, "gcID", valve.ID);
                                    result = grd.SetCellData(strKey, "gcQualifier", valve.AddressQualifier);
                                    result = grd.SetCellData(strKey, "gcAssetsKey", valve.AssetKey);
                                }
                            }
					    }
				    }
            	}
                else
                {
                    strKey = GetDecoratedName("gdValves");
                    if (strKey != null)
                    {
                        GridState gs = (GridState)GetControlValue(strKey);
                        if (gs != null)
                        {
                            gs.ClearData();

                            comps.ServiceLine = serviceLineKey;
                            result += comps.Load();

                            if (comps.Count > 0)
                            {
                                foreach (ISewerValve valve in comps)
                                {
                                    strKey = "";
                                    if (valve.ServiceLine.AssetKey == serviceLineKey)
                                    {
                                        strKey = gs.AddRow(valve.AssetKey);
                                        if (strKey != null && strKey.Length > 0)
                                        {
                                            result = gs.SetCellData(strKey, "gcID", valve.ID);
                                            result = gs.SetCellData(strKey, "gcQualifier", valve.AddressQualifier);
                                            result = gs.SetCellData(strKey, "gcAssetsKey", valve.AssetKey);
                                        }
                                    }
                                }
                            }                            
                        }
                    }
                }
            }
        }

		return result;
	}

    protected short m_blankYear = 1;

    #region Result Codes
    /// <summary>
    /// Codes for the Result objects this applet builds itself; NULLComponent marks a missing meter
    /// in both meter type popup handlers.
    /// </summary>
    public struct ResultCodesApplet
    {
        public const long NOSewerMeter = 0;
        public const long FAILOperation = 1;
        public const long NULLComponent = 2;
    }
    #endregion
	}
}
