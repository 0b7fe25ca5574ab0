/*
 * Drives the sewer manhole applets through a Browser and checks the stored rows with Database
 * queries. The Browser runs an applet, posts field values with a button click, and reads back the
 * URL, HTML, field values and messages. Create walks the two-step wizard: identity fields go in
 * with btnNext and structural fields with btnFinish. Find runs the lookup search. Each test that
 * needs a manhole first makes a fresh one under an ID from Browser.NewID, so no two tests compete
 * for the same unit ID.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.AssetManagement.Sewer.Tests
{
	/// <summary>
	/// The manhole's jobs, driven through the site: create, look up, view and update.
	/// </summary>
	public class ManholeTests
	{
		/// <summary>
		/// Fills the first wizard page with the ID, description, area and parcel, then the second
		/// with type, depth 8.5 in FT and the metered box. The values asserted later (NORTH,
		/// P-1001, FT) all come from here.
		/// </summary>
		private static Browser Create(string unitID)
		{
			return new Browser().Run("Welririx.AssetManagement.Sewer.SewerManholeApplet")
				.Click("btnNext", "EBUnitID", unitID, "EBAssetDescription", "Test manhole", "EBArea", "NORTH", "EBParcel", "P-1001")
				.Click("btnFinish", "EBUnitType", "STD", "EBDepth", "8.5", "ddbDepthUOM", "FT", "CBIsMetered", "on");
		}

		/// <summary>
		/// Searches the lookup by manhole ID; callers then open the gdSearch row that shows the
		/// same ID.
		/// </summary>
		private static Browser Find(string unitID)
		{
			return new Browser().Run("Welririx.AssetManagement.Sewer.LookupSewerManhole")
				.Click("btnSearch", "EBManholeID", unitID);
		}

		[Fact]
		public void HomePageListsTheManholeApplets()
		{
			string html = new Browser().Open("Default.aspx").Html;
			Assert.Contains("run=Welririx.AssetManagement.Sewer.SewerManholeApplet", html);
			Assert.Contains("run=Welririx.AssetManagement.Sewer.LookupSewerManhole", html);
		}

		[Fact]
		public void CreateNeedsAUnitIDAndAddsTheManhole()
		{
			// With no fields posted, Next keeps the wizard on the create page and puts a
			// required-field message on EBUnitID.
			Browser browser = new Browser().Run("Welririx.AssetManagement.Sewer.SewerManholeApplet").Click("btnNext");
			Assert.Contains("CreateSewerManholeAsset.aspx", browser.Url.ToString());
			Assert.Equal("A value is required.", browser.Message("EBUnitID"));

			string unitID = Browser.NewID("MH");
			browser = Create(unitID);
			Assert.Contains("AssetManagementStatus.aspx", browser.Url.ToString());
			Assert.Contains(unitID, browser.Html);
			// Reads the depth through the Asset join, filtered on asset type 22 and a non-null
			// parcel, so the stored row must carry both the manhole type and the parcel entered on
			// the first page.
			Assert.Equal(8.5, Converter.CastToDouble(Database.Scalar(
				"SELECT m.Depth FROM SewerManhole m JOIN Asset a ON a.AssetKey = m.AssetKey WHERE a.ID = @p0 AND a.AssetType = 22 AND a.Parcel IS NOT NULL", unitID)));
		}

		[Fact]
		public void CreateRefusesAUnitIDThatExists()
		{
			string unitID = Browser.NewID("MH");
			// This first create succeeds, so a second attempt with the same ID must be stopped on
			// the first page.
			Create(unitID);
			Browser browser = new Browser().Run("Welririx.AssetManagement.Sewer.SewerManholeApplet").Click("btnNext", "EBUnitID", unitID);
			Assert.Equal("An asset with this ID exists already.", browser.Message("EBUnitID"));
		}

		[Fact]
		public void CreateRefusesAnUnknownCodeAndANumberThatIsNone()
		{
			Browser browser = new Browser().Run("Welririx.AssetManagement.Sewer.SewerManholeApplet")
				.Click("btnNext", "EBUnitID", Browser.NewID("MH"), "EBArea", "NOWHERE", "EBXCoordinate", "east");
			Assert.Equal("This code does not exist.", browser.Message("EBArea"));
			Assert.Equal("This is not a valid value.", browser.Message("EBXCoordinate"));
			Assert.Equal("east", browser.Value("EBXCoordinate"));
		}

		[Fact]
		public void LookupFindsTheManholeAndOpensIt()
		{
			string unitID = Browser.NewID("MH");
			Create(unitID);
			// OpenRow follows the gdSearch row showing the unit ID to the info viewer.
			Browser browser = Find(unitID).OpenRow("gdSearch", unitID);
			Assert.Contains("SewerManholeInfoViewer.aspx", browser.Url.ToString());
			Assert.Equal(unitID, browser.Value("EBUnitID"));
			Assert.Equal("NORTH", browser.Value("EBArea"));
			Assert.Equal("P-1001", browser.Value("EBParcel"));
		}

		[Fact]
		public void InfoViewerSavesAChangeAndShowsItAgain()
		{
			string unitID = Browser.NewID("MH");
			Create(unitID);
			// Saves edits on the structural tab. The manhole is then reopened from a new lookup,
			// so the checks read stored values rather than the posted form.
			Browser browser = Find(unitID).OpenRow("gdSearch", unitID).Tab("TPViewer", "tpStructural")
				.Click("btnSave", "EBDepth", "9.25", "EBCoverType", "CAST");
			Assert.Contains("The changes are saved.", browser.MessageBoxes());

			browser = Find(unitID).OpenRow("gdSearch", unitID).Tab("TPViewer", "tpStructural");
			Assert.Equal("9.25", browser.Value("EBDepth"));
			Assert.Equal("CAST", browser.Value("EBCoverType"));
			// The depth unit is not posted in the save, so the FT set at create must survive it.
			Assert.Equal("FT", browser.Value("ddbDepthUOM"));
			// Every other tab must still open and be marked current after the save.
			foreach (string tab in new[] { "tpAssociated", "tpInOutMains", "tpAttach", "tpComments" })
				Assert.Contains("class=\"tab current\">", browser.Tab("TPViewer", tab).Html);
		}
	}
}
