/*
 * Drives the sewer meter pages through Browser for meter types, meters, readings and meter reader
 * codes, and checks them against the database. AddMeterType adds a type of either register
 * configuration through the type popup. CreateMeter picks that type while starting a new meter and
 * stops before Finish. The meter tests add their own types first, because a meter's registers take
 * their dial counts from its type. One test calls SewerMeter.AddAsset directly instead of going
 * through the site.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.AssetManagement.Sewer.Tests
{
	/// <summary>
	/// The sewer meter's jobs, driven through the site: meter types, meter reader codes, create, look
	/// up, view and update with readings.
	/// </summary>
	public class SewerMeterTests
	{
		/// <summary>
		/// The configuration as text, posted as the value of the ddConfiguration dropdown.
		/// </summary>
		private static string Config(MeterRegisterConfig config)
		{
			return Converter.CastToString(config);
		}

		/// <summary>
		/// Adds a meter type through the meter type search; a high/low one shows both registers.
		/// </summary>
		private static Browser AddMeterType(string code, MeterRegisterConfig config)
		{
			Browser browser = new Browser().Run("Welririx.AssetManagement.Sewer.MeterTypePopupApplet").Click("sGrid$add");
			if (config == MeterRegisterConfig.ReadingHighLow)
			{
				// Posting the configuration first redraws the form with the high and low register
				// fields that the next click fills.
				browser.Post(browser.Name("ddConfiguration"), Config(config), "ebCode", code);
				Assert.Contains("ebHighNumberOfDigits", browser.Html);
				// High register 7 digits, low register 5, low multiplier 2; the meter and reading
				// tests rely on these numbers.
				return browser.Click("button1", "ebDescription", "High/low " + code, "ebHighNumberOfDigits", "7", "ebLowNumberOfDigits", "5", "ebLowMultiplier", "2");
			}
			// A single-register type with 6 dials in gallons.
			return browser.Click("button1", "ebCode", code, "ebDescription", "Single " + code, "ddUnitOfMeasure", "GAL", "ebNumberOfDials", "6");
		}

		[Fact]
		public void MeterTypesAreAddedAndChanged()
		{
			string single = Browser.NewID("S"), highLow = Browser.NewID("HL");
			AddMeterType(single, MeterRegisterConfig.Reading);
			Browser browser = AddMeterType(highLow, MeterRegisterConfig.ReadingHighLow);
			Assert.Contains(">" + single + "<", browser.Html);
			// The queries show a single type stored with Configuration 0 and a high/low type with
			// 2.
			Assert.Equal(6, Converter.CastToInt(Database.Scalar("SELECT NumberOfDials FROM SewerMeterType WHERE Code = @p0 AND Configuration = 0 AND UnitOfMeasure = 'GAL'", single)));
			Assert.Equal(7, Converter.CastToInt(Database.Scalar("SELECT HighRegisterNumberOfDials FROM SewerMeterType WHERE Code = @p0 AND Configuration = 2", highLow)));

			// OpenRow joins grid and action, so sGrid$change clicks the change button of the
			// high/low row.
			browser = browser.OpenRow("sGrid$change", highLow);
			Assert.Equal("7", browser.Value("ebHighNumberOfDigits"));
			browser.Click("button1", "ebDescription", "Changed");
			Assert.Contains(">Changed<", browser.Html);
		}

		[Fact]
		public void AMeterTypeCodeMustBeNew()
		{
			string code = Browser.NewID("S");
			AddMeterType(code, MeterRegisterConfig.Reading);
			// A second type with the same code is refused, and the page stays on the type form.
			Browser browser = AddMeterType(code, MeterRegisterConfig.Reading);
			Assert.Contains("A record with this code exists already.", browser.MessageBoxes());
			Assert.Contains("ManageSewerMeterType.aspx", browser.Url.ToString());
		}

		/// <summary>
		/// Creates a meter of the type, picked through the meter type popup.
		/// </summary>
		private static Browser CreateMeter(string unitID, string type)
		{
			// Picking a row in the popup must copy its code into EBUnitType.
			Browser browser = new Browser().Run("Welririx.AssetManagement.Sewer.SewerMeterApplet").Click("btnMeterType").OpenRow("sGrid", type);
			Assert.Equal(type, browser.Value("EBUnitType"));
			return browser.Click("btnNext", "EBUnitID", unitID, "EBAssetDescription", "Meter " + type);
		}

		private static Browser FindMeter(string unitID)
		{
			return new Browser().Run("Welririx.AssetManagement.Sewer.LookupSewerMeter").Click("btnSearch", "EBMeterID", unitID);
		}

		[Fact]
		public void MetersOfEachTypeAreCreatedWithTheirRegisters()
		{
			// Next with no unit ID and an unknown type shows both field messages at once.
			Browser browser = new Browser().Run("Welririx.AssetManagement.Sewer.SewerMeterApplet").Click("btnNext", "EBUnitType", "NOPE");
			Assert.Equal("A value is required.", browser.Message("EBUnitID"));
			Assert.Equal("This code does not exist.", browser.Message("EBUnitType"));

			foreach (MeterRegisterConfig config in new[] { MeterRegisterConfig.Reading, MeterRegisterConfig.ReadingHighLow })
			{
				string type = Browser.NewID("T"), unitID = Browser.NewID("MTR");
				bool highLow = config == MeterRegisterConfig.ReadingHighLow;
				AddMeterType(type, config);
				browser = CreateMeter(unitID, type);
				Assert.Equal(highLow, browser.Html.Contains("ebHighNumberOfDigits"));
				browser = browser.Click("btnFinish");
				Assert.Contains("Successfully added " + unitID, browser.Html);
				// The low register is always joined and the high one by LEFT JOIN, so a single
				// meter has no high row.
				object[] dials = Database.Query("SELECT l.NumberOfDials, h.NumberOfDials FROM SewerMeter m JOIN Asset a ON a.AssetKey = m.AssetKey "
					+ "JOIN SewerMeterRegister l ON l.AssetKey = m.LowRegister LEFT JOIN SewerMeterRegister h ON h.AssetKey = m.HighRegister "
					+ "WHERE a.ID = @p0 AND m.UnitType = @p1", unitID, type).Rows[0].ItemArray;
				// A high/low meter gets 5 and 7 dials from its type; a single meter puts the
				// type's 6 dials in the low register and is expected to read 0 for the high one.
				Assert.Equal(highLow ? 5 : 6, Converter.CastToInt(dials[0]));
				Assert.Equal(highLow ? 7 : 0, Converter.CastToInt(dials[1]));
			}
		}

		[Fact]
		public void LookupFindsTheMetersOfAType()
		{
			string type = Browser.NewID("T"), other = Browser.NewID("T"), unitID = Browser.NewID("MTR"), otherID = Browser.NewID("MTR");
			AddMeterType(type, MeterRegisterConfig.Reading);
			AddMeterType(other, MeterRegisterConfig.Reading);
			CreateMeter(unitID, type).Click("btnFinish");
			CreateMeter(otherID, other).Click("btnFinish");

			// Only the meter of the picked type may be listed.
			Browser browser = new Browser().Run("Welririx.AssetManagement.Sewer.LookupSewerMeter").Click("btnMeterType").OpenRow("sGrid", type);
			Assert.Equal(type, browser.Value("EBMeterType"));
			browser = browser.Click("btnSearch");
			Assert.Contains(">" + unitID + "<", browser.Html);
			Assert.DoesNotContain(otherID, browser.Html);
			Assert.Contains("SewerMeterInfoViewer.aspx", browser.OpenRow("gdSearch", unitID).Url.ToString());
		}

		[Fact]
		public void InfoViewerRecordsReadingsAndSavesAChange()
		{
			string type = Browser.NewID("T"), unitID = Browser.NewID("MTR");
			AddMeterType(type, MeterRegisterConfig.ReadingHighLow);
			CreateMeter(unitID, type).Click("btnFinish");
			Browser browser = FindMeter(unitID).OpenRow("gdSearch", unitID);
			// Each tab must render as current when clicked.
			foreach (string tab in new[] { "tpStructural", "tpAssociated", "tpNamePlate", "tpMeterAssets", "tpValves", "tpBackflows", "tpMeters", "tpPerfInds", "tpHistory", "tpAttach", "tpComments", "tpReadings" })
				Assert.Contains("class=\"tab current\">", browser.Tab("TPViewer", tab).Html);

			// The first reading, 100, is marked initial; the second has no date typed.
			browser = browser.Click("gridReading$add").Click("btnSave", "ebReadingDate", "01/05/2026", "ebReading", "100", "chkInitial", "on");
			browser = browser.Click("gridReading$add").Click("btnSave", "ebReading", "142.5", "ebSource", "FIELD");
			// 42.5 is 142.5 less 100, and 85 is 42.5 times the low multiplier 2 from AddMeterType.
			Assert.Contains("<td>142.5</td><td>42.5</td><td>85</td>", browser.Html);
			Assert.Contains("The changes are saved.", browser.Tab("TPViewer", "tpStructural").Click("btnSave", "EBSize", "3.5").MessageBoxes());
			// An unknown unit type is refused on the associated tab.
			Assert.Equal("This code does not exist.", browser.Tab("TPViewer", "tpAssociated").Click("btnSave", "EBUnitType", "NOPE").Message("EBUnitType"));

			// Reopening from the lookup shows that the size, the reading and the high/low register
			// were saved.
			browser = FindMeter(unitID).OpenRow("gdSearch", unitID).Tab("TPViewer", "tpStructural");
			Assert.Equal("3.5", browser.Value("EBSize"));
			Assert.Contains("<td>142.5</td>", browser.Tab("TPViewer", "tpReadings").Html);
			Assert.Contains("High/low register reading", browser.Tab("TPViewer", "tpAssociated").Html);
		}

		[Fact]
		public void AMeterAtAnAddressTakesAFreePositionOfIt()
		{
			// Calling into Browser runs its static constructor, which sets
			// Database.ConnectionString before the first query below.
			Browser.NewID("");
			int address = Converter.CastToInt(Database.Scalar("INSERT INTO Address (HouseNumber, StreetName) VALUES ('1', 'Meter Row') RETURNING AddressKey"));
			// Records position 2 at the address for asset type 23, the type the meters below use.
			Database.Execute("INSERT INTO AssetLocation (Address, AssetType, Position) VALUES (@p0, 23, 2)", address);
			// Each pair is a requested position and the code AddAsset is expected to return;
			// position 1 is tried twice, expecting 0 the first time and another code the second.
			foreach (int[] positionAndCode in new[] { new[] { 0, 4610006 }, new[] { 3, 4610004 }, new[] { 1, 0 }, new[] { 1, 4610005 } })
			{
				SewerMeter meter = new SewerMeter { ID = Browser.NewID("MTR"), Position = positionAndCode[0] };
				meter.AssetType.AssetType = 23;
				meter.Address.AddressKey = address;
				Assert.Equal(positionAndCode[1], meter.AddAsset().Code);
			}
		}

		[Fact]
		public void MeterReaderCodesAreAddedAndChanged()
		{
			string code = Browser.NewID("R");
			// chkException is posted as on to set the exception flag, which is read back as True
			// below.
			Browser browser = new Browser().Run("Welririx.AssetManagement.Sewer.SewerMeterReaderCodeApplet")
				.Click("btnSave", "ebCode", code, "ebDescription", "Gate locked", "chkException", "on");
			// Saving a new code returns to the home page.
			Assert.EndsWith("Default.aspx", browser.Url.AbsolutePath);
			// The key parameter opens the existing code for change.
			browser = browser.Open("Default.aspx?run=Welririx.AssetManagement.Sewer.SewerMeterReaderCodeApplet&key=" + code);
			Assert.Equal("Gate locked", browser.Value("ebDescription"));
			browser.Click("btnSave", "ebDescription", "Gate locked again", "clsTextColor", "#ff0000");
			// The row's columns are joined with spaces; True is the exception flag.
			Assert.Equal("Gate locked again #ff0000 True", String.Join(" ", Database.Query(
				"SELECT Description, TextColor, IsException FROM MeterReaderCode WHERE Code = @p0", code).Rows[0].ItemArray));

			// Adding the same code again is refused.
			browser = new Browser().Run("Welririx.AssetManagement.Sewer.SewerMeterReaderCodeApplet").Click("btnSave", "ebCode", code, "ebDescription", "Again");
			Assert.Contains("A record with this code exists already.", browser.MessageBoxes());
		}

		[Fact]
		public void AReaderCodeIsNotChangedWithoutTheRightToChange()
		{
			string code = Browser.NewID("R");
			new Browser().Run("Welririx.AssetManagement.Sewer.SewerMeterReaderCodeApplet").Click("btnSave", "ebCode", code, "ebDescription", "Dog");
			// Without right 8183 for the sewer user, the save must leave the description
			// unchanged; finally restores the right even when the assertion fails.
			Database.Execute("DELETE FROM UserRight WHERE UserName = 'sewer' AND RightKey = 8183");
			try
			{
				new Browser().Open("Default.aspx?run=Welririx.AssetManagement.Sewer.SewerMeterReaderCodeApplet&key=" + code)
					.Click("btnSave", "ebDescription", "Not allowed");
				Assert.Equal("Dog", Database.Scalar("SELECT Description FROM MeterReaderCode WHERE Code = @p0", code));
			}
			finally
			{
				Database.Execute("INSERT INTO UserRight (UserName, RightKey) VALUES ('sewer', 8183)");
			}
		}
	}
}
