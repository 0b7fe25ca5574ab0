/*
 * Shows and saves one sewer meter register asset in a tabbed info-viewer page, built on the
 * generic asset info viewer. SetDefaultValues puts two components into CompList, the register and
 * an asset location, and the other methods fetch them back by ID, so it has to run before any of
 * them. InitView loads the register by key and then its location, keyed by the register's address
 * and asset type, before it opens the page. InitialLoad wires up the tabs and refreshes the
 * location popups. A save runs PreUpdateRule, which may open a location-mismatch popup; the
 * popup's buttons lead to UseDefaultLocationInformation, UseEnteredLocationInformation or
 * DefaultUpdateRule, and DefaultUpdateRule checks ID and position before the base save.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Messaging;
using Welririx.AssetManagement;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Property;
using Welririx.Core.Tasks;
namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Viewer applet for a sewer meter register; it adds location consistency checks and meter and
	/// component grids to the base asset viewer.
	/// </summary>
	public class SewerRegisterInfoViewerApplet : Welririx.AssetManagement.AssetInfoViewerApplet
	{

		/// <summary>
		/// Overrides of the base viewer's applet names for creating a service inspection and a new
		/// register; the info viewer path is rebuilt from PagePath on every read.
		/// </summary>
		protected override string m_APP_CREATESERVINSP { get { return "Welririx.AssetManagement.Sewer.SMRCreateServiceInspApplet"; } }
		protected override string m_APP_CREATEASSET { get { return "Welririx.AssetManagement.Sewer.SewerRegisterApplet"; } }
		protected override string m_PAGE_INFOVIEWER { get { return PagePath + "/SewerRegister/SewerRegisterInfoViewer.aspx"; } }

		protected short m_blankYear = 1;

		/// <summary>
		/// CompList ID of the register component; every method that needs the register fetches it
		/// with this ID.
		/// </summary>
		private const string m_ASSET = "SewerMeterRegister";
		
		#region "Pod/Page Load"

		/// <summary>
		/// Calls the base defaults first and then adds the register (created for the current user)
		/// and the asset location component; an exception goes to the error box and the base result
		/// is returned.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result r = Result.Success;
			try
			{
                r = base.SetDefaultValues();
				CompList.Add(NewComponent("Welririx.AssetManagement.Sewer.SewerMeterRegister", Context.CurrentUser), m_ASSET);
                CompList.Add(NewComponent("Welririx.AssetManagement.AssetLocation"), "AssetLocation");
			}
			catch (Exception exc) { OpenErrorBox(exc);}

			return r;
		}
		
		//selects by key and displays results in pages of controls or by partial
        public override Result InitView(object objKey)
        {
            // Gets a register by its key, loads it and its location, and opens the viewer window
            // only if every load succeeded.
            Result r = Result.Success;

            try
            {
                base.InitInfoViewer(objKey, m_ASSET);
                // The same key is given to the base viewer as an object and used here as an int
                // for the register's AssetKey.
                int key = Converter.CastToInt(objKey);

                ISewerMeterRegister comp = (ISewerMeterRegister)CompList.GetByID(m_ASSET);
                if (comp != null)
                {
                    comp.AssetKey = key;
                    r = comp.LoadByKey();

                    IAssetLocation location = (IAssetLocation)CompList.GetByID("AssetLocation");

                    // The location is loaded only after the register loads, because its lookup
                    // uses the register's address key and asset type.
                    if (location != null && r.IsSuccess)
                    {
                        location.Address.AddressKey = comp.Address.AddressKey;
                        location.AssetType.AssetType = comp.AssetType.AssetType;
                        r = location.Load();
                    }
                }
                
                // A failed location load also ends here, so the message names the register even
                // when only the location failed.
                if (r.IsSuccess)
                {
                    r = OpenWindow(PagePath + "/SewerRegister/SewerRegisterInfoViewer.aspx", Width, Height);
                }
                else
                {
                    OpenMessageBox("Could not open InfoViewer: failed to load sewer Meter Register.");
                }
            }
            catch (Exception exc) { OpenErrorBox(exc); }
            
            return r;
        }

        //loads a new page (first page) while changing window modes
        protected override Result InitialLoad()
        {
            // Prepares the page after it loads: tabs first, then any location popup the current
            // view shows, and then the base load for the register's key.
            Result r = Result.Success;

            ISewerMeterRegister register = (ISewerMeterRegister)CompList.GetByID(m_ASSET);

            if (register != null)
            {
                TabPane tabControl = (TabPane)FindControl("TPViewer");
                if (tabControl != null)
                {
                    // Each tab gets this applet's instance ID, but the switch loads content only
                    // for the tab whose Method is Rule_swpLocation; it skips every other tab.
                    foreach (TabPage tab in tabControl.Controls)
                    {
                        tab.AppletId = VContext.InstanceId;
                        switch (tab.Method)
                        {
                            case "Rule_swpLocation":
                                r = tab.LoadContent(PagePath + @"/SewerRegister/SMRViewer_Location.ascx");
                                break;
                        }
                    }

                }
                // In the first location popup the location is loaded again from the register's
                // current address and type; if no data is found it is cleared, so the popup shows
                // no values from an earlier load.
                if (Page.ViewPage == "AssetLocationInfoPopup.aspx")
                {
                    IAssetLocation l = (IAssetLocation)CompList.GetByID("AssetLocation");
                    l.Address.AddressKey = register.Address.AddressKey;
                    l.AssetType.AssetType = register.AssetType.AssetType;
                    r = l.Load();

                    if (r.IsNoDataFound)
                    {
                        r = l.Clear();
                    }
                }

                // The second popup reloads the location the same way and then uses LoadData to put
                // the register's own location values into the EBEquip boxes, so the user can
                // compare the two sets.
                if (Page.ViewPage == "AssetLocationInfoPopup2.aspx")
                {
                    IAssetLocation l = (IAssetLocation)CompList.GetByID("AssetLocation");
                    l.Address.AddressKey = register.Address.AddressKey;
                    l.AssetType.AssetType = register.AssetType.AssetType;
                    r = l.Load();

                    if (r.IsNoDataFound)
                    {
                        r = l.Clear();
                    }

                    r += LoadData();
                }
                // The base load runs after both popup branches and adds its result to whatever
                // they returned.
                r += base.InitialLoad(register.AssetKey, 114);
            }

            return r;
        }

        /// <summary>
        /// Moves to the next record through the base viewer, then rebuilds the meter and component
        /// grids for the register now in CompList; the method returns the components grid's result.
        /// </summary>
        public override Result InfoNextButtonClicked(object val, bool windowClosed)
        {
            Result r = Result.Success;
            r = base.InfoNextButtonClicked(val, windowClosed);
            r = OnLoadMetersGrid();
            r = OnLoadComponentsGrid();

            return r;
        }

        /// <summary>
        /// Same as the next button, but the base viewer moves to the previous record.
        /// </summary>
        public override Result InfoPreviousButtonClicked(object val, bool windowClosed)
        {
            Result r = Result.Success;
            r = base.InfoPreviousButtonClicked(val, windowClosed);

            r = OnLoadMetersGrid();
            r = OnLoadComponentsGrid();

            return r;
        }

        /// <summary>
        /// Entry point for a save. When the page controls pass and the child applets report both
        /// success and Success severity, it checks whether the register's location data agrees with
        /// the stored location for its new address. Any mismatch opens a modal popup, and the
        /// popup's handler decides what happens next. With no mismatch it goes straight to
        /// DefaultUpdateRule. If the page controls fail, nothing is saved and Success is returned.
        /// </summary>
        public Result PreUpdateRule()
        {
            Result r = Result.Success;
            bool defaultRule = true;

            if (ValidatePageControls())
            {
                r = ValidateChildApplets();

                if (r.IsSuccess && r.Severity == ResultSeverity.Success)
                {
                    ISewerMeterRegister register = (ISewerMeterRegister)CompList.GetByID(m_ASSET);
                    if (register !=  null)
                    {
                        // An address key of 1 or less counts as no address, so the location checks
                        // are skipped and the save goes ahead.
                        if(register.Address.AddressKey > 1)  // if no address : do not validate
                        {
                            //compare location in DB
                            IAsset asset = (IAsset)NewComponent("Welririx.AssetManagement.Asset");
                            // A separate Asset component loads the stored record, so the stored
                            // address can be compared with the edited one; the checks go on only
                            // when the address has changed.
                            if (asset != null)
                            {
                                asset.AssetKey = register.AssetKey;
                                r = asset.LoadByKey();
                                if (r.IsSuccess && !r.IsNoDataFound && asset.Address.AddressKey != register.Address.AddressKey)
                                {
                                    IAssetLocation location = (IAssetLocation)CompList.GetByID("AssetLocation");
                                    if (location != null)
                                    {
                                        location.Address.AddressKey = register.Address.AddressKey;
                                        location.AssetType.AssetType = register.AssetType.AssetType;
                                        r = location.Load();

                                        // A location key above 1 means a location record exists
                                        // for the new address; without one, defaultRule stays true
                                        // and the save goes ahead.
                                        if (location.AssetLocationKey > 1)  //location exists
                                        {
                                            // no gis coordinates
                                            if (register.Area.Code == "" && register.SubArea.Code == "" &&
                                                register.District.Code == "" && register.Location.Code == "" &&
                                                register.MapNumber == "" && register.Parcel.ParcelID == "" &&
                                                register.XCoordinate == 0 && register.YCoordinate == 0 && register.ZCoordinate == 0)
                                            {
                                                defaultRule = false;
                                                // Every location field on the register is blank or
                                                // zero, so the first popup asks whether to take the
                                                // stored location; defaultRule is false so the save
                                                // is left to the popup's answer.
                                                r = OpenModalWindow(PagePath + "/../AssetManagementApplet/AssetLocationInfoPopup.aspx", 600, 516, "Asset Location InfoViewer");
                                            }
                                            else
                                            {
                                                // Example: the address changes from 40 to 52, and
                                                // the location for 52 has Area "N2" while the
                                                // register has "N1"; one field differs, so the
                                                // second popup opens.
                                                if (register.Area.Code == location.Area &&
                                                    register.SubArea.Code == location.SubArea &&
                                                    register.District.Code == location.District &&
                                                    register.Location.Code == location.Location &&
                                                    register.MapNumber == location.MapNumber &&
                                                    register.Parcel.ParcelID == location.Parcel.ParcelID &&
                                                    register.XCoordinate == location.XCoordinate && register.YCoordinate == location.YCoordinate && register.ZCoordinate == location.ZCoordinate)
                                                {
                                                    // all match : continue
                                                    defaultRule = true;
                                                }
                                                else
                                                {
                                                    defaultRule = false;
                                                    r = OpenModalWindow(PagePath + "/../AssetManagementApplet/AssetLocationInfoPopup2.aspx", 530, 561, "Asset Location InfoViewer");
                                                }
                                            }
                                        }// end location exists
                                    }
                                }
                            }
                        }
                    }
                    if (defaultRule)
                        r = DefaultUpdateRule();
                }
            }

            return r;
        }

        /// <summary>
        /// Runs the child applet validation again, then rejects a duplicate unit ID or an invalid
        /// position with a field message. The base save runs only when none of the checks fail.
        /// </summary>
        public override Result DefaultUpdateRule()
        {
            Result r = Result.Success;

            r = ValidateChildApplets();

            if (r.IsSuccess && r.Severity == ResultSeverity.Success)
            {
                ISewerMeterRegister register = (ISewerMeterRegister)CompList.GetByID(m_ASSET);
                if (register != null)
                {
                    if (IsDuplicateID(register))
                    {
                        // For a duplicate ID the result goes back to Success, so the user sees a
                        // validation message on EBUnitID rather than an error, and nothing is
                        // saved.
                        r = Result.Success;
                        string message = "IDExists";
                        r += LoadLocalString(ref message, "IDExists");
                        SetValidationMessage("EBUnitID", message);
                    }
                    else
                    {
                        bool validateValues = true;

                        // Validation of Position Value
                        IAssetLocation assetlocation = (IAssetLocation)CompList.GetByID("AssetLocation");
                        assetlocation.AssetType.AssetType = register.AssetType.AssetType;
                        assetlocation.Address.AddressKey = register.Address.AddressKey;
                        r = assetlocation.Load();
                        // The location is cleared when no data is found, so the key check below
                        // does not use values left from an earlier load.
                        if (r.IsNoDataFound)
                        {
                            assetlocation.Clear();
                        }

                        // The position is checked only when a location record exists; otherwise
                        // any position, zero included, is passed on to the base save.
                        if (assetlocation.AssetLocationKey > 1)  //location exists
                        {
                            // Check for Valid Entry
                            if (register.Position > 0)
                            {
                                // Check for Position exceeding Maximum Allowed Value
                                if (register.Position > assetlocation.Position)
                                {
                                    validateValues = false;
                                    string msg = "";
                                    msg = "PositionExceedsMax";
                                    r += LoadLocalString(ref msg, "PositionExceedsMax");
                                    SetValidationMessage(GetDecoratedName("EBPosition"), msg);
                                }
                                else
                                {
                                    // Check for Duplicate Position Values
                                    ISewerMeterRegister regTmp3 = (ISewerMeterRegister)NewComponent("Welririx.AssetManagement.Sewer.SewerMeterRegister");
                                    DBOperativeCollection dbwhere = new DBOperativeCollection();
                                    DBOperativeCollection dbfrom = new DBOperativeCollection();
                                    dbfrom.Add(new IDOperativeByCommonID("AssetManagement.Sewer", m_ASSET));
                                    dbwhere.Add(new IDOperativeByCommonID("AssetManagement.Sewer", "SewerMeterRegister.Position", ComparisonOperator.Equals, register.Position));
                                    dbwhere.Add(new IDOperativeByCommonID("AssetManagement.Sewer", "SewerMeterRegister.Address", ComparisonOperator.Equals, register.Address.AddressKey));
                                    r = regTmp3.Load(dbfrom, dbwhere);
                                    if (!r.IsNoDataFound && regTmp3.AssetKey != register.AssetKey)
                                    {
                                        validateValues = false;
                                        string msg = "";
                                        msg = "PositionIsOccupied";
                                        r += LoadLocalString(ref msg, "PositionIsOccupied");
                                        SetValidationMessage(GetDecoratedName("EBPosition"), msg);
                                    }
                                }
                            }
                            else
                            {
                                // A position of zero or less is rejected as PositionNotValid when
                                // a location exists.
                                validateValues = false;
                                string msg = "";
                                msg = "PositionNotValid";
                                r += LoadLocalString(ref msg, "PositionNotValid");
                                SetValidationMessage(GetDecoratedName("EBPosition"), msg);
                            }
                        }
                        if (validateValues)
                        {
                            r = base.DefaultUpdateRule();
                        }
                    }
                }
            }

            return r;
        }

		#endregion

		#region "Rule_ Tab Panel Crap"

		/// <summary>
		/// Tab rule: keys[0] must be a string; it is passed with the source ID and this tab's
		/// control path to FillTab.
		/// </summary>
		public Result Rule_swpLocation(params object[] keys)
		{
			Result r = Result.Success;
			r = FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/SewerRegister/SMRViewer_Location.ascx");
			return r; 
		}

		public Result Rule_swpAssociated(params object[] keys)
		{
			Result r = Result.Success;
			r = FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/SewerRegister/SMRViewer_Associated.ascx");
			// The associated tab also loads the safety message collection and adds its result to
			// the tab's result.
			r += LoadSafetyMessageCollection();
			return r; 
		}

		public Result Rule_swpNamePlate(params object[] keys)
		{
			Result r = Result.Success;
			r = FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/SewerRegister/SMRViewer_NamePlate.ascx");
			return r; 
		}

		public Result Rule_swpPerfInds(params object[] keys)
		{
			Result r = Result.Success;
			r = FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/SewerRegister/SMRViewer_PerfInds.ascx");
			return r; 
		}
		
		public Result Rule_swpHistory(params object[] keys)
		{
			Result r = Result.Success;
			r = FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/SewerRegister/SMRViewer_History.ascx");
			return r; 
		}

		public Result Rule_swpAttach(params object[] keys)
		{
			Result r = Result.Success;
			r = FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/SewerRegister/SMRViewer_Attachment.ascx");
			return r; 
		}

		public Result Rule_swpComments(params object[] keys)
		{
			Result r = Result.Success;
			r = FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/SewerRegister/SMRViewer_Comments.ascx");
			return r; 
		}

		/// <summary>
		/// Fills the meter assets tab, then builds its two grids only if the tab loaded.
		/// </summary>
		public Result Rule_swpMeterAssets(params object[] keys)
		{
			Result r = Result.Success;
			r = FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/SewerRegister/SMRViewer_MeterAssets.ascx");

			if (r.IsSuccess)
			{
				r = OnLoadMetersGrid();
				r = OnLoadComponentsGrid();
			}

			return r; 
		}

		protected Result OnLoadMetersGrid()
		{
			// Builds a table of meters linked to the register: first the high-flow meters,
			// labelled MeterTypeHighFlow, then the low-flow ones. The column names match the
			// grid's columns.
			Result r = Result.Success;

			DataTable table = new DataTable();
			table.Columns.Add("gcAssetKey", typeof(int));
			table.Columns.Add("gcID", typeof(string));
			table.Columns.Add("gcType", typeof(string));
			table.Columns.Add("gcDesc", typeof(string));
		
			ISewerMeterRegister reg = (ISewerMeterRegister)CompList.GetByID(m_ASSET);

			if (reg != null)
			{
				ISewerMeterCollection meters = (ISewerMeterCollection)NewComponent("Welririx.AssetManagement.Sewer.SewerMeterCollection");

				if (meters != null)
				{
					//load high flow first
					meters.HighRegister = reg.AssetKey;
					r += meters.Load();

					if (meters.Count > 0)
					{
						string msg = "";
						r += LoadLocalString(ref msg, "MeterTypeHighFlow");

						foreach (ISewerMeter meter in meters)
						{
							table.Rows.Add(meter.AssetKey, meter.ID.ToString(), msg, meter.UnitDesc.ToString());
						}
					}
					// The same collection object is cleared and loaded again, this time filtered
					// by LowRegister.
					meters.Clear();

					//load low flow
					meters.LowRegister = reg.AssetKey;
					r += meters.Load();

					if (meters.Count > 0)
					{
						string msg = "";

						foreach (ISewerMeter meter in meters)
						{
							// Each low-flow row is labelled by its meter's configuration: Compound
							// gives MeterTypeLowFlow, Dual gives MeterTypeDual and Single gives
							// MeterTypeSingle.
							if (meter.UnitType.Configuration == MeterRegisterConfig.Compound)
							{
								r += LoadLocalString(ref msg, "MeterTypeLowFlow");
							}
							else if (meter.UnitType.Configuration == MeterRegisterConfig.Dual)
							{
								r += LoadLocalString(ref msg, "MeterTypeDual");
							}
							else if (meter.UnitType.Configuration == MeterRegisterConfig.Single)
							{
								r += LoadLocalString(ref msg, "MeterTypeSingle");
							}

							table.Rows.Add(meter.AssetKey, meter.ID.ToString(), msg, meter.UnitDesc.ToString());
						}
					}

					// If the grid control is on the page, the rows are added to it; otherwise the
					// stored GridState under the grid's decorated name is cleared and refilled, so
					// rows are not added twice.
					Grid grid = (Grid)FindControl("gMeters");
					if (grid != null)
						grid.AddData(table);
					else
					{
						string gridname = GetDecoratedName("gMeters");
						if (gridname != null)
						{
							GridState grd = (Welririx.UI.Web.Controls.GridState)GetControlValue(gridname);
							if (grd != null)
							{
								grd.ClearData();
								grd.AddData(table);
							}
						}

					}
				}
			}

			return r;
		}

		protected Result OnLoadComponentsGrid()
		{
			// Builds the components grid from the components whose MasterComponent is this
			// register's key, with the same fallback to the stored GridState as the meters grid.
			Result r = Result.Success;

			DataTable table = new DataTable();
			table.Columns.Add("gcCAssetKey", typeof(int));
			table.Columns.Add("gcCID", typeof(string));
			table.Columns.Add("gcCDesc", typeof(string));

			ISewerMeterRegister reg = (ISewerMeterRegister)CompList.GetByID(m_ASSET);

			if (reg != null)
			{
				ISewerMeterComponentCollection components = (ISewerMeterComponentCollection)NewComponent("Welririx.AssetManagement.Sewer.SewerMeterComponentCollection");

				if (components != null)
				{
					components.MasterComponent = reg.AssetKey;
					r += components.Load();

					if (components.Count > 0)
					{
						foreach (ISewerMeterComponent comp in components)
						{
							table.Rows.Add(comp.AssetKey, comp.ID.ToString(), comp.UnitDesc.ToString());
						}
					}

					Grid grid = (Grid)FindControl("gComponents");
					if (grid != null)
						grid.AddData(table);
					else
					{
						string gridname = GetDecoratedName("gComponents");
						if (gridname != null)
						{
							GridState grd = (Welririx.UI.Web.Controls.GridState)GetControlValue(gridname);
							if (grd != null)
							{
								grd.ClearData();
								grd.AddData(table);
							}
						}

					}
				}
			}

			return r;
		}

        //load data from other params
        private Result LoadData()
        {
            // Puts the register's location fields into the EBEquip edit boxes, with coordinates
            // turned into text; any box not on the page is skipped.
            Result r = Result.Success;

            ISewerMeterRegister comp = (ISewerMeterRegister)CompList.GetByID(m_ASSET);

            if (comp != null)
            {
                //cause existing area, subarea, etc. to revert to default:

                EditBox ebArea = (EditBox)FindControl("EBEquipArea");
                if (ebArea != null) ebArea.Text = comp.Area.Code;

                EditBox ebSubArea = (EditBox)FindControl("EBEquipSubArea");
                if (ebSubArea != null) ebSubArea.Text = comp.SubArea.Code;

                EditBox ebDist = (EditBox)FindControl("EBEquipDistrict");
                if (ebDist != null) ebDist.Text = comp.District.Code;

                EditBox ebLocn = (EditBox)FindControl("EBEquipLocation");
                if (ebLocn != null) ebLocn.Text = comp.Location.Code;

                EditBox ebMap = (EditBox)FindControl("EBEquipMapNumber");
                if (ebMap != null) ebMap.Text = comp.MapNumber;

                EditBox ebParcel = (EditBox)FindControl("EBEquipParcel");
                if (ebParcel != null) ebParcel.Text = comp.Parcel.ParcelID;

                EditBox ebX = (EditBox)FindControl("EBEquipXCoord");
                if (ebX != null) ebX.Text = comp.XCoordinate.ToString();

                EditBox ebY = (EditBox)FindControl("EBEquipYCoord");
                if (ebY != null) ebY.Text = comp.YCoordinate.ToString();

                EditBox ebZ = (EditBox)FindControl("EBEquipZCoord");
                if (ebZ != null) ebZ.Text = comp.ZCoordinate.ToString();

            }

            return r;
        }

		#endregion

        #region General Rules
        /// <summary>
        /// The first popup's No closes the modal and names DefaultUpdateRule, so the register is
        /// saved with its blank location fields.
        /// </summary>
        public Result OnAssetLocationInfoPopupNo()
        {
            return CloseModalView("DefaultUpdateRule");
        }

        /// <summary>
        /// Yes names UseDefaultLocationInformation, which copies the stored location into the
        /// register before saving.
        /// </summary>
        public Result OnAssetLocationInfoPopupYes()
        {
            return CloseModalView("UseDefaultLocationInformation");
        }

        public Result UseDefaultLocationInformation()
        {
            // Copies all nine location values from the location onto the register; the parcel is
            // copied by ParcelKey. DefaultUpdateRule runs even if either component is missing.
            Result r = Result.Success;
            ISewerMeterRegister register = (ISewerMeterRegister)CompList.GetByID(m_ASSET);
            IAssetLocation location = (IAssetLocation)CompList.GetByID("AssetLocation");
            if (register != null && location != null)
            {
                register.Area.Code = location.Area;
                register.SubArea.Code = location.SubArea;
                register.District.Code = location.District;
                register.Location.Code = location.Location;
                register.MapNumber = location.MapNumber;
                register.Parcel.ParcelKey = location.Parcel.ParcelKey;
                register.XCoordinate = location.XCoordinate;
                register.YCoordinate = location.YCoordinate;
                register.ZCoordinate = location.ZCoordinate;
            }
            r = DefaultUpdateRule();
            return r;
        }

        public Result UseEnteredLocationInformation()
        {
            // Fills only the register fields that are still blank (empty codes, zero coordinates)
            // from the stored location, then saves. For example, Area "N1" with a blank SubArea
            // keeps N1 and takes the location's SubArea. The parcel counts as blank by ParcelID
            // and is filled by ParcelKey.
            Result r = Result.Success;
            IAssetLocation assetlocation = (IAssetLocation)CompList.GetByID("AssetLocation");
            if (assetlocation != null)
            {
                ISewerMeterRegister reEntry = (ISewerMeterRegister)CompList.GetByID(m_ASSET);
                if (reEntry != null)
                {
                    if (reEntry.Area.Code == "")
                    {
                        reEntry.Area.Code = assetlocation.Area;
                    }
                    if (reEntry.SubArea.Code == "")
                    {
                        reEntry.SubArea.Code = assetlocation.SubArea;
                    }
                    if (reEntry.District.Code == "")
                    {
                        reEntry.District.Code = assetlocation.District;
                    }
                    if (reEntry.Location.Code == "")
                    {
                        reEntry.Location.Code = assetlocation.Location;
                    }
                    if (reEntry.MapNumber == "")
                    {
                        reEntry.MapNumber = assetlocation.MapNumber;
                    }
                    if (reEntry.Parcel.ParcelID == "")
                    {
                        reEntry.Parcel.ParcelKey = assetlocation.Parcel.ParcelKey;
                    }
                    if (reEntry.XCoordinate == 0)
                    {
                        reEntry.XCoordinate = assetlocation.XCoordinate;
                    }
                    if (reEntry.YCoordinate == 0)
                    {
                        reEntry.YCoordinate = assetlocation.YCoordinate;
                    }
                    if (reEntry.ZCoordinate == 0)
                    {
                        reEntry.ZCoordinate = assetlocation.ZCoordinate;
                    }
                    r = DefaultUpdateRule();
                }
            }
            return r;
        }

        public override Result DefaultCancelRule()
        {
            // Cancel closes the modal view with false and names no rule to run.
            return CloseModalView(false);
        }

        /// <summary>
        /// The second popup's three buttons lead to filling only the blank fields, taking the whole
        /// stored location, or saving the register as entered.
        /// </summary>
        public Result OnAssetLocationInfoPopup2Button1()
        {
            return CloseModalView("UseEnteredLocationInformation");
        }

        public Result OnAssetLocationInfoPopup2Button2()
        {
            return CloseModalView("UseDefaultLocationInformation");
        }

        public Result OnAssetLocationInfoPopup2Button3()
        {
            return CloseModalView("DefaultUpdateRule");
        }

        #endregion
	}
}
