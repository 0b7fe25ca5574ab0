namespace Welririx.AssetManagement.Sewer
{
    using System;
    using System.Web;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using Welririx.Core.Business;
    using Welririx.Core.Server;
    using Welririx.Core;
    using Welririx.UI.Web.Controls;
    using Welririx.AssetManagement; 
    using Welririx.Core.Utility;
	using Welririx.Property;

	/// <summary>
	///	 This applet is implemented as an InfoViewer (a VisualApplet designed for display only).
	/// </summary>
	public class SewerValveInfoViewerApplet : AssetInfoViewerApplet
	{
		#region Private Constants
		/// <summary>
		/// Component Monikers
		/// </summary>
		private const string m_SEWERVALVE = "SewerValve";
		private const string m_SEWERVALVEMoniker = "Welririx.AssetManagement.Sewer.SewerValve";
		private const string m_ASSETLOCATIONMoniker = "Welririx.AssetManagement.AssetLocation";
		private const string m_LOCATIONHISTORYMoniker = "Welririx.AssetManagement.LocationHistory";
        private const string m_ASSETMoniker = "Welririx.AssetManagement.Asset";
		private const string m_ADDRESSMoniker = "Welririx.Property.Address";

		/// <summary>
		/// Constant variables
		/// </summary>
		private const int m_AssetType = 35;
		private const string m_ASSET = "SewerValve";
		#endregion

		/// <summary>
		/// The relative url of the Create Service Inspection Applet.
		/// </summary>
		protected override string m_APP_CREATESERVINSP
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SVCreateServiceInspApplet";
			}
		}

		/// <summary>
		/// The relative url of the Create Asset Applet.
		/// </summary>
		protected override string m_APP_CREATEASSET
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SewerValveApplet";
			}
		}

		/// <summary>
		/// The relative url of the viewer page.
		/// </summary>
		protected override string m_PAGE_INFOVIEWER
		{
			get
			{
				// The path is relative to PagePath, as in the tab content paths below.
				return base.PagePath + "/SewerValve/SewerValveInfoViewer.aspx";
			}
		}

		#region Business Rules
		/// <summary>
		/// Creates main and child components, but doesn't load any. Sets default values for when adding a new equipment.
		/// </summary>
		/// <returns>Results of loading and setting default values</returns>
		protected override Result SetDefaultValues()
		{
			Result results = Result.Success;
			try
			{
				results = base.SetDefaultValues();

				// The IDs "SewerValve" and "AssetLocation" are the keys every later GetByID call
				// uses. Renaming one here breaks those lookups.
				base.CompList.Add(this.NewComponent(m_SEWERVALVEMoniker, this.Context.CurrentUser), m_SEWERVALVE);
				base.CompList.Add(this.NewComponent(m_ASSETLOCATIONMoniker), "AssetLocation");
			}
			catch (Exception ex) 
			{
				base.OpenErrorBox(ex);			
			}
			return results;
		}

		/// <summary>
		/// Loads the component and sets ids necessary to open the document properly.
		/// </summary>
		/// <param name="objKey">The primary key of the Sewer Valve</param>
		public override Result InitView(object objKey)
		{
			Result results = Result.Success;
			try
			{
				// The base viewer is set up first so the valve component can be found in CompList
				// under m_SEWERVALVE.
				base.InitInfoViewer(objKey, m_SEWERVALVE);

				int equipKey = Converter.CastToInt(objKey);

				// load SewerValve
				ISewerValve SewerValve = (ISewerValve) base.CompList.GetByID(m_SEWERVALVE);
				if (SewerValve != null)
				{
					SewerValve.AssetKey = equipKey;
					results = SewerValve.LoadByKey();

					// load asset location
					IAssetLocation al = (IAssetLocation) base.CompList.GetByID("AssetLocation");
					// The location's lookup keys come from the valve. It is loaded only after the
					// valve loaded successfully, or it would be keyed from empty values.
					if (al != null && results.IsSuccess)
					{
						al.Address.AddressKey = SewerValve.Address.AddressKey;
						al.AssetType.AssetType = SewerValve.AssetType.AssetType;
						results = al.Load();
					}
				}

				// The viewer window opens only when both loads succeeded. A failure shows a
				// message and returns the failed result.
				if (results.IsSuccess)
				{
					// open the view window and load the data on the load rule
					results = base.OpenWindow(this.PagePath + "/SewerValve/SewerValveInfoViewer.aspx", this.Width, this.Height);
				}
				else
				{
					base.OpenMessageBox("Could not open InfoViewer: failed to load Sewer Valve.");
				}
			}
			catch (Exception ex)
			{
				base.OpenErrorBox(ex);
			}

			return results;
		}

		/// <summary>
		/// Loads the necessary components.
		/// </summary>
		/// <returns></returns>
		protected override Result InitialLoad()
		{
			Result results = Result.Success;

			ISewerValve SewerValve = (ISewerValve) this.CompList.GetByID(m_SEWERVALVE);

			if (SewerValve != null)
			{
				// load tabpane data
				TabPane tpViewer = (TabPane) this.FindControl("TPViewer");
				if (tpViewer != null)
				{
					foreach (TabPage tab in tpViewer.Controls)
					{
						tab.AppletId = this.VContext.InstanceId;

						// Only the location tab is filled at load. The other tabs are filled on
						// first click by their Rule_ methods.
						switch (tab.Method)
						{
							case "Rule_swpLocation":
								results = tab.LoadContent(this.PagePath + "/SewerValve/SVViewer_Location.ascx");
								break;
						}
					}
				}

				// load asset location popup
				if (this.Page.ViewPage == "AssetLocationInfoPopup.aspx")
				{
					IAssetLocation al = (IAssetLocation) this.CompList.GetByID("AssetLocation");

					al.Address.AddressKey = SewerValve.Address.AddressKey;
					al.AssetType.AssetType = SewerValve.AssetType.AssetType;
					results = al.Load();

					// No stored location for this address clears the component, so the popup shows
					// empty fields rather than stale ones.
					if (results.IsNoDataFound)
						results = al.Clear();
				}
				
				// load asset location popup2
				if (this.Page.ViewPage == "AssetLocationInfoPopup2.aspx")
				{
					IAssetLocation al = (IAssetLocation) this.CompList.GetByID("AssetLocation");

					al.Address.AddressKey = SewerValve.Address.AddressKey;
					al.AssetType.AssetType = SewerValve.AssetType.AssetType;
					results = al.Load();

					if (results.IsNoDataFound)
						results = al.Clear();

					// Popup 2 shows the entered values beside the stored ones, so the valve's
					// fields are also copied into the EBEquip boxes.
					results += this.LoadData();
				}

				// This runs for every view page, after any popup-specific loading.
				results += this.InitialLoad(SewerValve.AssetKey, m_AssetType);
			}

			return results;
		}

		/// <summary>
		/// Called right before displaying the browser. Loads auxilliary data
		/// </summary>
		/// <param name="id">The webform id for the item being edited</param>
		/// <returns>Result</returns>
		protected override Result InitialLoad(string id)
		{
			Result results = Result.Success;
			// The elevation, size and depth boxes use length units; expected life and MTBF use
			// time units.
			results += this.LoadUOMDropDownBox("ddbIElevUOM", "LENGTH");
			results += this.LoadUOMDropDownBox("ddbRElevUOM", "LENGTH");
			results += this.LoadUOMDropDownBox("ddbSizeUOM", "LENGTH");
			results += this.LoadUOMDropDownBox("ddbDepthUOM", "LENGTH");
			results += this.LoadUOMDropDownBox("ddbExpLifeUOM", "TIME");
			results += this.LoadUOMDropDownBox("ddbMtbfUOM", "TIME");

			results += base.InitialLoad(id);

			return results;
		}

		/// <summary>
		/// Special rule for displaying the asset location popups before updating.
		/// </summary>
		/// <returns>Result</returns>
		public Result PreUpdateRule()
		{
			Result results = Result.Success;
			bool doinsert = true;

			if (this.ValidatePageControls())
			{
				results = this.ValidateChildApplets();

				// Validation must succeed with no severity above Information. Warnings stop the
				// save as well as errors.
				if (results.IsSuccess && results.Severity == ResultSeverity.Information)
				{
					ISewerValve SewerValve = (ISewerValve) CompList.GetByID(m_SEWERVALVE);

					// Only a valve with an address key above 1 is checked against a stored asset
					// location. Keys of 0 or 1 skip the popups and save directly.
					if (SewerValve != null && SewerValve.Address.AddressKey > 1)
					{
						// A fresh Asset is loaded from the stored record so the saved address key
						// can be compared with the edited one. Only a changed address leads to a
						// location popup.
						IAsset a = (IAsset) this.NewComponent(m_ASSETMoniker);
						if (a != null)
						{
							a.AssetKey = SewerValve.AssetKey;
							results = a.LoadByKey();

							if (results.IsSuccess && !results.IsNoDataFound)
							{
								if (a.Address.AddressKey != SewerValve.Address.AddressKey)
								{
									// handle (need to update or create location)
									// look for existing asset locations
									IAssetLocation al = (IAssetLocation) CompList.GetByID("AssetLocation");
									if (al != null)
									{
										al.Address.AddressKey = SewerValve.Address.AddressKey;
										al.AssetType.AssetType = SewerValve.AssetType.AssetType;

										results = al.Load();

										// A key above 1 means a location record exists for this
										// address and asset type.
										if (al.AssetLocationKey > 1)
										{
											// determine if any to update
											if (SewerValve.Area.Code == "" && SewerValve.SubArea.Code == "" && SewerValve.District.Code == "" && SewerValve.Location.Code == "" && SewerValve.MapNumber == "" && SewerValve.Parcel.ParcelID == "" && SewerValve.XCoordinate == 0 && SewerValve.YCoordinate == 0 && SewerValve.ZCoordinate == 0)
											{
												// equip has no info, but asset location does, prompt user
												doinsert = false;
												results = this.OpenModalWindow(this.PagePath + "/../AssetManagementApplet/AssetLocationInfoPopup.aspx", 600, 516, "Asset Location InfoViewer");
											}
											else if (SewerValve.Area.Code != al.Area || SewerValve.SubArea.Code != al.SubArea || SewerValve.District.Code != al.District || SewerValve.Location.Code != al.Location || SewerValve.MapNumber != al.MapNumber || SewerValve.Parcel.ParcelID != al.Parcel.ParcelID || SewerValve.XCoordinate != al.XCoordinate || SewerValve.YCoordinate != al.YCoordinate || SewerValve.ZCoordinate != al.ZCoordinate)
											{
												// they are different!
												doinsert = false;
												results = this.OpenModalWindow(this.PagePath + "/../AssetManagementApplet/AssetLocationInfoPopup2.aspx", 530, 561, "Asset Location InfoViewer");
											}
											else
												doinsert = true;
										}
									}
								}
							}
						}
					}

					// doinsert is cleared only when a popup was opened. In that case the save
					// happens later, through the rule the popup's button names in CloseModalView.
					// Otherwise this saves now, including when the address is unchanged or no
					// location exists.
					if (doinsert)
					{
						// insert
						results = this.DefaultUpdateRule();
					}
				}
			}
			
			return results;
		}

		/// <summary>
		/// A rule customized to disable/enable required asset location fields.
		/// </summary>
		/// <param name="addrKeys">A list of address keys.</param>
		/// <returns>Result</returns>
		public Result OnAddressPopupClosed(params object[] addrKeys)
		{
			Result results = Result.Success;
			bool showreq = false;

			ISewerValve o_Equip = (ISewerValve) this.CompList.GetByID(m_SEWERVALVE);
			// The asset type is forced to this applet's type before the position check. This makes
			// the rule depend only on the address.
			o_Equip.AssetType.AssetType = m_AssetType;

			// The first key must be a boxed int. Any other type makes this cast throw.
			int addrKey = (int) addrKeys[0];
			IAddress o_Addr = (IAddress) ServerApplication.NewComponent(m_ADDRESSMoniker, this.CurrentUser);
			o_Addr.AddressKey = addrKey;
			results += o_Addr.LoadByKey();

			if (results.IsSuccess)
			{
				results += o_Equip.IsPositionRequired(o_Addr, out showreq);
				
				if (results.IsSuccess)
				{
					// The position box's Required attribute follows the address. It is set only
					// when both the load and the check succeed.
					this.Page.AddCommand(new CmdSetControlAttribute(this.GetDecoratedName("EBPosition"), "Required", showreq));
				}
			}

			return results;
		}

		/// <summary>
		/// Validates the sewer valve, checks for a duplicate id, loads the asset location and saves.
		/// </summary>
		/// <returns>Result</returns>
		public override Result DefaultUpdateRule()
		{
			Result results = Result.Success;
			
			results = this.ValidateChildApplets();

			if (results.IsSuccess && results.Severity == ResultSeverity.Information)
			{
				ISewerValve SewerValve = (ISewerValve) CompList.GetByID(m_SEWERVALVE);

				if (SewerValve != null)
				{
					// check for id
					if (base.IsDuplicateID(SewerValve))
					{
						// The result is reset to success so no save is attempted. The duplicate ID
						// is reported only through the validation message on EBUnitID.
						results = Result.Success;
						string local = "IDExists";
						results += this.LoadLocalString(ref local,  "IDExists");
						base.SetValidationMessage("EBUnitID", local); 
					}
					else
					{
						// update location historys
						IAssetLocation al = (IAssetLocation) CompList.GetByID("AssetLocation");

						al.AssetType.AssetType = SewerValve.AssetType.AssetType;
						al.Address.AddressKey = SewerValve.Address.AddressKey;

						// The location is loaded for the valve's current address and type before
						// the base save. When none is found it is cleared, so values left from a
						// previous address are not saved with it.
						results = al.Load();

						if (results.IsNoDataFound)
							al.Clear();

						results = base.DefaultUpdateRule();

						if (results.HasFailed)
						{
							string local = NullDefault.StringDefault;
							string errorMessage = NullDefault.StringDefault;

							// Only these four position codes get a message on EBPosition. Any
							// other failure is returned unchanged with no message.
							switch (results.Code)
							{
								case 4610005:
									local = "PositionIsOccupied";
									break;
								case 4610003:
									local = "NoPositionFound";
									break;
								case 4610004:
									local = "PositionExceedsMax";
									break;
								case 4610006:
									local = "PositionNotValid";
									break;
							}
							
							if (local != NullDefault.StringDefault)
							{
								results = this.LoadLocalString(ref errorMessage, local);
								base.SetValidationMessage(this.GetDecoratedName("EBPosition"), errorMessage);
							}
						}
					}
				}
			}

			return results;
		}

		/// <summary>
		/// Called one first tab click. 
		/// </summary>
		/// <param name="keys">The tab keys; the first is the tab id</param>
		/// <returns>Result</returns>
		public Result Rule_swpLocation(params object[] keys)
		{
			Result results = Result.Success;

			// keys[0] is the tab ID and must be a string. The cast throws on any other type.
			results = base.FillTab(VContext.SourceID, (string) keys[0], this.PagePath + "/SewerValve/SVViewer_Location.ascx");

			return results;
		}

		/// <summary>
		/// Called one first tab click. 
		/// </summary>
		/// <param name="keys">The tab keys; the first is the tab id</param>
		/// <returns>Result</returns>
		public Result Rule_swpStructural(params object[] keys)
		{
			Result results = Result.Success;

			results = base.FillTab(VContext.SourceID, (string) keys[0], this.PagePath + "/SewerValve/SVViewer_Structural.ascx");

			return results;
		}

		/// <summary>
		/// Called one first tab click. 
		/// </summary>
		/// <param name="keys">The tab keys; the first is the tab id</param>
		/// <returns>Result</returns>
		public Result Rule_swpAssociated(params object[] keys)
		{
			Result results = Result.Success;

			results = base.FillTab(VContext.SourceID, (string) keys[0], this.PagePath + "/SewerValve/SVViewer_Associated.ascx");

			// load safety messages.
			results += base.LoadSafetyMessageCollection();

			return results;
		}

		/// <summary>
		/// Called one first tab click. 
		/// </summary>
		/// <param name="keys">The tab keys; the first is the tab id</param>
		/// <returns>Result</returns>
		public Result Rule_swpNamePlate(params object[] keys)
		{
			Result results = Result.Success;

			results = base.FillTab(VContext.SourceID, (string) keys[0], this.PagePath + "/SewerValve/SVViewer_NamePlate.ascx");

			return results;
		}

		/// <summary>
		/// Called one first tab click. 
		/// </summary>
		/// <param name="keys">The tab keys; the first is the tab id</param>
		/// <returns>Result</returns>
		public Result Rule_swpPerfInds(params object[] keys)
		{
			Result results = Result.Success;

			results = base.FillTab(VContext.SourceID, (string) keys[0], this.PagePath + "/SewerValve/SVViewer_PerfInds.ascx");

			return results;
		}

		/// <summary>
		/// Called one first tab click. 
		/// </summary>
		/// <param name="keys">The tab keys; the first is the tab id</param>
		/// <returns>Result</returns>
		public Result Rule_swpHistory(params object[] keys)
		{
			Result results = Result.Success;

			results = base.FillTab(VContext.SourceID, (string) keys[0], this.PagePath + "/SewerValve/SVViewer_History.ascx");

			return results;
		}

		/// <summary>
		/// Called one first tab click. 
		/// </summary>
		/// <param name="keys">The tab keys; the first is the tab id</param>
		/// <returns>Result</returns>
		public Result Rule_swpAttach(params object[] keys)
		{
			Result results = Result.Success;

			results = base.FillTab(VContext.SourceID, (string) keys[0], this.PagePath + "/SewerValve/SVViewer_Attachment.ascx");

			return results;
		}

		/// <summary>
		/// Called one first tab click. 
		/// </summary>
		/// <param name="keys">The tab keys; the first is the tab id</param>
		/// <returns>Result</returns>
		public Result Rule_swpComments(params object[] keys)
		{
			Result results = Result.Success;

			results = base.FillTab(VContext.SourceID, (string) keys[0], this.PagePath + "/SewerValve/SVViewer_Comments.ascx");

			return results;
		}
		#endregion

		#region Lookup Methods
		/// <summary>
		/// Load old values into the fields.  Required for applets that don't have old and new fields.
		/// </summary>
		/// <returns>Result</returns>
		private Result LoadData()
		{
			Result results = Result.Success;

			ISewerValve o_SewerValve = (ISewerValve) CompList.GetByID(m_SEWERVALVE);
			if (o_SewerValve != null)
			{
				// Controls missing from the current page are skipped. Coordinates are shown with
				// their default ToString format.
				EditBox eb = (EditBox) this.FindControl("EBEquipArea");
				if (eb != null)
					eb.Text = o_SewerValve.Area.Code;

				eb = (EditBox) this.FindControl("EBEquipSubArea");
				if (eb != null)
					eb.Text = o_SewerValve.SubArea.Code;

				eb = (EditBox) this.FindControl("EBEquipDistrict");
				if (eb != null)
					eb.Text = o_SewerValve.District.Code;
	
				eb = (EditBox) this.FindControl("EBEquipLocation");
				if (eb != null)
					eb.Text = o_SewerValve.Location.Code;

				eb = (EditBox) this.FindControl("EBEquipMapNumber");
				if (eb != null)
					eb.Text = o_SewerValve.MapNumber;

				eb = (EditBox) this.FindControl("EBEquipParcel");
				if (eb != null)
					eb.Text = o_SewerValve.Parcel.ParcelID;

				eb = (EditBox) this.FindControl("EBEquipXCoord");
				if (eb != null)
					eb.Text = o_SewerValve.XCoordinate.ToString();

				eb = (EditBox) this.FindControl("EBEquipYCoord");
				if (eb != null)
					eb.Text = o_SewerValve.YCoordinate.ToString();

				eb = (EditBox) this.FindControl("EBEquipZCoord");
				if (eb != null)
					eb.Text = o_SewerValve.ZCoordinate.ToString();
			}

			return results;
		}
		#endregion






		#region AssetLocationInfoPopup
		/// <summary>
		/// Called from the No button extra command.
		/// </summary>
		/// <returns>Result</returns>
		public Result OnAssetLocationInfoPopupNo()
		{
			// "No" keeps the entered values and saves them through DefaultUpdateRule.
			return this.CloseModalView("DefaultUpdateRule");
		}

		/// <summary>
		/// Called from the Yes button extra command.
		/// </summary>
		/// <returns>Result</returns>
		public Result OnAssetLocationInfoPopupYes()
		{
			// "Yes" replaces the valve's location fields with the stored asset location before
			// saving.
			return this.CloseModalView("UseDefaultLocationInformation");
		}

		/// <summary>
		/// Copies the asset location information onto the sewer valve and saves.
		/// </summary>
		/// <returns>Result</returns>
		public Result UseDefaultLocationInformation()
		{
			Result results = Result.Success;

			ISewerValve o_SewerValve = (ISewerValve) CompList.GetByID(m_SEWERVALVE);
			IAssetLocation o_assetLocation = (IAssetLocation) CompList.GetByID("AssetLocation");
			
			if (o_SewerValve != null && o_assetLocation != null)
			{
				// Every location field is overwritten, even blank ones. The parcel is copied by
				// key, not by ID.
				o_SewerValve.Area.Code = o_assetLocation.Area;
				o_SewerValve.SubArea.Code = o_assetLocation.SubArea;
				o_SewerValve.District.Code = o_assetLocation.District;
				o_SewerValve.Location.Code = o_assetLocation.Location;
				o_SewerValve.MapNumber = o_assetLocation.MapNumber;
				o_SewerValve.Parcel.ParcelKey = o_assetLocation.Parcel.ParcelKey;
				o_SewerValve.XCoordinate = o_assetLocation.XCoordinate;
				o_SewerValve.YCoordinate = o_assetLocation.YCoordinate;
				o_SewerValve.ZCoordinate = o_assetLocation.ZCoordinate;
			}
			// This calls the base save directly. It skips this class's duplicate ID check and
			// position message mapping, and it saves even when a component is missing.
			results = base.DefaultUpdateRule();

			return results;
		}

		/// <summary>
		/// Called from the use entered button extra command.
		/// </summary>
		/// <returns>Result</returns>
		public Result UseEnteredLocationInformation()
		{
			Result results = Result.Success;

			IAssetLocation o_assetLocation = (IAssetLocation) CompList.GetByID("AssetLocation");
			if (o_assetLocation != null)
			{
				ISewerValve o_SewerValve = (ISewerValve) CompList.GetByID(m_SEWERVALVE);
				if (o_SewerValve != null)
				{
					// Only fields left blank or zero take the stored value; anything the user
					// entered is kept. The parcel is tested by ID but filled by key.
					if (o_SewerValve.Area.Code == "")
						o_SewerValve.Area.Code = o_assetLocation.Area;

					if (o_SewerValve.SubArea.Code == "")
						o_SewerValve.SubArea.Code = o_assetLocation.SubArea;

					if (o_SewerValve.District.Code == "")
						o_SewerValve.District.Code = o_assetLocation.District;
					
					if (o_SewerValve.Location.Code == "")
						o_SewerValve.Location.Code = o_assetLocation.Location;
					
					if (o_SewerValve.MapNumber == "")
						o_SewerValve.MapNumber = o_assetLocation.MapNumber;

					if (o_SewerValve.Parcel.ParcelID == "")
						o_SewerValve.Parcel.ParcelKey = o_assetLocation.Parcel.ParcelKey;

					if (o_SewerValve.XCoordinate == 0)
						o_SewerValve.XCoordinate = o_assetLocation.XCoordinate;

					if (o_SewerValve.YCoordinate == 0)
						o_SewerValve.YCoordinate = o_assetLocation.YCoordinate;

					if (o_SewerValve.ZCoordinate == 0)
						o_SewerValve.ZCoordinate = o_assetLocation.ZCoordinate;

					results = base.DefaultUpdateRule();
				}
			}

			return results;
		}

		/// <summary>
		/// Called from the cancel button extra command.
		/// </summary>
		/// <returns>Result</returns>
		public override Result DefaultCancelRule()
		{
			// Closes the popup without running any rule, so nothing is saved.
			return this.CloseModalView(false);
		}
		#endregion
		#region AssetLocationInfoPopup2
		/// <summary>
		/// Called from the use entered button extra command.
		/// </summary>
		/// <returns>Result</returns>
		public Result OnAssetLocationInfoPopup2Button1()
		{
			// Keeps entered values and fills only the blank ones from the stored location.
			return this.CloseModalView("UseEnteredLocationInformation");
		}

		/// <summary>
		/// Called from the use default button extra command.
		/// </summary>
		/// <returns>Result</returns>
		public Result OnAssetLocationInfoPopup2Button2()
		{
			// Replaces all location fields with the stored location.
			return this.CloseModalView("UseDefaultLocationInformation");
		}

		/// <summary>
		/// Called from the Cancel button extra command.
		/// </summary>
		/// <returns>Result</returns>
		public Result OnAssetLocationInfoPopup2Button3()
		{
			// Saves the values as entered through DefaultUpdateRule.
			return CloseModalView("DefaultUpdateRule");
		}
		#endregion
	}
}
