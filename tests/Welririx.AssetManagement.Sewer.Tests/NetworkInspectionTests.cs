/*
 * Runs the service inspection path once for each asset kind that has its own inspection applets.
 * Prefixes maps each prefix to its kind, seeded codes and access right, and PrefixNames feeds it
 * to every theory, so each test runs four times. Applet names are built as Sewer plus the prefix
 * plus a suffix. StartInspection creates the asset and opens a new inspection from its info
 * viewer. CreateInspection saves one with only a type and date, and Inspection and Open from
 * InspectionTests find and reopen it.
 */
using System.Collections.Generic;
using System.Linq;
using Welririx.Core.Data;
using Xunit;
using static Welririx.AssetManagement.Sewer.Tests.InspectionTests;

namespace Welririx.AssetManagement.Sewer.Tests
{
	/// <summary>
	/// The service inspections of the main, node, lift station and service line, each through its own
	/// applets: create one from the asset's info viewer, look it up and delete it, update it, and
	/// maintain the kind's inspection types.
	/// </summary>
	public class NetworkInspectionTests
	{
		/// <summary>
		/// What differs by prefix along the same path: the asset kind and the seeded codes (no
		/// position where the kind has none).
		/// </summary>
		public class Prefix
		{
			/// <summary>
			/// Type is the inspection type code; Observation, Severity, Component and Position are
			/// the rows picked in the searches; Position stays null for Node and Lift, which have
			/// no position search.
			/// </summary>
			public string Kind, Type, Observation, Severity, Component, Position, AccessPath;
			/// <summary>
			/// The UserRight key removed in the access test; AccessPath is the part of the refusal
			/// message that names the kind.
			/// </summary>
			public int AccessKey;
		}

		private const string Sewer = "Welririx.AssetManagement.Sewer.";

		/// <summary>
		/// Keys prefix the applet and view names: SMN gives
		/// Welririx.AssetManagement.Sewer.SMNLookupServiceInspApplet and a URL containing
		/// SMNUpdateServiceInsp.ascx.
		/// </summary>
		private static readonly Dictionary<string, Prefix> Prefixes = new Dictionary<string, Prefix>
		{
			{ "SMN", new Prefix { Kind = "Main", Type = "MNI", Observation = "ROOTS", Severity = "HEAVY", Component = "MNPIPE", Position = "CROWN", AccessKey = 3897, AccessPath = "Main" } },
			{ "SND", new Prefix { Kind = "Node", Type = "NDI", Observation = "LEAK", Severity = "DRIP", Component = "NDFITTING", AccessKey = 3916, AccessPath = "Node" } },
			{ "SLS", new Prefix { Kind = "Lift", Type = "LSI", Observation = "ALARM", Severity = "FAILED", Component = "LSPUMP", AccessKey = 3893, AccessPath = "Lift Station" } },
			{ "SSL", new Prefix { Kind = "ServiceLine", Type = "SLI", Observation = "BLOCK", Severity = "PARTIAL", Component = "SLCLEANOUT", Position = "TAP", AccessKey = 3922, AccessPath = "Service Line" } },
		};

		public static IEnumerable<object[]> PrefixNames()
		{
			// Each key becomes a one-argument row, the shape MemberData expects.
			return Prefixes.Keys.Select(p => new object[] { p });
		}

		/// <summary>
		/// Creates an asset of the prefix's kind and opens the creation of an inspection from its info viewer.
		/// </summary>
		private static Browser StartInspection(string prefix, string id)
		{
			// btnOpen moves from the created asset to its info viewer, whose btnCreateServInsp
			// opens the new inspection.
			return NetworkAssetKindTests.Create(NetworkAssetKindTests.Kinds[Prefixes[prefix].Kind], id).Click("btnOpen").Click("btnCreateServInsp");
		}

		private static int CreateInspection(string prefix, string id)
		{
			// Only the type and scheduled date are typed. Inspection(id) then gives the
			// inspection's number, and 0 once it is deleted, which the lookup test relies on.
			StartInspection(prefix, id).Click("saveButton", "inspType", Prefixes[prefix].Type, "scheduledDateEditBox", "03/01/2026");
			return Inspection(id);
		}

		[Theory]
		[MemberData(nameof(PrefixNames))]
		public void CreateSavesTheInspectionWithAnObservationFromTheSearches(string prefix)
		{
			Prefix p = Prefixes[prefix];
			string id = Browser.NewID(prefix);
			Browser browser = StartInspection(prefix, id);
			// The position search is offered only where the kind has positions.
			Assert.Equal(p.Position != null, browser.Html.Contains("btnPosSearch"));

			// The observation search lists the codes of the inspection type typed with it; each
			// OpenRow picks a result before the next search is clicked.
			browser = browser.Click("btnObsSearch", "inspType", p.Type).OpenRow("gdResults", p.Observation)
				.Click("btnSevSearch").OpenRow("gdResults", p.Severity).Click("btnCompSearch").OpenRow("gdResults", p.Component);
			if (p.Position != null)
				browser = browser.Click("btnPosSearch").OpenRow("gdResults", p.Position);
			// After saving, the browser lands on the kind's update view.
			browser = browser.Click("button2").Click("saveButton", "scheduledDateEditBox", "03/01/2026");
			Assert.Contains(prefix + "UpdateServiceInsp.ascx", browser.Url.ToString());

			// For SND the expected text is LEAK DRIP NDFITTING - 1: a missing position reads - on
			// both sides, and the final count says one IndexHistory row exists for the inspection.
			Assert.Equal(string.Join(" ", p.Observation, p.Severity, p.Component, p.Position ?? "-", "1"), Database.Scalar(
				"SELECT d.ObservationCode || ' ' || s.SeverityCode || ' ' || o.ComponentType || ' ' || COALESCE(p.Code, '-') || ' ' "
				+ "|| (SELECT COUNT(*) FROM IndexHistory WHERE Inspection = o.Inspection) FROM ServiceInspectionObservation o "
				+ "JOIN ServiceInspectionTypeObservation d ON d.ObservationKey = o.Observation JOIN ServiceInspectionTypeObSeverity s ON s.SeverityKey = o.Severity "
				+ "LEFT JOIN InspectionObservationPosition p ON p.PositionKey = o.Position WHERE o.Inspection = @p0", Inspection(id)));
		}

		[Theory]
		[MemberData(nameof(PrefixNames))]
		public void LookupFromTheHomePageFindsTheInspectionOpensItAndDeletesIt(string prefix)
		{
			// The home page must link to this kind's lookup applet.
			Assert.Contains("run=" + Sewer + prefix + "LookupServiceInspApplet\"", new Browser().Open("Default.aspx").Html);
			string id = Browser.NewID(prefix);
			int inspection = CreateInspection(prefix, id);
			Browser browser = new Browser().Run(Sewer + prefix + "LookupServiceInspApplet").Click("btnSearch", "acAsset", id);
			// The lookup grid row is found by the inspection number.
			Assert.Contains(prefix + "UpdateServiceInsp.ascx", browser.OpenRow("gLookupInsp", inspection.ToString()).Url.ToString());

			// btnClose leaves the inspection for the lookup grid, where the row is deleted.
			browser.Click("btnClose").DeleteRow("gLookupInsp", inspection.ToString());
			Assert.Equal(0, Inspection(id));
		}

		/// <summary>
		/// The index value is set once the Information tab is loaded from its own view: the value
		/// typed there is read, not the one kept from the view first shown.
		/// </summary>
		[Theory]
		[MemberData(nameof(PrefixNames))]
		public void UpdateSavesTheIndexValueCrewAndAnObservationAndShowsEveryTab(string prefix)
		{
			string id = Browser.NewID(prefix);
			int inspection = CreateInspection(prefix, id);
			// Sets the COND index to 3 on the Information tab, saves the crew, then adds an
			// observation with the kind's code.
			Browser browser = Open(prefix, inspection).Tab("tpServiceInsp", "tpInformation").OpenRow("GridIndexes", "COND")
				.Click("btnSetIndex", "ebIndexValue", "3").Click("btnSave", "crewEditBox", "Night crew")
				.Click("btnAddObservation").Click("btnSave", "ebObsCode", Prefixes[prefix].Observation);
			// Index value, crew and observation count are read as one row; 1 means exactly the
			// observation just added.
			Assert.Equal("3 Night crew 1", Database.Scalar("SELECT h.IndexValue || ' ' || i.Crew || ' ' || (SELECT COUNT(*) FROM ServiceInspectionObservation "
				+ "WHERE Inspection = i.InspectionNumber) FROM ServiceInspection i JOIN IndexHistory h ON h.Inspection = i.InspectionNumber WHERE i.InspectionNumber = @p0", inspection));
			// Tab returns the same Browser, so after the loop Html holds the tpUsage page, and the
			// crew check below runs on that page.
			foreach (string tab in new[] { "tpSchedules", "tpSafety", "tpAttachments", "tpComments", "tpUsage" })
				Assert.Contains("value=\"" + tab + "\" class=\"tab current\">", browser.Tab("tpServiceInsp", tab).Html);
			Assert.Contains(">Night crew<", browser.Html);
		}

		[Theory]
		[MemberData(nameof(PrefixNames))]
		public void InspectionTypesAreMaintainedWithComponentTypesOfTheKind(string prefix)
		{
			Prefix p = Prefixes[prefix];
			string code = Browser.NewID("T");
			// Builds a type with index RATE from 1 to 9, observation SAG with severity DEEP rated
			// 4, and then tries the component MHCOVER, which is not a component type of this kind.
			Browser browser = new Browser().Run(Sewer + prefix + "InspectionTypeApplet")
				.Click("btnNewType").Click("btnSave", "ebCode", code, "ebDescription", "Test type").OpenRow("gdTypes", code)
				.Click("btnIndexes").Click("btnAdd", "ebCode", "RATE", "ebMinValue", "1", "ebMaxValue", "9").Click("btnClose")
				.Click("btnObservations").Click("btnAdd", "ebCode", "SAG").Click("btnClose")
				.OpenRow("gdObservations", "SAG").Click("btnSeverities").Click("btnAdd", "ebCode", "DEEP", "ebRating", "4").Click("btnClose")
				.Click("btnComponents").Click("btnAdd", "ebCode", "MHCOVER");
			Assert.Contains("The asset type has no component type with this code.", browser.MessageBoxes());

			browser.Click("btnAdd", "ebCode", p.Component).Click("btnClose");
			// The new type should take the asset type of the kind's component, so for SMN the text
			// reads that asset type, then RATE SAG:DEEP MNPIPE; the inner joins need at least one
			// row in each table.
			Assert.Equal(string.Join(" ", Database.Scalar("SELECT AssetType FROM ComponentType WHERE Code = @p0", p.Component), "RATE SAG:DEEP", p.Component), Database.Scalar(
				"SELECT t.AssetType || ' ' || i.IndexCode || ' ' || o.ObservationCode || ':' || s.SeverityCode || ' ' || c.ComponentType FROM ServiceInspectionType t "
				+ "JOIN ServiceInspectionTypeIndex i ON i.InspectionType = t.InspectionType JOIN ServiceInspectionTypeObservation o ON o.InspectionType = t.InspectionType "
				+ "JOIN ServiceInspectionTypeObSeverity s ON s.ObservationDefinitionKey = o.ObservationKey "
				+ "JOIN ServiceInspectionTypeComp c ON c.InspectionType = t.InspectionType WHERE t.Code = @p0", code));
		}

		[Theory]
		[MemberData(nameof(PrefixNames))]
		public void ChangingTypesNeedsTheRightOfTheKindsAccessGroup(string prefix)
		{
			Prefix p = Prefixes[prefix];
			// Without this right, saving a new type must be refused; the finally block restores
			// the right even when an assertion fails.
			Database.Execute("DELETE FROM UserRight WHERE UserName = 'sewer' AND RightKey = @p0", p.AccessKey);
			try
			{
				Browser browser = new Browser().Run(Sewer + prefix + "InspectionTypeApplet")
					.Click("btnNewType").Click("btnSave", "ebCode", Browser.NewID("T"), "ebDescription", "Not allowed");
				// For SLS the path reads Asset Management/Sewer/Lift Station/Inspections/.
				Assert.Contains("You have no right to change the inspection types of Asset Management/Sewer/" + p.AccessPath + "/Inspections/.", browser.MessageBoxes());
			}
			finally
			{
				Database.Execute("INSERT INTO UserRight (UserName, RightKey) VALUES ('sewer', @p0)", p.AccessKey);
			}
		}
	}
}
