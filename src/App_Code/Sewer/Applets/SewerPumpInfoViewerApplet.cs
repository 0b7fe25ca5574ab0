/*
 * Runs the info viewer for one sewer pump. It keeps a pump record and an asset-location record in
 * the component list, loads both by the pump's key, and fills the viewer tabs with user controls.
 * Before a save, it compares the pump's location fields with the stored default location for the
 * pump's address and may open a modal popup instead of saving. The popup buttons close the modal
 * with the name of a follow-up rule (DefaultUpdateRule, UseDefaultLocationInformation or
 * UseEnteredLocationInformation), and the last two copy location values into the pump and then
 * call DefaultUpdateRule. Every method finds the two records by the IDs that SetDefaultValues
 * registers.
 */
namespace Welririx.AssetManagement.Sewer
{
	using System;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using Welririx.UI;
	using Welririx.UI.Web;
	using Welririx.UI.Web.Controls;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Themes;
	using Welririx.Message;
	using Welririx.Property;
	using Welririx.Sewer;
	using Welririx.Tasks;
	using Welririx.AssetManagement;
	using Welririx.Message.DataStructures;
	using Welririx.Message.DataStructures.Common;
	using Welririx.AssetManagement.Inspections.Applets.CreateServiceInspApplet;

	/// <summary>
	/// Specializes AssetInfoViewerApplet for sewer pumps by overriding the base class's applet
	/// names and viewer page, and by adding location checks around saving.
	/// </summary>
	public class SewerPumpInfoViewerApplet : AssetInfoViewerApplet
	{
		protected override string m_APP_CREATESERVINSP { get { return "Welririx.AssetManagement.Sewer.SPCreateServiceInspApplet"; } }
		protected override string m_APP_CREATEASSET { get { return "Welririx.AssetManagement.Sewer.SewerPumpApplet"; } }
		/// <summary>
		/// Same page path that InitView passes to OpenWindow.
		/// </summary>
		protected override string m_PAGE_INFOVIEWER { get { return PagePath + "/SewerPump/SewerPumpInfoViewer.aspx"; } }
		private const string m_SEWERPUMP = "SewerPump";
		/// <summary>
		/// Moniker that SetDefaultValues passes to NewComponent for the pump record, which is
		/// stored under the ID m_SEWERPUMP.
		/// </summary>
		private const string m_SEWERPUMPMoniker = "Welririx.AssetManagement.Sewer.SewerPump";
		private const string m_ASSETLOCATIONMoniker = "Welririx.AssetManagement.AssetLocation";
		private const string m_LOCATIONHISTORYMoniker = "Welririx.AssetManagement.LocationHistory";
		private const string m_ASSETMoniker = "Welririx.AssetManagement.Asset";
		private const string m_ADDRESSMoniker = "Welririx.Property.Address";
		/// <summary>
		/// Asset type assigned to the pump in OnAddressPopupClosed and passed to base.InitialLoad
		/// along with the pump's asset key.
		/// </summary>
		private const int m_AssetType = 25;
		private const string m_ASSET = "SewerPump";

		protected short m_blankYear = 1;


		/// <summary>
		/// Sets the default values
		/// </summary>
		/// <returns></returns>
		protected override Result SetDefaultValues()
		{
			// Base defaults come first, then the pump and location records are registered as
			// "SewerPump" and "AssetLocation". On an exception, res keeps the base result, or
			// Success if the base call itself threw.
			Result res = Result.Success;
			try
			{
				res = base.SetDefaultValues();
				//Initialize Pump Record
				CompList.Add(NewComponent(m_SEWERPUMPMoniker, Context.CurrentUser), m_SEWERPUMP);
				//Initialize Location Record (for Location and History Tabs)
				CompList.Add(NewComponent(m_ASSETLOCATIONMoniker), "AssetLocation");
			}
			catch (Exception e)
			{
				OpenErrorBox(e);
			}
			return res;
		}



		#region Visual Rules/Methods

		/// <summary>
		/// Initializes the infoviewer
		/// </summary>
		/// <param name="objKey"></param>
		public override Result InitView(object objKey)
		{
			Result result = Result.Success;
			try
			{
				// Initialize AssetInformation
				base.InitInfoViewer(objKey, m_SEWERPUMP);

				// The key must convert to an int. The location is loaded only after the pump loads
				// successfully, and it is looked up by the pump's address key and asset type.
				int key = Converter.CastToInt(objKey);
				ISewerPump pump = (ISewerPump)base.CompList.GetByID(m_SEWERPUMP);
				if (pump != null)
				{
					pump.AssetKey = key;
					result = pump.LoadByKey();

					IAssetLocation location = (IAssetLocation)base.CompList.GetByID("AssetLocation");
					if (location != null && result.IsSuccess)
					{
						location.Address.AddressKey = pump.Address.AddressKey;
						location.AssetType.AssetType = pump.AssetType.AssetType;
						result = location.Load();
					}
				}

				// If no pump is registered, result stays Success and the window still opens. A
				// failed pump or location load shows a message box instead.
				if (result.IsSuccess)
				{
					//Open InfoViewer
					result = OpenWindow(PagePath + "/SewerPump/SewerPumpInfoViewer.aspx", Width, Height);
				}
				else
				{
					OpenMessageBox("Could not open InfoViewer: failed to load sewer pump.");
				}
			}
			catch (Exception e)
			{
				OpenErrorBox(e);
			}
			return result;

		}

		/// <summary>
		/// Method to do the initial fill of tab #1 (called from base.InitialLoad)
		/// </summary>
		protected override Result InitialLoad()
		{
			Result res = Result.Success;

			ISewerPump pump = (ISewerPump)base.CompList.GetByID(m_SEWERPUMP);

			if (pump != null)
			{
				// Each tab page gets this applet's instance ID. Only the page whose method is
				// Rule_swpLocation gets its control loaded here; the other tabs are filled on
				// demand by their Rule_ methods.
				TabPane tabPane = (TabPane)FindControl("TPViewer");

				if (tabPane != null)
				{
					foreach (TabPage page in tabPane.Controls)
					{
						page.AppletId = VContext.InstanceId;
						switch (page.Method)
						{
							case "Rule_swpLocation":
								res = page.LoadContent(PagePath + "/SewerPump/SPViewer_Location.ascx");
								break;
						}
					}
				}
				//Set Location info to default for location page 1
				if (Page.ViewPage == "AssetLocationInfoPopup.aspx")
				{
					//Set location information to the pump's address
					IAssetLocation location = (IAssetLocation)base.CompList.GetByID("AssetLocation");
					location.Address.AddressKey = pump.Address.AddressKey;
					location.AssetType.AssetType = pump.AssetType.AssetType;
					res = location.Load();
					// A missing default location is not an error: the record is cleared, and res
					// becomes the result of Clear.
					if (res.IsNoDataFound)
					{
						res = location.Clear();
					}
				}
				//Set Location info to default for location page 2
				if (Page.ViewPage == "AssetLocationInfoPopup2.aspx")
				{
					//Set location information to the pump's address
					IAssetLocation location = (IAssetLocation)base.CompList.GetByID("AssetLocation");
					location.Address.AddressKey = pump.Address.AddressKey;
					location.AssetType.AssetType = pump.AssetType.AssetType;
					res = location.Load();
					if (res.IsNoDataFound)
					{
						res = location.Clear();
					}
					// Only the second popup also copies the pump's own location fields into the
					// EBEquip edit boxes.
					res += LoadData();
				}
				// Runs for every view page, with its result added to the results above.
				res += base.InitialLoad(pump.AssetKey, m_AssetType);
			}
			return res;
		}

		protected override Result InitialLoad(string id)
		{
			Result res = Result.Success;

			// Unit drop-downs are filled with LENGTH or TIME units before the base load.
			res += LoadUOMDropDownBox("ddbPipeSizeUOM", "LENGTH");
			res += LoadUOMDropDownBox("ddbExpLifeUOM", "TIME");
			res += LoadUOMDropDownBox("ddbMtbfUOM", "TIME");


			res += base.InitialLoad(id);

			return res;
		}

		/// <summary>
		/// Entry point for a save. When the controls and child applets are valid and the pump has
		/// an address key above 1, a generic Asset with the same key is loaded to get the stored
		/// address. If that address differs and a default location exists for the new one, popup 1
		/// opens when all pump location fields are blank or zero, and popup 2 opens when they
		/// differ from the default. In both cases the save is left to the popup handlers. Every
		/// other path saves directly.
		/// </summary>
		public Result PreUpdateRule()
		{
			Result res = Result.Success;
			bool visualSave = true;
			//Check validations of controls
			if (ValidatePageControls())
			{
				//Check validations of child applets
				res = ValidateChildApplets();
				// Continuing needs both success and SUCCESS severity; any other result is returned
				// without saving.
				if (res.IsSuccess && res.Severity == ResultSeverity.SUCCESS)
				{
					//Changed address: if address changed and then 1-select a location; 2-open popup window
					ISewerPump pump = (ISewerPump)base.CompList.GetByID(m_SEWERPUMP);
					// Address keys of 1 or less skip the location comparison and save directly.
					if (pump != null && pump.Address.AddressKey > 1)
					{
						IAsset pumpAsset = (IAsset)NewComponent(m_ASSETMoniker);
						if (pumpAsset != null)
						{
							pumpAsset.AssetKey = pump.AssetKey;
							res = pumpAsset.LoadByKey();
							if (res.IsSuccess && !res.IsNoDataFound)
							{
								if (pumpAsset.Address.AddressKey != pump.Address.AddressKey)
								{
									//Get Asset Location data
									IAssetLocation location = (IAssetLocation)base.CompList.GetByID("AssetLocation");
									if (location != null)
									{
										location.Address.AddressKey = pump.Address.AddressKey;
										location.AssetType.AssetType = pump.AssetType.AssetType;
										res = location.Load();
										// res is replaced by the location load. Only a location
										// key above 1 leads to a comparison.
										if (location.AssetLocationKey > 1)
										{
											//Check if the asset location matches default location 
											if (pump.Area.Code == "" && pump.SubArea.Code == "" && pump.District.Code == "" && pump.Location.Code == "" && pump.MapNumber == "" && pump.Parcel.ParcelID == "" && pump.XCoordinate == 0 && pump.YCoordinate == 0 && pump.ZCoordinate == 0)
											{
												visualSave = false;
												res = OpenModalWindow(PagePath + "/../AssetManagementApplet/AssetLocationInfoPopup.aspx", 600, 516, "Asset Location InfoViewer");
											}
											else
											{
												// Example: pump Area "N1" with every other field
												// blank, against a default of Area "N1" and SubArea
												// "S2", is neither all blank nor equal, so popup 2
												// opens.
												if (pump.Area.Code == location.Area && pump.SubArea.Code == location.SubArea && pump.District.Code == location.District && pump.Location.Code == location.Location && pump.MapNumber == location.MapNumber && pump.Parcel.ParcelID == location.Parcel.ParcelID && pump.XCoordinate == location.XCoordinate && pump.YCoordinate == location.YCoordinate && pump.ZCoordinate == location.ZCoordinate)
												{
													//do nothing
													visualSave = true;
												}
												else
												{
													visualSave = false;
													res = OpenModalWindow(PagePath + "/../AssetManagementApplet/AssetLocationInfoPopup2.aspx", 530, 561, "Asset Location InfoViewer");
												}
											}
										}
									}
								}
							}
						}
					}
					//Call Parent InfoViewer
					if (visualSave)
						res = DefaultUpdateRule();
				}
			}
			return res;
		}

		/// <summary>
		/// The first argument must be a boxed int; any other type throws on unboxing. The pump's
		/// asset type is reset, the address is loaded, and the pump decides whether a position is
		/// required. That decision sets the Required attribute of EBPosition through a page
		/// command.
		/// </summary>
		public Result OnAddressPopupClosed(params object[] addrKeys)
		{
			Result res = Result.Success;
			bool showPosition = false;
			ISewerPump pump = (ISewerPump)CompList.GetByID(m_SEWERPUMP);
			pump.AssetType.AssetType = m_AssetType;
			{
				int addressKey = (int)addrKeys[0];

				IAddress address = (IAddress)ServerApplication.NewComponent(m_ADDRESSMoniker, CurrentUser);
				address.AddressKey = addressKey;

				res += address.LoadByKey();
				if (res.IsSuccess)
				{
					res += pump.IsPositionRequired(address, ref showPosition);
					if (res.IsSuccess)
					{
						Page.AddCommand(new CmdSetControlAttribute(GetDecoratedName("EBPosition"), "Required", showPosition));
					}
				}
			}
			return res;
		}

		/// <summary>
		/// Validates child applets again, because the popup handlers reach this method directly and
		/// skip PreUpdateRule.
		/// </summary>
		public override Result DefaultUpdateRule()
		{
			Result res = Result.Success;

			//Check validations of child applets
			res = ValidateChildApplets();
			if (res.IsSuccess && res.Severity == ResultSeverity.SUCCESS)
			{
				ISewerPump pump = (ISewerPump)base.CompList.GetByID(m_SEWERPUMP);
				if (pump != null)
				{
					// A duplicate ID puts a message on EBUnitID and returns a success result
					// without saving.
					if (base.IsDuplicateID(pump as IComponent))
					{
						res = Result.Success;
						string msg = "IDExists";
						res += LoadLocalString(ref msg, "IDExists");
						SetValidationMessage("EBUnitID", msg);
					}
					else
					{
						IAssetLocation location = (IAssetLocation)base.CompList.GetByID("AssetLocation");
						location.AssetType.AssetType = pump.AssetType.AssetType;
						location.Address.AddressKey = pump.Address.AddressKey;
						res = location.Load();
						//If it's Not Found, create a new one  
						if (res.IsNoDataFound)
						{
							// Clearing gives the base save an empty location record when none
							// exists for the address.
							location.Clear();
						}
						//Call Parent InfoViewer
						res = base.DefaultUpdateRule();
						if (res.HasFailed)
						{
							string msgKey = NullDefault.StringDefault;
							string msg = NullDefault.StringDefault;

							// Known failure codes map to message keys shown on EBPosition. For
							// example, 4610005 gives "PositionIsOccupied", and res becomes the
							// string-load result. Unknown codes leave the failed result as it is.
							switch (res.Code)
							{
								case 4610006L:
									msgKey = "PositionNotValid";
									break;
								case 4610003L:
									msgKey = "NoPositionFound";
									break;
								case 4610004L:
									msgKey = "PositionExceedsMax";
									break;
								case 4610005L:
									msgKey = "PositionIsOccupied";
									break;
							}
							if (msgKey != NullDefault.StringDefault)
							{
								res = LoadLocalString(ref msg, msgKey);
								SetValidationMessage(GetDecoratedName("EBPosition"), msg);
							}
						}
					}
				}
			}
			return res;
		}


		/// <summary>
		/// keys[0] is passed to FillTab as a string, along with the control path for this tab. The
		/// tab rules below follow the same pattern.
		/// </summary>
		public Result Rule_swpLocation(params object[] keys)
		{
			Result res = Result.Success;
			res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerPump/SPViewer_Location.ascx");
			return res;
		}

		public Result Rule_swpStructural(params object[] keys)
		{
			Result res = Result.Success;
			res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerPump/SPViewer_Structural.ascx");
			return res;
		}

		public Result Rule_swpAssociated(params object[] keys)
		{
			Result res = Result.Success;
			res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerPump/SPViewer_Associated.ascx");
			// The associated tab also loads the safety message collection, adding its result to
			// res.
			res += LoadSafetyMessageCollection();
			return res;
		}

		public Result Rule_swpNamePlate(params object[] keys)
		{
			Result res = Result.Success;
			res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerPump/SPViewer_NamePlate.ascx");
			return res;
		}

		public Result Rule_swpPerfInds(params object[] keys)
		{
			Result res = Result.Success;
			res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerPump/SPViewer_PerfInds.ascx");
			return res;
		}

		public Result Rule_swpHistory(params object[] keys)
		{
			Result res = Result.Success;
			res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerPump/SPViewer_History.ascx");
			return res;
		}

		public Result Rule_swpAttach(params object[] keys)
		{
			Result res = Result.Success;
			res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerPump/SPViewer_Attachment.ascx");
			return res;
		}

		public Result Rule_swpComments(params object[] keys)
		{
			Result res = Result.Success;
			res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/SewerPump/SPViewer_Comments.ascx");
			return res;
		}

		#endregion

		#region Helper Rules/Methods

		/// <summary>
		/// Copies the pump's nine location values into the EBEquip edit boxes. A control that is
		/// not found is skipped, and coordinates are shown through ToString.
		/// </summary>
		private Result LoadData()
		{
			Result res = Result.Success;
			ISewerPump spump = (ISewerPump)base.CompList.GetByID(m_SEWERPUMP);
			if (spump != null)
			{
				EditBox ebArea = (EditBox)FindControl("EBEquipArea");
				if (ebArea != null)
				{
					ebArea.Text = spump.Area.Code;
				}
				EditBox ebSubArea = (EditBox)FindControl("EBEquipSubArea");
				if (ebSubArea != null)
				{
					ebSubArea.Text = spump.SubArea.Code;
				}
				EditBox ebDistrict = (EditBox)FindControl("EBEquipDistrict");
				if (ebDistrict != null)
				{
					ebDistrict.Text = spump.District.Code;
				}
				EditBox ebLocation = (EditBox)FindControl("EBEquipLocation");
				if (ebLocation != null)
				{
					ebLocation.Text = spump.Location.Code;
				}
				EditBox ebMapNo = (EditBox)FindControl("EBEquipMapNumber");
				if (ebMapNo != null)
				{
					ebMapNo.Text = spump.MapNumber;
				}
				EditBox ebParcel = (EditBox)FindControl("EBEquipParcel");
				if (ebParcel != null)
				{
					ebParcel.Text = spump.Parcel.ParcelID;
				}
				EditBox ebXCoord = (EditBox)FindControl("EBEquipXCoord");
				if (ebXCoord != null)
				{
					ebXCoord.Text = spump.XCoordinate.ToString();
				}
				EditBox ebYCoord = (EditBox)FindControl("EBEquipYCoord");
				if (ebYCoord != null)
				{
					ebYCoord.Text = spump.YCoordinate.ToString();
				}
				EditBox ebZCoord = (EditBox)FindControl("EBEquipZCoord");
				if (ebZCoord != null)
				{
					ebZCoord.Text = spump.ZCoordinate.ToString();
				}
			}
			return res;
		}

		/// <summary>
		/// Popup 1 buttons: "No" passes DefaultUpdateRule as the follow-up so the pump is saved as
		/// entered, and "Yes" passes UseDefaultLocationInformation.
		/// </summary>
		public Result OnAssetLocationInfoPopupNo()
		{
			return CloseModalView("DefaultUpdateRule");
		}
		public Result OnAssetLocationInfoPopupYes()
		{
			return CloseModalView("UseDefaultLocationInformation");
		}

		/// <summary>
		/// Overwrites all nine pump location fields with the default location; the parcel is copied
		/// by key, not by ID. DefaultUpdateRule is called even when either record is missing.
		/// </summary>
		public Result UseDefaultLocationInformation()
		{
			Result res = Result.Success;
			//fill in the address location information into the address fields
			ISewerPump spump = (ISewerPump)base.CompList.GetByID(m_SEWERPUMP);
			IAssetLocation location = (IAssetLocation)CompList.GetByID("AssetLocation");
			if (spump != null && location != null)
			{
				spump.Area.Code = location.Area;
				spump.SubArea.Code = location.SubArea;
				spump.District.Code = location.District;
				spump.Location.Code = location.Location;
				spump.MapNumber = location.MapNumber;
				spump.Parcel.ParcelKey = location.Parcel.ParcelKey;
				spump.XCoordinate = location.XCoordinate;
				spump.YCoordinate = location.YCoordinate;
				spump.ZCoordinate = location.ZCoordinate;
			}
			res = DefaultUpdateRule();
			return res;
		}

		/// <summary>
		/// Fills only blank fields, meaning an empty string or 0. Example: pump X 0 and Y 120 take
		/// the default X and keep Y 120. Saves only when both records exist; otherwise it returns
		/// Success.
		/// </summary>
		public Result UseEnteredLocationInformation()
		{
			Result res = Result.Success;
			//fill in the blank location fields with the address location information fields
			IAssetLocation location = (IAssetLocation)base.CompList.GetByID("AssetLocation");
			if (location != null)
			{
				ISewerPump spump = (ISewerPump)base.CompList.GetByID(m_SEWERPUMP);
				if (spump != null)
				{
					if (spump.Area.Code == "")
						spump.Area.Code = location.Area;
					if (spump.SubArea.Code == "")
						spump.SubArea.Code = location.SubArea;
					if (spump.District.Code == "")
						spump.District.Code = location.District;
					if (spump.Location.Code == "")
						spump.Location.Code = location.Location;
					if (spump.MapNumber == "")
						spump.MapNumber = location.MapNumber;
					if (spump.Parcel.ParcelID == "")
						spump.Parcel.ParcelKey = location.Parcel.ParcelKey;
					if (spump.XCoordinate == 0)
						spump.XCoordinate = location.XCoordinate;
					if (spump.YCoordinate == 0)
						spump.YCoordinate = location.YCoordinate;
					if (spump.ZCoordinate == 0)
						spump.ZCoordinate = location.ZCoordinate;

					res = DefaultUpdateRule();
				}
			}
			return res;
		}

		public override Result DefaultCancelRule()
		{
			// Cancel closes the modal view with false and does not save.
			return CloseModalView(false);
		}

		/// <summary>
		/// Popup 2 buttons, in order: fill blanks from the default, replace with the default, or
		/// save as entered.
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
