using System;
using Welririx.Core.Data;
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
			Browser browser = MeterInspectionTests.StartInspection("SPL", unitID);
			Database.Execute("INSERT INTO LinkComponent (Asset, ComponentType) SELECT AssetKey, 'PLAERATOR' FROM Asset WHERE ID = @p0", unitID);
			browser = browser.Click("btnCompSearch", "inspType", "PLI");
			Assert.Contains(">PLAERATOR<", browser.Html);
			Assert.DoesNotContain(">PLCLARIFIER<", browser.Html);
		}
	}
}
