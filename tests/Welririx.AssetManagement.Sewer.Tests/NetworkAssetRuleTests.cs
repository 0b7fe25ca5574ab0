/*
 * Drives the sewer asset pages through Browser against the running site and checks the rules that
 * differ by asset kind. CreatePage fills the first page of the main wizard with both ends and a
 * parallel line number. A test then clicks btnFinish to save the main, or reads the refusal left
 * on that first page. Results are checked in three ways: the messages Browser finds, the page
 * HTML, and rows read back through Database. Each asset gets a fresh ID from Browser.NewID, so
 * tests do not collide on the shared database.
 */
using System;
using System.Text.RegularExpressions;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.AssetManagement.Sewer.Tests
{
	/// <summary>
	/// The rules that differ by kind: a main is known by its ends and parallel line number, the others
	/// by their unit ID; the grids of related assets.
	/// </summary>
	public class NetworkAssetRuleTests
	{
		/// <summary>
		/// Returns the browser on the page after Next, so the caller decides whether to finish; an
		/// empty parallelLine leaves the number blank.
		/// </summary>
		private static Browser CreatePage(string from, string to, string parallelLine)
		{
			return new Browser().Run("Welririx.AssetManagement.Sewer.SewerMainApplet")
				.Click("btnNext", "ACMainFrom", from, "ACMainTo", to, "EBParLineNo", parallelLine);
		}

		[Fact]
		public void CreateRefusesAMainFromAnAssetToItselfAndAnUnknownEnd()
		{
			// Only the first two IDs that Manholes returns serve as the main's ends.
			string[] ends = NetworkAssetKindTests.Manholes(Browser.NewID("MH"));
			Browser browser = CreatePage(ends[0], ends[0], "");
			// A main with the same asset at both ends is refused in a message box, and the URL
			// shows the wizard stayed on its create page.
			Assert.Contains("A main cannot run from an asset to the same asset.", browser.MessageBoxes());
			Assert.Contains("CreateSewerMainAsset.aspx", browser.Url.ToString());

			// Appending -NONE gives an ID that no created asset has, so the To control reports it
			// as invalid.
			browser = CreatePage(ends[0], ends[1] + "-NONE", "");
			Assert.Equal("This is not a valid value.", browser.Message("ACMainTo"));
		}

		[Fact]
		public void AMainWithTheSameEndsNeedsAnotherParallelLineNumber()
		{
			string[] ends = NetworkAssetKindTests.Manholes(Browser.NewID("MH"));
			CreatePage(ends[0], ends[1], "").Click("btnFinish");
			// A second main between the same ends with the same blank number is refused as a
			// duplicate ID.
			Assert.Contains("An asset with this ID exists already.", CreatePage(ends[0], ends[1], "").MessageBoxes());

			Browser browser = CreatePage(ends[0], ends[1], "2").Click("btnFinish");
			Assert.Contains(ends[0] + " To SMH " + ends[1] + " #2", browser.Html);
			// Both mains store ends[0] as the asset ID and ends[1] as ID2, so a count of 2 shows
			// they differ only in the parallel line number.
			Assert.Equal(2L, Database.Scalar("SELECT COUNT(*) FROM SewerMain m JOIN Asset a ON a.AssetKey = m.AssetKey WHERE a.ID = @p0 AND m.ID2 = @p1", ends[0], ends[1]));

			browser = new Browser().Run("Welririx.AssetManagement.Sewer.LookupSewerMain").Click("btnSearch", "ACMainFrom", ends[0], "EBParLineNo", "2")
				.OpenRow("gdSearch", "2").Click("btnSave", "EBParLineNo", "");
			Assert.Contains("An asset with this ID exists already.", browser.MessageBoxes());
		}
	
		[Fact]
		public void NodeListsTheMainsFromItAndRefusesAnotherNodesID()
		{
			NetworkAssetKindTests.Kind node = NetworkAssetKindTests.Kinds["Node"];
			string first = Browser.NewID("ND"), second = Browser.NewID("ND"), manhole = NetworkAssetKindTests.Manholes(Browser.NewID("MH"))[0];
			NetworkAssetKindTests.Create(node, first);
			NetworkAssetKindTests.Create(node, second);
			// The main runs from the first node to a manhole, so the node's mains tab should list
			// it as outgoing.
			CreatePage(first, manhole, "").Click("btnFinish");

			Browser browser = NetworkAssetKindTests.Open(node, first).Tab("TPViewer", "tpInOutMains");
			// Singleline lets .* cross line breaks, so the node, Out and the manhole need only
			// appear in that order.
			Assert.Matches(new Regex(">" + first + "<.*>Out<.*>" + manhole + "<", RegexOptions.Singleline), browser.Html);

			// Saving the second node under the first node's unit ID is refused at the field.
			browser = NetworkAssetKindTests.Open(node, second).Click("btnSave", "EBUnitID", first);
			Assert.Equal("An asset with this ID exists already.", browser.Message("EBUnitID"));
		}
	
		[Fact]
		public void MainListsTheServiceLinesOnIt()
		{
			string[] ends = NetworkAssetKindTests.Manholes(Browser.NewID("MH"));
			CreatePage(ends[0], ends[1], "").Click("btnFinish");
			string line = Browser.NewID("SL");
			// The service line is tapped on the main by typing its From end, with 20 as the tap
			// distance and Rear in Editbox1, which the regex below expects in that order.
			new Browser().Run("Welririx.AssetManagement.Sewer.SewerServiceLineApplet").Click("btnNext", "EBUnitID", line)
				.Click("btnFinish", "ACSewerMain", ends[0], "EBTapDistance", "20", "Editbox1", "Rear");

			Browser browser = new Browser().Run("Welririx.AssetManagement.Sewer.LookupSewerMain").Click("btnSearch", "ACMainFrom", ends[0])
				.OpenRow("gdSearch", ends[0]).Tab("TPViewer", "tpServiceConnections");
			Assert.Matches(new Regex(">" + line + "<.*>20<.*>Rear<", RegexOptions.Singleline), browser.Html);
		}
	
		/// <summary>
		/// Adds a component of the type through the Components tab of the viewer shown.
		/// </summary>
		internal static Browser AddComponent(Browser browser, string code)
		{
			// Clicking add builds a new grid row; the form name of its ComponentType.Code field is
			// read from that new page, and the code is then posted into it.
			browser = browser.Click("gdComponents$add");
			return browser.Post(browser.Name("ComponentType.Code"), code);
		}

		[Theory]
		[InlineData("Plant", 98)]
		[InlineData("Lift", 15)]
		public void ComponentsTabAddsAndDeletesComponents(string name, int assetType)
		{
			NetworkAssetKindTests.Kind kind = NetworkAssetKindTests.Kinds[name];
			string id = Browser.NewID(name);
			NetworkAssetKindTests.Create(kind, id);
			// Seeds two component types for the asset type given; ON CONFLICT DO NOTHING lets the
			// insert run again when they exist already.
			Database.Execute("INSERT INTO ComponentType VALUES ('" + name + "A', @p0, 'First'), ('" + name + "B', @p0, 'Second') ON CONFLICT DO NOTHING", assetType);

			// MHCOVER is refused for this kind with a not-exists message; the next post retypes
			// the same field with a valid code.
			Browser browser = AddComponent(NetworkAssetKindTests.Open(kind, id).Tab("TPViewer", "tpComponents"), "MHCOVER");
			Assert.Contains("This code does not exist.", browser.Html);
			browser = browser.Post(browser.Name("ComponentType.Code"), name + "A");
			// B and then A once more are added before saving, and the count below expects two
			// links for the asset.
			AddComponent(AddComponent(browser, name + "B"), name + "A").Click("btnSave");
			Assert.Equal(2L, Database.Scalar("SELECT COUNT(*) FROM LinkComponent l JOIN Asset a ON a.AssetKey = l.Asset WHERE a.ID = @p0", id));

			// Deleting the A row from a freshly opened viewer should leave B alone, both on the
			// page and in LinkComponent.
			browser = NetworkAssetKindTests.Open(kind, id).Tab("TPViewer", "tpComponents").DeleteRow("gdComponents", name + "A");
			Assert.DoesNotContain(">" + name + "A<", browser.Html);
			Assert.Contains(">" + name + "B<", browser.Html);
			Assert.Equal(name + "B", Database.Scalar("SELECT l.ComponentType FROM LinkComponent l JOIN Asset a ON a.AssetKey = l.Asset WHERE a.ID = @p0", id));
		}
	
		[Fact]
		public void LiftStationListsItsPumps()
		{
			NetworkAssetKindTests.Kind lift = NetworkAssetKindTests.Kinds["Lift"];
			string id = Browser.NewID("LS"), pump = Browser.NewID("PU");
			NetworkAssetKindTests.Create(lift, id);
			// The pump is placed at the lift station by typing its ID in ACSite, with serial
			// PSN-1, which the pumps tab must show.
			new Browser().Run("Welririx.AssetManagement.Sewer.SewerPumpApplet").Click("btnNext", "EBUnitID", pump).Click("btnFinish", "ACSite", id, "EBSerialNo", "PSN-1");

			Browser browser = NetworkAssetKindTests.Open(lift, id).Tab("TPViewer", "tpPumps");
			Assert.Matches(new Regex(">" + pump + "<.*>PSN-1<", RegexOptions.Singleline), browser.Html);
		}
	}
}
