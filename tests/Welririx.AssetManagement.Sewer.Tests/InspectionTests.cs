using System;
using Welririx.Core;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.AssetManagement.Sewer.Tests
{
	/// <summary>
	/// The manhole's service inspections, driven through the site: maintain the inspection types.
	/// </summary>
	public class InspectionTests
	{
		[Fact]
		public void InspectionTypesAreMaintainedWithTheirIndexesObservationsSeveritiesComponentsAndDetails()
		{
			string code = Browser.NewID("T");
			Browser browser = new Browser().Run("Welririx.AssetManagement.Sewer.SMHInspectionTypeApplet")
				.Click("btnNewType").Click("btnSave", "ebCode", code, "ebDescription", "Test type")
				.OpenRow("gdTypes", code).Click("btnTypeDetail").Click("btnSave", "ebInstructions", "Look twice.", "ebFrequency", "30")
				.Click("btnIndexes").Click("btnAdd", "ebCode", "RATE", "ebMinValue", "5", "ebMaxValue", "1");
			Assert.Contains("The largest value is below the smallest.", browser.MessageBoxes());

			browser = browser.Click("btnAdd", "ebMaxValue", "9").Click("btnClose")
				.Click("btnObservations").Click("btnAdd", "ebCode", "ROOTS").Click("btnClose")
				.OpenRow("gdObservations", "ROOTS").Click("btnSeverities")
				.Click("btnAdd", "ebCode", "LIGHT", "ebRating", "1").Click("btnAdd", "ebCode", "HEAVY", "ebRating", "5").Click("btnClose")
				.Click("btnComponents").Click("btnAdd", "ebCode", "NONE");
			Assert.Contains("The asset type has no component type with this code.", browser.MessageBoxes());

			browser = browser.Click("btnAdd", "ebCode", "MHCOVER").Click("btnClose")
				.Click("btnDetails").Click("btnAdd").Click("btnSave", "ebCode", "FLOW", "ebDescription", "Flow depth", "ebSortOrder", "1").Click("btnClose");
			Assert.Equal("Look twice. 30 RATE-9 ROOTS:HEAVY,LIGHT MHCOVER FLOW", Database.Scalar(
				"SELECT t.Instructions || ' ' || t.Frequency || ' ' || i.IndexCode || '-' || i.MaxValue || ' ' || o.ObservationCode || ':' "
				+ "|| (SELECT string_agg(SeverityCode, ',' ORDER BY SeverityCode) FROM ServiceInspectionTypeObSeverity WHERE ObservationDefinitionKey = o.ObservationKey) "
				+ "|| ' ' || c.ComponentType || ' ' || d.Code FROM ServiceInspectionType t JOIN ServiceInspectionTypeIndex i ON i.InspectionType = t.InspectionType "
				+ "JOIN ServiceInspectionTypeObservation o ON o.InspectionType = t.InspectionType JOIN ServiceInspectionTypeComp c ON c.InspectionType = t.InspectionType "
				+ "JOIN ServiceInspectionTypeDetail l ON l.InspectionType = t.InspectionType JOIN ServiceInspectionDetail d ON d.DetailKey = l.Detail WHERE t.Code = @p0", code));

			Assert.Contains("This code is taken already.", browser.Click("btnNewType").Click("btnSave", "ebCode", code, "ebDescription", "Again").MessageBoxes());
			browser.Click("btnClose").DeleteRow("gdTypes", code);
			Assert.Null(Database.Scalar("SELECT 1 FROM ServiceInspectionType WHERE Code = @p0", code));
		}
	}
}
