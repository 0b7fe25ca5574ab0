/*
 * Drives the sewer asset applets end to end through the web site and then checks what they stored
 * by querying the tables with Database. The Kinds table gives each asset kind its applet names,
 * control names, table, column, asset type and viewer tabs. All turns its keys into theory data,
 * so most tests run once per kind. Create and Open are the steps the tests share: Create runs the
 * kind's create applet through both of its steps, and Open runs its lookup, searches by unit id
 * and opens the found row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.AssetManagement.Sewer.Tests
{
	/// <summary>
	/// The jobs of the valve, pump, meter register, miscellaneous and meter component, driven through
	/// the site: create, look up, view and update; each kind runs its own applets and views.
	/// </summary>
	public class AssetKindTests
	{
		/// <summary>
		/// One asset kind's names. Create and Lookup are applet class names under the sewer
		/// namespace, and SearchBox is the lookup's search box. Create's AddField value is stored
		/// in Table's Column. Tab is the viewer tab that holds AddField, and Tabs are the other
		/// tabs the viewer test opens.
		/// </summary>
		public class Kind
		{
			public string Create, Lookup, SearchBox, Table, Column, AddField, Tab;
			public int AssetType;
			public string[] Tabs;
		}

		/// <summary>
		/// Each key equals its kind's Table, and name + "InfoViewer.aspx" is also taken as the
		/// viewer page. The register and the component share SearchBox EBComponentID and AddField
		/// EBSerialNo.
		/// </summary>
		private static readonly Dictionary<string, Kind> Kinds = new Dictionary<string, Kind>
		{
			{ "SewerValve", new Kind { Create = "SewerValveApplet", Lookup = "LookupSewerValve", SearchBox = "EBValveID", Table = "SewerValve", AssetType = 35,
				Column = "Manufacturer", AddField = "EBManufacturer", Tab = "tpStructural",
				Tabs = new[] { "tpLocation", "tpAssociated", "tpNamePlate", "tpPerfInds", "tpHistory", "tpAttach", "tpComments" } } },
			{ "SewerPump", new Kind { Create = "SewerPumpApplet", Lookup = "LookupSewerPump", SearchBox = "EBPumpID", Table = "SewerPump", AssetType = 25,
				Column = "SerialNumber", AddField = "EBSerialNo", Tab = "tpStructural",
				Tabs = new[] { "tpLocation", "tpAssociated", "tpNamePlate", "tpPerfInds", "tpHistory", "tpAttach", "tpComments" } } },
			{ "SewerMeterRegister", new Kind { Create = "SewerRegisterApplet", Lookup = "LookupSewerRegister", SearchBox = "EBComponentID", Table = "SewerMeterRegister", AssetType = 114,
				Column = "SerialNumber", AddField = "EBSerialNo", Tab = "tpAssociated",
				Tabs = new[] { "tpLocation", "tpNamePlate", "tpPerfInds", "tpHistory", "tpMeterAssets", "tpAttach", "tpComments" } } },
			{ "SewerMiscellaneous", new Kind { Create = "SewerMiscellaneousApplet", Lookup = "LookupSewerMiscellaneous", SearchBox = "EBMiscID", Table = "SewerMiscellaneous", AssetType = 116,
				Column = "Color", AddField = "EBColor", Tab = "tpStructural",
				Tabs = new[] { "tpLocation", "tpAssociated", "tpNamePlate", "tpAttach", "tpComments" } } },
			{ "SewerMeterComponent", new Kind { Create = "SewerComponentApplet", Lookup = "LookupSewerComponent", SearchBox = "EBComponentID", Table = "SewerMeterComponent", AssetType = 115,
				Column = "SerialNumber", AddField = "EBSerialNo", Tab = "tpAssociated",
				Tabs = new[] { "tpLocation", "tpAttach", "tpComments" } } },
		};

		/// <summary>
		/// Yields one single-value row per key, which is the string that each theory gets as name.
		/// </summary>
		public static IEnumerable<object[]> All
		{
			get { return Kinds.Keys.Select(k => new object[] { k }); }
		}

		/// <summary>
		/// The arguments after each button name pair control names with values. The later checks
		/// for "A1", "NORTH" and the unit id rest on the values given here.
		/// </summary>
		private static Browser Create(Kind kind, string unitID)
		{
			return new Browser().Run("Welririx.AssetManagement.Sewer." + kind.Create)
				.Click("btnNext", "EBUnitID", unitID, "EBAssetDescription", "Test asset", "EBArea", "NORTH")
				.Click("btnFinish", kind.AddField, "A1");
		}

		/// <summary>
		/// Picks the row of gdSearch that holds the unit id, so the id must be one that Create
		/// stored.
		/// </summary>
		private static Browser Open(Kind kind, string unitID)
		{
			return new Browser().Run("Welririx.AssetManagement.Sewer." + kind.Lookup)
				.Click("btnSearch", kind.SearchBox, unitID).OpenRow("gdSearch", unitID);
		}

		/// <summary>
		/// A new address, on a street of its own, whose location for the asset type is area SOUTH,
		/// district D1, with two positions; returns the street.
		/// </summary>
		private static string AddressWithLocation(int assetType)
		{
			string street = Browser.NewID("Street");
			// A data-modifying WITH hands the new AddressKey to the AssetLocation insert in one
			// statement. Its Position of 2 is why position 3 is refused in
			// ARegisterTakesAFreePositionOfItsAddress.
			Database.Execute("WITH a AS (INSERT INTO Address (StreetName) VALUES (@p0) RETURNING AddressKey) "
				+ "INSERT INTO AssetLocation (Address, AssetType, Area, District, Position) SELECT AddressKey, @p1, 'SOUTH', 'D1', 2 FROM a", street, assetType);
			return street;
		}

		[Fact]
		public void HomePageListsTheApplets()
		{
			string html = new Browser().Open("Default.aspx").Html;
			foreach (Kind kind in Kinds.Values)
			{
				// The trailing quote ends the match at the moniker, so a link to a longer moniker
				// with the same start does not satisfy it.
				Assert.Contains("run=Welririx.AssetManagement.Sewer." + kind.Create + "\"", html);
				Assert.Contains("run=Welririx.AssetManagement.Sewer." + kind.Lookup + "\"", html);
			}
		}

		[Theory]
		[MemberData(nameof(All))]
		public void CreateNeedsAUnitIDAndAddsTheAsset(string name)
		{
			Kind kind = Kinds[name];
			// Next with no fields filled must stop at validation, with the message placed at
			// EBUnitID.
			Browser browser = new Browser().Run("Welririx.AssetManagement.Sewer." + kind.Create).Click("btnNext");
			Assert.Equal("A value is required.", browser.Message("EBUnitID"));

			string unitID = Browser.NewID(kind.Table);
			browser = Create(kind, unitID);
			Assert.Contains("AssetManagementStatus.aspx", browser.Url.ToString());
			Assert.Contains(unitID, browser.Html);
			// For SewerValve this reads SewerValve.Manufacturer through the Asset row with that
			// ID, asset type 35 and area NORTH, and expects "A1".
			Assert.Equal("A1", Converter.CastToString(Database.Scalar("SELECT t." + kind.Column + " FROM " + kind.Table
				+ " t JOIN Asset a ON a.AssetKey = t.AssetKey WHERE a.ID = @p0 AND a.AssetType = @p1 AND a.Area = 'NORTH'", unitID, kind.AssetType)));
		}

		[Theory]
		[MemberData(nameof(All))]
		public void LookupFindsTheAssetAndOpensIt(string name)
		{
			Kind kind = Kinds[name];
			string unitID = Browser.NewID(kind.Table);
			Create(kind, unitID);
			Browser browser = Open(kind, unitID);
			Assert.Contains("InfoViewer.aspx", browser.Url.ToString());
			Assert.Equal(unitID, browser.Value("EBUnitID"));
			Assert.Equal("NORTH", browser.Value("EBArea"));
		}

		[Theory]
		[MemberData(nameof(All))]
		public void InfoViewerSavesAChangeShowsItAgainAndOpensEveryTab(string name)
		{
			Kind kind = Kinds[name];
			string unitID = Browser.NewID(kind.Table);
			Create(kind, unitID);
			// The tab is opened before the save because AddField sits on it. "B2" replaces the
			// "A1" that Create stored.
			Browser browser = Open(kind, unitID).Tab("TPViewer", kind.Tab).Click("btnSave", kind.AddField, "B2");
			Assert.Contains("The changes are saved.", browser.MessageBoxes());

			// A fresh Browser opens the asset again, so "B2" shows that the save reached the
			// database.
			browser = Open(kind, unitID).Tab("TPViewer", kind.Tab);
			Assert.Equal("B2", browser.Value(kind.AddField));
			foreach (string tab in kind.Tabs)
			{
				browser.Tab("TPViewer", tab);
				// The tab must be marked current, and no message box may appear while it loads.
				Assert.Contains("value=\"" + tab + "\" class=\"tab current\"", browser.Html);
				Assert.Equal("", browser.MessageBoxes());
			}
		}

		[Theory]
		[InlineData("SewerPump")]
		[InlineData("SewerValve")]
		public void AnAddressPickedInTheViewerNeedsAPositionAndFillsTheBlanksFromItsLocation(string name)
		{
			Kind kind = Kinds[name];
			string unitID = Browser.NewID(kind.Table), street = AddressWithLocation(kind.AssetType);
			Create(kind, unitID);
			Browser browser = Open(kind, unitID).PickAddress("uccAddress", street);
			// Saving with an empty position after picking the address must fail at EBPosition.
			Assert.Equal("A value is required.", browser.Click("btnSave", "EBPosition", "").Message("EBPosition"));

			browser.Click("btnSave", "EBPosition", "1");
			// The popup shows the asset's area NORTH beside the location's area SOUTH.
			Assert.Contains("AssetLocationInfoPopup2.aspx", browser.Url.ToString());
			Assert.Equal("NORTH", browser.Value("EBEquipArea"));
			Assert.Equal("SOUTH", browser.Value("EBArea"));
			browser.Click("btnFillBlanks");
			Assert.Contains(name + "InfoViewer.aspx", browser.Url.ToString());
			Assert.Contains("The changes are saved.", browser.MessageBoxes());
			// The expected result keeps area NORTH because it was not blank. District D1 is filled
			// from the location, and the position is the 1 entered, not the location's 2.
			Assert.Equal("NORTH D1 1 " + street, Converter.CastToString(Database.Scalar("SELECT a.Area || ' ' || a.District || ' ' || k.Position || ' ' || d.StreetName FROM Asset a JOIN "
				+ kind.Table + " k USING (AssetKey) JOIN Address d ON d.AddressKey = a.Address WHERE a.ID = @p0", unitID)));
			Assert.Contains(street, Open(kind, unitID).Html);
		}

		[Fact]
		public void ARegisterTakesAFreePositionOfItsAddress()
		{
			Kind kind = Kinds["SewerMeterRegister"];
			string street = AddressWithLocation(kind.AssetType);
			string first = Browser.NewID("SMR"), second = Browser.NewID("SMR");
			Create(kind, first);
			Create(kind, second);
			// Both registers are put on the address straight in the database instead of through
			// the viewer.
			Database.Execute("UPDATE Asset SET Address = (SELECT AddressKey FROM Address WHERE StreetName = @p0) WHERE ID IN (@p1, @p2)", street, first, second);

			Browser browser = Open(kind, first);
			// With two positions, 3 is beyond the range and 0 is refused. Position 2 is then saved
			// for the first register, so the second cannot take it.
			Assert.Equal("The position is beyond the positions of the address.", browser.Click("btnSave", "EBPosition", "3").Message("EBPosition"));
			Assert.Equal("A position is needed: the address has positions for this asset type.", browser.Click("btnSave", "EBPosition", "0").Message("EBPosition"));
			Assert.Contains("The changes are saved.", browser.Click("btnSave", "EBPosition", "2").MessageBoxes());
			Assert.Equal("Another asset takes this position.", Open(kind, second).Click("btnSave", "EBPosition", "2").Message("EBPosition"));
		}

		[Fact]
		public void ARegisterShowsTheComponentsItHolds()
		{
			string register = Browser.NewID("SMR"), component = Browser.NewID("SMC");
			Create(Kinds["SewerMeterRegister"], register);
			// The component is made with only a unit id, and its Finish names the register as
			// ACMaster.
			new Browser().Run("Welririx.AssetManagement.Sewer.SewerComponentApplet")
				.Click("btnNext", "EBUnitID", component).Click("btnFinish", "ACMaster", register);
			Assert.Contains(">" + component + "<", Open(Kinds["SewerMeterRegister"], register).Tab("TPViewer", "tpMeterAssets").Html);
		}

		[Fact]
		public void ComponentSearchPopupReturnsTheChosenComponentAsMaster()
		{
			Kind kind = Kinds["SewerMeterComponent"];
			string masterID = Browser.NewID("SMC"), unitID = Browser.NewID("SMC");
			Create(kind, masterID);
			Create(kind, unitID);
			Browser browser = Open(kind, unitID).Click("btnMasterLookup");
			// The popup is a user control, so its view's address names the .ascx.
			Assert.Contains("SewerComponentPopup.ascx", browser.Url.ToString());
			// Opening the found row closes the popup and hands the chosen master back to the
			// viewer's ACMaster.
			browser = browser.Click("btnSearch", "SearchEdit_EBAssetID", masterID).OpenRow("sGrid", masterID).Tab("TPViewer", "tpAssociated");
			Assert.Contains("SewerComponentInfoViewer.aspx", browser.Url.ToString());
			Assert.Equal(masterID, browser.Value("ACMaster"));
			browser.Click("btnSave");
			Assert.Equal(masterID, Converter.CastToString(Database.Scalar(
				"SELECT m.ID FROM SewerMeterComponent c JOIN Asset a ON a.AssetKey = c.AssetKey JOIN Asset m ON m.AssetKey = c.MasterComponent WHERE a.ID = @p0", unitID)));

			// Reopening the popup shows the saved master both in the grid and in the search box.
			browser.Click("btnMasterLookup");
			Assert.Contains(">" + masterID + "<", browser.Html);
			Assert.Equal(masterID, browser.Value("SearchEdit_EBAssetID"));
			// Cancel returns to the viewer and leaves ACMaster unchanged.
			browser.Click("btnCancel").Tab("TPViewer", "tpAssociated");
			Assert.Equal(masterID, browser.Value("ACMaster"));
		}
	}
}
