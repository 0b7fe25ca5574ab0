/*
 * Tests installing, exchanging and removing sewer meters through their applets, including the
 * rules that refuse an exchange or a removal. Fixtures are written straight to the database.
 * NewAsset inserts an Asset together with the row in its kind's table, and InstalledMeter links a
 * register and a component to a meter. It then installs that meter at the Oak Avenue address with
 * an initial reading of 100. The tests drive the applets and read the results back through Meter
 * and Readings. OakAvenue only looks the address up, so that address must already exist.
 */
using System;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.AssetManagement.Sewer.Tests
{
	/// <summary>
	/// Installing, exchanging and removing sewer meters through their applets, and the rules that
	/// refuse an exchange or a removal.
	/// </summary>
	public class MeterInstallationTests
	{
		private const string Applets = "Welririx.AssetManagement.Sewer.";

		/// <summary>
		/// Read by street name on every access, then compared with the meter's Address column.
		/// </summary>
		private static int OakAvenue
		{
			get { return Converter.CastToInt(Database.Scalar("SELECT AddressKey FROM Address WHERE StreetName = 'Oak Avenue'")); }
		}

		/// <summary>
		/// A new asset of the type (meter, register, component) with its row in the kind's table; returns its unit ID.
		/// </summary>
		private static string NewAsset(string prefix, int assetType, string table)
		{
			string id = Browser.NewID(prefix);
			// The CTE inserts the Asset and hands its new AssetKey to the kind's table, so both
			// rows share one key. The table name is spliced into the SQL; the asset type and ID
			// are @p0 and @p1.
			Database.Execute("WITH a AS (INSERT INTO Asset (AssetType, ID) VALUES (@p0, @p1) RETURNING AssetKey) INSERT INTO " + table
				+ " (AssetKey) SELECT AssetKey FROM a", assetType, id);
			return id;
		}

		/// <summary>
		/// A meter with a register and a component, installed at Oak Avenue on 01/10/2026 with the reading 100.
		/// </summary>
		private static string InstalledMeter()
		{
			// Asset types 23, 114 and 115 match the meter, register and component entries in
			// MeterInspectionTests.Kinds.
			string meter = NewAsset("M", 23, "SewerMeter"), register = NewAsset("R", 114, "SewerMeterRegister"), component = NewAsset("C", 115, "SewerMeterComponent");
			Database.Execute("UPDATE Asset SET Address = @p0, InstalledDate = '2026-01-10 08:00' WHERE ID = @p1", OakAvenue, meter);
			Database.Execute("UPDATE SewerMeter SET LowRegister = (SELECT AssetKey FROM Asset WHERE ID = @p1), MeterComponent = (SELECT AssetKey FROM Asset WHERE ID = @p2) "
				+ "WHERE AssetKey = (SELECT AssetKey FROM Asset WHERE ID = @p0)", meter, register, component);
			// The initial reading of 100 is the baseline for later checks: a final reading of 90
			// is refused, and 130 gives a usage of 30.
			Database.Execute("INSERT INTO MeterReading (SewerMeter, ReadingDateTime, Reading, IsInitial) SELECT AssetKey, '2026-01-10 08:00', 100, true FROM Asset WHERE ID = @p0", meter);
			return meter;
		}

		/// <summary>
		/// A text made of the meter's columns.
		/// </summary>
		private static string Meter(string id, string text)
		{
			// The text is spliced in as a SELECT expression over Asset and SewerMeter columns. The
			// result is cast to a string so tests can compare it with expected text.
			return Converter.CastToString(Database.Scalar("SELECT " + text + " FROM Asset a JOIN SewerMeter m USING (AssetKey) WHERE ID = @p0", id));
		}

		private static string Readings(string id)
		{
			// Readings in ReadingKey order joined by spaces, for example "100 150" for an initial
			// and a final reading.
			return String.Join(" ", Database.Query("SELECT Reading FROM MeterReading WHERE SewerMeter = (SELECT AssetKey FROM Asset WHERE ID = @p0) ORDER BY ReadingKey", id)
				.Rows.Cast<System.Data.DataRow>().Select(r => Converter.CastToString(r[0])));
		}

		/// <summary>
		/// The exchange view with the meter to remove typed in.
		/// </summary>
		private static Browser Exchange(string removed)
		{
			Browser browser = new Browser().Run(Applets + "ExchangeSewerMeterApplet");
			// Posts only the ID field, found by its form name, so the page reacts to the typed ID
			// before any button is clicked.
			return browser.Post(browser.Name("ebRemovableAssetId"), removed);
		}

		private static Browser Remove(string meter)
		{
			Browser browser = new Browser().Run(Applets + "RemoveSewerMeterApplet");
			return browser.Post(browser.Name("ebAssetID"), meter);
		}

		[Fact]
		public void AnUninstalledMeterIsInstalledAtAnAddressWithAReading()
		{
			string meter = NewAsset("M", 23, "SewerMeter");
			// Picking the meter from the asset search grid copies its ID into ebAssetId.
			Browser browser = new Browser().Run(Applets + "InstallSewerMeterApplet").Click("btnAssetSearch").OpenRow("sGrid", meter);
			Assert.Equal(meter, browser.Value("ebAssetId"));
			string[] installation = { "ebInstalledDate", "01/10/2026 08:00", "ebHouseNumber", "200", "ebStreetName", "Oak Avenue", "ebServiceStatus", "ACTIVE" };
			// No reading is posted, so the install stops at the zero-reading rule.
			browser.Click("btnInstall", installation);
			Assert.Equal("The reading is zero: check the zero reading box to record it.", browser.Message("ebReading"));

			// The second try ticks the zero-reading box and goes through.
			browser.Click("btnInstall", "chkZeroReading", "on");
			Assert.Contains("The meter is installed.", browser.MessageBoxes());
			// Expects the Oak Avenue key, ACTIVE, and the install time formatted back as
			// "01/10/2026 08:00".
			Assert.Equal(OakAvenue + " ACTIVE 01/10/2026 08:00", Meter(meter, "Address || ' ' || ServiceStatus || ' ' || to_char(InstalledDate, 'MM/DD/YYYY HH24:MI')"));
			// The only reading stored is 0, flagged as the initial one.
			Assert.Equal("0 True", String.Join(" ", Database.Query("SELECT Reading, IsInitial FROM MeterReading WHERE SewerMeter = (SELECT AssetKey FROM Asset WHERE ID = @p0)", meter).Rows[0].ItemArray));
		}

		[Fact]
		public void AMeterIsExchangedThenItsRegisterThenItsComponent()
		{
			string removed = InstalledMeter(), installed = InstalledMeter();
			// Clearing the second meter's address lets it be exchanged in; a meter with an address
			// counts as installed.
			Database.Execute("UPDATE Asset SET Address = NULL WHERE ID = @p0", installed);
			Browser browser = Exchange(removed);
			browser.Post(browser.Name("chkInstallMeter"), "on");
			browser.Post(browser.Name("ebInstallableAssetId"), installed);
			browser.Click("btnExchange", "ebExchangeDate", "01/11/2026 08:00", "ebRemovableAssetServiceStatus", "REMOVED",
				"ebRemovableAssetReading", "150", "ebInstallableAssetServiceStatus", "ACTIVE", "ebInstallableAssetReading", "5");
			Assert.Contains("The meter is exchanged.", browser.MessageBoxes());
			// COALESCE turns the cleared address into 0, so the removed meter reads "0REMOVED".
			Assert.Equal("0REMOVED", Meter(removed, "COALESCE(Address, 0) || ServiceStatus"));
			Assert.Equal(OakAvenue + " ACTIVE", Meter(installed, "Address || ' ' || ServiceStatus"));
			// The removed meter keeps its initial 100 and gains the final 150.
			Assert.Equal("100 150", Readings(removed));

			string register = NewAsset("R", 114, "SewerMeterRegister");
			// A second exchange on the meter now in service swaps only its register.
			browser = Exchange(installed);
			browser.Post(browser.Name("chkInstallRegister"), "on");
			browser.Click("btnExchange", "ACInstalledLowReg_SearchEdit_ebID", register, "ebExchangeDate", "01/12/2026 08:00",
				"ebRemovableAssetReading", "20", "chkInstallableAssetZeroReading", "on");
			Assert.Contains("The exchange is done.", browser.MessageBoxes());
			// 100 initial, 5 at its install, 20 on the outgoing register, and 0 for the new
			// register, allowed by the zero box.
			Assert.Equal("100 5 20 0", Readings(installed));

			string component = NewAsset("C", 115, "SewerMeterComponent");
			browser = Exchange(installed);
			browser.Post(browser.Name("chkInstallComponent"), "on");
			// The component is chosen through the lookup popup's search and grid rather than
			// typed.
			browser.Click("ACInstalledMeterComp_SearchEdit_ebID$lookup").Click("btnSearch", "SearchEdit_EBAssetID", component).OpenRow("sGrid", component);
			browser.Click("btnExchange", "ebExchangeDate", "01/13/2026 08:00");
			Assert.Contains("The exchange is done.", browser.MessageBoxes());
			// The meter must now point at the new register and component and still be ACTIVE.
			Assert.Equal(register + " " + component + " ACTIVE", String.Join(" ", Database.Query("SELECT r.ID, c.ID, a.ServiceStatus FROM Asset a JOIN SewerMeter m USING (AssetKey) "
				+ "JOIN Asset r ON r.AssetKey = m.LowRegister JOIN Asset c ON c.AssetKey = m.MeterComponent WHERE a.ID = @p0", installed).Rows[0].ItemArray));
		}

		[Fact]
		public void AMeterIsRemovedWithAFinalReading()
		{
			string meter = InstalledMeter();
			Browser browser = Remove(meter).Click("btnRemove", "ebRemovalDate", "01/14/2026 08:00", "ebServiceStatus", "REMOVED", "ebReading", "130");
			Assert.Contains("The meter is removed.", browser.MessageBoxes());
			Assert.Equal("0REMOVED", Meter(meter, "COALESCE(Address, 0) || ServiceStatus"));
			// The usage is 130 - 100 = 30, on a reading flagged as final.
			Assert.Equal("30 True", String.Join(" ", Database.Query("SELECT Usage, IsFinal FROM MeterReading WHERE Reading = 130 AND SewerMeter = (SELECT AssetKey FROM Asset WHERE ID = @p0)", meter).Rows[0].ItemArray));
		}

		[Fact]
		public void AFinalReadingBelowTheLastOneIsRefused()
		{
			string meter = InstalledMeter();
			Browser browser = Remove(meter).Click("btnRemove", "ebRemovalDate", "01/14/2026 08:00", "ebReading", "90");
			Assert.Contains("The reading is below the meter's last reading (100).", browser.MessageBoxes());
			// After the refusal the meter keeps its Oak Avenue address.
			Assert.Equal(OakAvenue.ToString(), Meter(meter, "Address::text"));
		}

		[Fact]
		public void AMeterInstalledAlreadyCannotBeExchangedIn()
		{
			string removed = InstalledMeter(), installed = InstalledMeter();
			Browser browser = Exchange(removed);
			browser.Post(browser.Name("chkInstallMeter"), "on");
			// Both meters have addresses, so the one to be installed is refused as already
			// installed.
			browser.Post(browser.Name("ebInstallableAssetId"), installed);
			Assert.Equal("This asset is installed already.", browser.Message("ebInstallableAssetId"));
		}

		[Fact]
		public void AnExchangeNeedsAnOption()
		{
			// No exchange option is ticked, so the exchange is refused.
			Browser browser = Exchange(InstalledMeter()).Click("btnExchange", "ebExchangeDate", "01/11/2026 08:00");
			Assert.Contains("Choose what to exchange: the meter, its register, its component or its child components.", browser.MessageBoxes());
		}
	}
}
