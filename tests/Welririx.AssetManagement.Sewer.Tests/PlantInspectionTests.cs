using System;
using Xunit;

namespace Welririx.AssetManagement.Sewer.Tests
{
	/// <summary>
	/// What the treatment plant's service inspections add to the path the kinds share (MeterInspectionTests).
	/// </summary>
	public class PlantInspectionTests
	{
		/// <summary>
		/// Where the treatment plant has components, its inspection offers only their types among those
		/// the inspection type inspects.
		/// </summary>
		[Fact]
		public void ThePlantsInspectionOffersTheComponentTypesThePlantHas()
		{
			string unitID = Browser.NewID("SPL");
			// Created with no components; the aerator is added and saved before the inspection
			// starts.
			Browser browser = NetworkAssetKindTests.Create(NetworkAssetKindTests.Kinds["Plant"], unitID).Click("btnOpen").Tab("TPViewer", "tpComponents");
			// PLI also inspects the clarifier, but only the aerator was added, so only it may be
			// offered.
			browser = NetworkAssetRuleTests.AddComponent(browser, "PLAERATOR").Click("btnSave").Click("btnCreateServInsp").Click("btnCompSearch", "inspType", "PLI");
			Assert.Contains(">PLAERATOR<", browser.Html);
			Assert.DoesNotContain(">PLCLARIFIER<", browser.Html);
		}
	}
}
