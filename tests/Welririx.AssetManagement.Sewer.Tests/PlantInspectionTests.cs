using System;
using System.Collections.Generic;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.AssetManagement.Sewer.Tests
{
	/// <summary>
	/// The service inspections of the backflow preventer, treatment plant, valve and pump, each through
	/// its own applets and views: create one from the asset's info viewer, look it up, open, update and
	/// delete it, and maintain the kind's inspection types. None of these kinds records positions.
	/// </summary>
	public class PlantInspectionTests
	{
		/// <summary>
		/// What differs by kind along the same path: the asset's create applet, the seeded codes, and
		/// whether its inspection records the usage meter's reading.
		/// </summary>
		public class Kind
		{
			public string Create, Type, Observation, Severity, Component, Index;
			public int AssetType;
			public bool Usage;
		}

		private const string Sewer = "Welririx.AssetManagement.Sewer.";

		private static readonly Dictionary<string, Kind> Kinds = new Dictionary<string, Kind>
		{
			{ "SBF", new Kind { Create = "SewerBackflowApplet", AssetType = 19, Type = "BFT", Observation = "LEAK", Severity = "FLOW", Component = "BF-CHECK", Index = "DROP" } },
			{ "SPL", new Kind { Create = "SewerTreatmentPlantApplet", AssetType = 98, Type = "PLI", Observation = "ODOR", Severity = "STRONG", Component = "PL-CLARIFIER", Index = "EFFL" } },
			{ "SV", new Kind { Create = "SewerValveApplet", AssetType = 35, Type = "VEX", Observation = "STUCK", Severity = "SEIZED", Component = "SV-STEM", Index = "TURNS", Usage = true } },
			{ "SP", new Kind { Create = "SewerPumpApplet", AssetType = 25, Type = "PMI", Observation = "NOISE", Severity = "GRIND", Component = "SP-IMPELLER", Index = "VIBR", Usage = true } },
		};

		public static IEnumerable<object[]> Prefixes()
		{
			return Kinds.Keys.Select(k => new object[] { k });
		}

		/// <summary>
		/// Creates an asset of the kind and opens the creation of an inspection from its info viewer.
		/// </summary>
		private static Browser StartInspection(string prefix, string unitID)
		{
			return new Browser().Run(Sewer + Kinds[prefix].Create).Click("btnNext", "EBUnitID", unitID).Click("btnFinish")
				.Click("btnOpen").Click("btnCreateServInsp");
		}

		private static int CreateInspection(string prefix, string unitID)
		{
			StartInspection(prefix, unitID).Click("saveButton", "inspType", Kinds[prefix].Type, "scheduledDateEditBox", "03/01/2026");
			return InspectionTests.Inspection(unitID);
		}

		private static Browser Open(string prefix, int inspection)
		{
			return new Browser().Run(Sewer + prefix + "LookupServiceInspApplet").Click("btnSearch", "ebInspNum", inspection.ToString())
				.OpenRow("gLookupInsp", inspection.ToString());
		}

		[Theory]
		[MemberData(nameof(Prefixes))]
		public void CreateTakesAnObservationFoundThroughTheSearchesWithoutPosition(string prefix)
		{
			Kind kind = Kinds[prefix];
			string unitID = Browser.NewID(prefix);
			Browser browser = StartInspection(prefix, unitID);
			Assert.DoesNotContain("ebPosition", browser.Html);

			browser = browser.Click("btnObsSearch", "inspType", kind.Type).OpenRow("gdResults", kind.Observation)
				.Click("btnSevSearch").OpenRow("gdResults", kind.Severity)
				.Click("btnCompSearch").OpenRow("gdResults", kind.Component)
				.Click("button2", "ebObsComments", "Seen on site").Click("saveButton", kind.Usage
					? new[] { "scheduledDateEditBox", "03/01/2026", "ebUsageReading", "812.5" } : new[] { "scheduledDateEditBox", "03/01/2026" });
			Assert.Contains(prefix + "UpdateServiceInsp.ascx", browser.Url.ToString());
			int inspection = InspectionTests.Inspection(unitID);
			Assert.Equal(kind.Usage ? 812.5 : 0, Converter.CastToDouble(Database.Scalar("SELECT UsageReading FROM ServiceInspection WHERE InspectionNumber = @p0", inspection)));
			Assert.Equal(kind.Observation + " " + kind.Severity + " " + kind.Component + " Seen on site", Database.Scalar(
				"SELECT d.ObservationCode || ' ' || s.SeverityCode || ' ' || o.ComponentType || ' ' || o.Comments FROM ServiceInspectionObservation o "
				+ "JOIN ServiceInspectionTypeObservation d ON d.ObservationKey = o.Observation JOIN ServiceInspectionTypeObSeverity s ON s.SeverityKey = o.Severity "
				+ "WHERE o.Inspection = @p0 AND o.Position IS NULL AND o.SampleUnit IS NOT NULL", inspection));
		}

		/// <summary>
		/// Where the treatment plant has components, its inspection offers only their types among those of the inspection type.
		/// </summary>
		[Fact]
		public void ThePlantsInspectionOffersTheComponentTypesThePlantHas()
		{
			string unitID = Browser.NewID("SPL");
			Browser browser = StartInspection("SPL", unitID);
			Database.Execute("INSERT INTO LinkComponent (Asset, ComponentType) SELECT AssetKey, 'PL-AERATOR' FROM Asset WHERE ID = @p0", unitID);
			browser = browser.Click("btnCompSearch", "inspType", "PLI");
			Assert.Contains(">PL-AERATOR<", browser.Html);
			Assert.DoesNotContain(">PL-CLARIFIER<", browser.Html);
		}

		[Theory]
		[MemberData(nameof(Prefixes))]
		public void LookupFindsTheInspectionOfTheAssetAndDeletesIt(string prefix)
		{
			string unitID = Browser.NewID(prefix);
			int inspection = CreateInspection(prefix, unitID);
			Browser browser = new Browser().Run(Sewer + prefix + "LookupServiceInspApplet").Click("btnSearch", "acAsset", unitID);
			Assert.Contains(prefix + "UpdateServiceInsp.ascx", browser.OpenRow("gLookupInsp", inspection.ToString()).Url.ToString());

			browser.Click("btnClose").DeleteRow("gLookupInsp", inspection.ToString());
			Assert.Equal(0, InspectionTests.Inspection(unitID));
		}

		[Theory]
		[MemberData(nameof(Prefixes))]
		public void UpdateSavesTheIndexScheduleCommentsAndAnObservationAndShowsEveryTab(string prefix)
		{
			Kind kind = Kinds[prefix];
			int inspection = CreateInspection(prefix, Browser.NewID(prefix));
			Open(prefix, inspection).OpenRow("GridIndexes", kind.Index).Click("btnSetIndex", "ebIndexValue", "4")
				.Click("btnSave", "crewEditBox", "Crew B").Tab("tpServiceInsp", "tpComments").Click("btnSave", "HTMLComments1", "All tight.")
				.Click("btnAddObservation").Click("btnSave", "ebObsCode", kind.Observation, "ebSeverity", kind.Severity);

			Browser browser = Open(prefix, inspection);
			Assert.Equal("Crew B", browser.Value("crewEditBox"));
			Assert.Equal("4", Database.Scalar("SELECT IndexValue FROM IndexHistory WHERE Inspection = @p0", inspection));
			Assert.Contains(">" + kind.Severity + "<", browser.Html);
			Assert.Equal("All tight.", browser.Tab("tpServiceInsp", "tpComments").Value("HTMLComments1"));
			foreach (string tab in new[] { "tpSchedules", "tpSafety", "tpAttachments", "tpUsage" })
				Assert.Contains("class=\"tab current\">", browser.Tab("tpServiceInsp", tab).Html);
		}

		[Theory]
		[MemberData(nameof(Prefixes))]
		public void InspectionTypesAreMaintainedForTheKind(string prefix)
		{
			Kind kind = Kinds[prefix];
			string code = Browser.NewID("T");
			new Browser().Run(Sewer + prefix + "InspectionTypeApplet")
				.Click("btnNewType").Click("btnSave", "ebCode", code, "ebDescription", "Test type").OpenRow("gdTypes", code)
				.Click("btnIndexes").Click("btnAdd", "ebCode", "RATE", "ebMinValue", "1", "ebMaxValue", "9").Click("btnClose")
				.Click("btnObservations").Click("btnAdd", "ebCode", "ROOTS").Click("btnClose")
				.OpenRow("gdObservations", "ROOTS").Click("btnSeverities").Click("btnAdd", "ebCode", "HEAVY", "ebRating", "5").Click("btnClose")
				.Click("btnComponents").Click("btnAdd", "ebCode", kind.Component).Click("btnClose");
			Assert.Equal(kind.AssetType + " RATE ROOTS:HEAVY " + kind.Component, Database.Scalar(
				"SELECT t.AssetType || ' ' || i.IndexCode || ' ' || o.ObservationCode || ':' || s.SeverityCode || ' ' || c.ComponentType FROM ServiceInspectionType t "
				+ "JOIN ServiceInspectionTypeIndex i ON i.InspectionType = t.InspectionType JOIN ServiceInspectionTypeObservation o ON o.InspectionType = t.InspectionType "
				+ "JOIN ServiceInspectionTypeObSeverity s ON s.ObservationDefinitionKey = o.ObservationKey JOIN ServiceInspectionTypeComp c ON c.InspectionType = t.InspectionType "
				+ "WHERE t.Code = @p0", code));
		}
	}
}
