using System;
using Welririx.Core;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.AssetManagement.Sewer.Tests
{
	/// <summary>
	/// The manhole's service inspections, driven through the site: create one from the manhole's
	/// info viewer, look it up and delete it, update it, and maintain the inspection types.
	/// </summary>
	public class InspectionTests
	{
		/// <summary>
		/// The page the create page moves to after a successful save; the tests look for this name
		/// in the URL.
		/// </summary>
		private const string Update = "SMHUpdateServiceInsp.ascx";

		/// <summary>
		/// Creates a manhole and an inspection of type MHI on it from its info viewer; the browser
		/// shows the create page.
		/// </summary>
		private static Browser StartInspection(string unitID)
		{
			return new Browser().Run("Welririx.AssetManagement.Sewer.SewerManholeApplet")
				.Click("btnNext", "EBUnitID", unitID).Click("btnFinish").Click("btnOpen").Click("btnCreateServInsp");
		}

		/// <summary>
		/// The inspection of the asset with that unit ID.
		/// </summary>
		internal static int Inspection(string unitID)
		{
			// Scalar returns a single value, so the asset is expected to have at most one
			// inspection. The delete tests expect 0 here once it is gone.
			return Converter.CastToInt(Database.Scalar(
				"SELECT i.InspectionNumber FROM ServiceInspection i JOIN Asset a ON a.AssetKey = i.Asset WHERE a.ID = @p0", unitID));
		}

		/// <summary>
		/// Finds the inspection with the prefix's lookup and opens it.
		/// </summary>
		internal static Browser Open(string prefix, int inspection)
		{
			// The prefix names the lookup applet, as in "SMH" for SMHLookupServiceInspApplet. The
			// row is found by its inspection number.
			return new Browser().Run("Welririx.AssetManagement.Sewer." + prefix + "LookupServiceInspApplet")
				.Click("btnSearch", "ebInspNum", inspection.ToString()).OpenRow("gLookupInsp", inspection.ToString());
		}

		private static int CreateInspection(string unitID)
		{
			// The type is the one field a save requires (see the create test). With it the save
			// writes the inspection, so it can be read back by unit ID.
			StartInspection(unitID).Click("saveButton", "inspType", "MHI", "scheduledDateEditBox", "03/01/2026");
			return Inspection(unitID);
		}

		private static Browser Find(int inspection)
		{
			// Searches by number only and leaves the grid showing; the caller opens the row.
			return new Browser().Run("Welririx.AssetManagement.Sewer.SMHLookupServiceInspApplet")
				.Click("btnSearch", "ebInspNum", inspection.ToString());
		}

		[Fact]
		public void CreateNeedsATypeAndSavesTheObservationsSampleUnitAndIndexes()
		{
			// A second create with the same unit ID is refused, so each test asks for its own.
			string unitID = Browser.NewID("MH");
			Browser browser = StartInspection(unitID).Click("saveButton");
			Assert.Equal("A value is required.", browser.Message("inspType"));

			// Observation, severity, component and position are picked in that order, and button2
			// adds them. The second button2 with an unknown code checks that it is refused.
			browser = browser.Click("btnObsSearch", "inspType", "MHI").OpenRow("gdResults", "CRACK")
				.Click("btnSevSearch").OpenRow("gdResults", "MAJOR")
				.Click("btnCompSearch").OpenRow("gdResults", "MHCOVER")
				.Click("btnPosSearch").OpenRow("gdResults", "CONE")
				.Click("button2", "ebObsComments", "Crack under the cover")
				.Click("button2", "ebObsCode", "NONE");
			Assert.Equal("No item has this code.", browser.Message("ebObsCode"));
			Assert.Contains("Ventilate the manhole", browser.Click("infoButton").Html);

			// The completed date is earlier than the start date, so the save is refused. The next
			// save moves it to 10:00 on the start day, which passes.
			browser = browser.Click("btnClose").Click("previous1Button")
				.Click("saveButton", "startDateEditBox", "03/02/2026", "completedDateEditBox", "03/01/2026");
			Assert.Equal("The completed date is before the start date.", browser.Message("completedDateEditBox"));
			browser = browser.Click("saveButton", "completedDateEditBox", "03/02/2026 10:00", "assetLengthEditBox", "2.5", "assetWidthEditBox", "1.2");
			Assert.Contains(Update, browser.Url.ToString());

			int inspection = Inspection(unitID);
			// The area is length times width: 2.5 × 1.2 = 3.0, compared to six places.
			Assert.Equal(3.0, Converter.CastToDouble(Database.Scalar("SELECT Area FROM InspectionSampleUnit WHERE Inspection = @p0", inspection)), 6);
			// SampleUnit IS NOT NULL shows that the observation is tied to the sample unit the
			// save wrote.
			Assert.Equal("CRACK MAJOR MHCOVER CONE Crack under the cover", Database.Scalar(
				"SELECT d.ObservationCode || ' ' || s.SeverityCode || ' ' || o.ComponentType || ' ' || p.Code || ' ' || o.Comments FROM ServiceInspectionObservation o "
				+ "JOIN ServiceInspectionTypeObservation d ON d.ObservationKey = o.Observation JOIN ServiceInspectionTypeObSeverity s ON s.SeverityKey = o.Severity "
				+ "JOIN InspectionObservationPosition p ON p.PositionKey = o.Position WHERE o.Inspection = @p0 AND o.SampleUnit IS NOT NULL", inspection));
			// The save writes exactly one index history row for the new inspection.
			Assert.Equal(1, Converter.CastToInt(Database.Scalar("SELECT COUNT(*) FROM IndexHistory WHERE Inspection = @p0", inspection)));
		}

		[Fact]
		public void LookupFindsTheInspectionOpensItAndDeletesIt()
		{
			string unitID = Browser.NewID("MH");
			int inspection = CreateInspection(unitID);
			Browser browser = new Browser().Run("Welririx.AssetManagement.Sewer.SMHLookupServiceInspApplet")
				.Click("btnSearch", "acAsset", unitID, "srSchedDate$from", "02/28/2026");
			Assert.Contains(Update, browser.OpenRow("gLookupInsp", inspection.ToString()).Url.ToString());

			// The opened inspection is closed first so the grid is back in view for the delete.
			browser = browser.Click("btnClose").DeleteRow("gLookupInsp", inspection.ToString());
			Assert.Equal(0, Inspection(unitID));
			Assert.Contains("No inspections meet the search.", browser.Click("btnSearch").MessageBoxes());
			Assert.Equal("", browser.Click("btnClear").Value("acAsset"));
		}

		[Fact]
		public void UpdateSavesTheScheduleIndexCommentsAndObservations()
		{
			string unitID = Browser.NewID("MH");
			int inspection = CreateInspection(unitID);
			Browser browser = Find(inspection).OpenRow("gLookupInsp", inspection.ToString())
				.OpenRow("GridIndexes", "COND").Click("btnSetIndex", "ebIndexValue", "9");
			// The COND index takes 1 to 5, so 9 is refused; the next line's 4 is accepted.
			Assert.Equal("The value must be a number from 1 to 5.", browser.Message("ebIndexValue"));

			// Each save belongs to the tab it is made on. The page is then opened again so the
			// checks read what was stored.
			browser.Click("btnSetIndex", "ebIndexValue", "4").Click("btnSave", "scheduledDateEditBox", "04/15/2026")
				.Tab("tpServiceInsp", "tpComments").Click("btnSave", "HTMLComments1", "Cover replaced.")
				.Click("btnAddObservation").Click("btnSave", "ebObsCode", "CRACK", "ebPosition", "WALL");

			browser = Find(inspection).OpenRow("gLookupInsp", inspection.ToString());
			Assert.Equal("04/15/2026", browser.Value("scheduledDateEditBox"));
			Assert.Equal("4", Database.Scalar("SELECT IndexValue FROM IndexHistory WHERE Inspection = @p0", inspection));
			Assert.Contains(">WALL<", browser.Html);
			Assert.Equal("Cover replaced.", browser.Tab("tpServiceInsp", "tpComments").Value("HTMLComments1"));
			foreach (string tab in new[] { "tpSchedules", "tpSafety", "tpAttachments", "tpUsage" })
				Assert.Contains("class=\"tab current\">", browser.Tab("tpServiceInsp", tab).Html);
		}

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
			// The joins give one row only because the type has exactly one of each part.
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

		[Fact]
		public void ChangingTypesNeedsTheRightOfTheirAccessGroup()
		{
			// The right is taken from the test user and given back in finally, so other tests
			// still have it even if an assertion fails.
			Database.Execute("DELETE FROM UserRight WHERE UserName = 'sewer' AND RightKey = 3901");
			try
			{
				string code = Browser.NewID("T");
				Browser browser = new Browser().Run("Welririx.AssetManagement.Sewer.SMHInspectionTypeApplet")
					.Click("btnNewType").Click("btnSave", "ebCode", code, "ebDescription", "Not allowed");
				Assert.Contains("You have no right to change the inspection types of Asset Management/Sewer/Manhole/Inspections/.", browser.MessageBoxes());
				Assert.Null(Database.Scalar("SELECT 1 FROM ServiceInspectionType WHERE Code = @p0", code));
			}
			finally
			{
				Database.Execute("INSERT INTO UserRight (UserName, RightKey) VALUES ('sewer', 3901)");
			}
		}

		[Fact]
		public void ATypeWithInspectionsIsNotDeleted()
		{
			// The inspection makes sure MHI has at least one, so its delete is refused.
			CreateInspection(Browser.NewID("MH"));
			Browser browser = new Browser().Run("Welririx.AssetManagement.Sewer.SMHInspectionTypeApplet").DeleteRow("gdTypes", "MHI");
			Assert.Contains("The inspection type has inspections; it stays.", browser.MessageBoxes());
			Assert.NotNull(Database.Scalar("SELECT 1 FROM ServiceInspectionType WHERE AssetType = 22 AND Code = 'MHI'"));
		}
	}
}
