/*
 * Exchanges and removes sewer pumps and valves through their applets and checks the asset rows
 * afterwards. NewAsset makes installed or uninstalled assets of a kind and fixes the installed
 * date in the database. Place reads back the street, position, status and installed date as one
 * string. The theories run once with SewerPump and once with SewerValve, which name both the
 * applets and the table Place joins.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.AssetManagement.Sewer.Tests
{
	/// <summary>
	/// Exchanging and removing sewer pumps and valves through their applets, and the rules that refuse them.
	/// </summary>
	public class PumpValveExchangeTests
	{
		private const string Applets = "Welririx.AssetManagement.Sewer.";

		/// <summary>
		/// A new asset of the kind, made on its create page: installed at Oak Avenue (picked there) in
		/// position 2 on 01/10/2026, or not installed; returns its unit ID.
		/// </summary>
		private static string NewAsset(string kind, bool installed)
		{
			// Character 5 of the kind picks the ID prefix: SewerPump gives P and SewerValve gives
			// V.
			string id = Browser.NewID(kind.Substring(5, 1));
			Browser browser = new Browser().Run(Applets + kind + "Applet");
			if (installed)
				browser.PickAddress("uccAddress", "Oak Avenue");
			browser.Click("btnNext", "EBUnitID", id, "EBPosition", installed ? "2" : "0").Click("btnFinish");
			if (installed)
				Database.Execute("UPDATE Asset SET InstalledDate = '2026-01-10' WHERE ID = @p0", id);
			return id;
		}

		/// <summary>
		/// The asset's street, position, service status and installed date.
		/// </summary>
		private static string Place(string kind, string id)
		{
			// Missing parts read - and a missing position reads 0, so a removed asset reads - 0
			// REMOVED followed by its installed date.
			return Converter.CastToString(Database.Scalar("SELECT COALESCE(d.StreetName, '-') || ' ' || COALESCE(k.Position, 0) || ' ' || COALESCE(a.ServiceStatus, '-') || ' ' "
				+ "|| COALESCE(to_char(a.InstalledDate, 'MM/DD/YYYY'), '-') FROM Asset a JOIN " + kind + " k USING (AssetKey) LEFT JOIN Address d ON d.AddressKey = a.Address WHERE a.ID = @p0", id));
		}

		[Theory]
		[InlineData("SewerPump")]
		[InlineData("SewerValve")]
		public void AnInstalledAssetIsExchangedForOneNotInstalled(string kind)
		{
			string removed = NewAsset(kind, true), installed = NewAsset(kind, false);
			Browser browser = new Browser().Run(Applets + "Exchange" + kind + "Applet").Click("btnRemovableSearch").OpenRow("sGrid", removed);
			Assert.Equal("200 Oak Avenue Springfield 11112", browser.Value("ebRemovableAssetAddress"));
			// Click updates this same Browser, so MessageBoxes reads the result page.
			browser.Click("btnExchange", "ebInstallableAssetId", installed, "ebExchangeDate", "01/11/2026", "ebRemovableAssetServiceStatus", "REMOVED", "ebInstallableServiceStatus", "ACTIVE");
			Assert.Contains("The exchange is done.", browser.MessageBoxes());
			// The removed asset loses its street and position but keeps its installed date; the
			// new one takes position 2, ACTIVE, and the exchange date as its installed date.
			Assert.Equal("- 0 REMOVED 01/10/2026", Place(kind, removed));
			Assert.Equal("Oak Avenue 2 ACTIVE 01/11/2026", Place(kind, installed));
		}

		[Theory]
		[InlineData("SewerPump")]
		[InlineData("SewerValve")]
		public void AnInstalledAssetIsRemoved(string kind)
		{
			string asset = NewAsset(kind, true), other = NewAsset(kind, true);
			Database.Execute("UPDATE Asset SET ServiceStatus = CASE ID WHEN @p0 THEN 'ABANDONED' ELSE 'REMOVED' END WHERE ID IN (@p0, @p1)", asset, other);
			Browser browser = new Browser().Run(Applets + "Remove" + kind + "Applet");
			// The second ID replaces the first, and the status shown must be that of asset, not
			// other.
			browser.Post(browser.Name("ebAssetID"), other).Post(browser.Name("ebAssetID"), asset);
			Assert.Equal("ABANDONED", browser.Value("ebServiceStatus"));
			browser.Click("btnRemove", "ebRemovalDate", "01/12/2026", "ebServiceStatus", "REMOVED");
			Assert.Contains("The asset is removed.", browser.MessageBoxes());
			Assert.Equal("- 0 REMOVED 01/10/2026", Place(kind, asset));
		}

		[Fact]
		public void AnExchangeNeedsAnInstalledAssetAndOneNeitherInstalledNorExpiredAndADateAfterTheInstallation()
		{
			string removed = NewAsset("SewerPump", true), other = NewAsset("SewerPump", true);
			Browser browser = new Browser().Run(Applets + "ExchangeSewerPumpApplet").Click("btnExchange");
			Assert.Equal("A value is required.", browser.Message("ebRemovableAssetId"));

			// other is installed already, so it cannot be the asset put in.
			browser.Click("btnExchange", "ebRemovableAssetId", removed, "ebInstallableAssetId", other);
			Assert.Equal("This asset is installed already.", browser.Message("ebInstallableAssetId"));

			// The exchange date typed is the day before the removed pump's installed date.
			browser.Click("btnExchange", "ebInstallableAssetId", NewAsset("SewerPump", false), "ebExchangeDate", "01/09/2026");
			Assert.Equal("The exchange date must be after the date the asset was installed.", browser.Message("ebExchangeDate"));

			string expired = NewAsset("SewerPump", false);
			// The expire date falls before the exchange date typed next.
			Database.Execute("UPDATE Asset SET ExpireDate = '2026-01-15' WHERE ID = @p0", expired);
			browser.Click("btnExchange", "ebInstallableAssetId", expired, "ebExchangeDate", "01/20/2026");
			Assert.Equal("This asset has expired.", browser.Message("ebInstallableAssetId"));
			// None of the refused exchanges changed the installed pump.
			Assert.Equal("Oak Avenue 2 - 01/10/2026", Place("SewerPump", removed));
		}

		[Fact]
		public void OnlyAnInstalledAssetIsRemoved()
		{
			Browser browser = new Browser().Run(Applets + "RemoveSewerValveApplet");
			// An uninstalled valve is refused at the ID field.
			browser.Post(browser.Name("ebAssetID"), NewAsset("SewerValve", false));
			Assert.Equal("This asset is not installed.", browser.Message("ebAssetID"));
		}
	}
}
