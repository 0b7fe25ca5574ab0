/*
 * Runs the same service-inspection tests over eight asset kinds, each a row in Kinds keyed by a
 * prefix. The prefix also names that kind's applets and views and starts its unit IDs. xUnit
 * passes each prefix to the theories through All. StartInspection creates an asset of the kind and
 * reaches its inspection create page, and CreateInspection saves one there. Its number is then
 * read back through Inspection, imported from InspectionTests. The theories look the inspection
 * up, update it, delete it, or build an inspection type from scratch, and check the outcome with
 * SQL against the inspection tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Welririx.Core.Data;
using Xunit;
using static Welririx.AssetManagement.Sewer.Tests.InspectionTests;

namespace Welririx.AssetManagement.Sewer.Tests
{
	/// <summary>
	/// The service inspections of the meter, meter register, meter component and miscellaneous, and of
	/// the backflow preventer, treatment plant, valve and pump, driven through the site: each kind creates
	/// one from its info viewer, looks it up, updates it and maintains its inspection types with its own
	/// applets and views.
	/// </summary>
	public class MeterInspectionTests
	{
		/// <summary>
		/// Per-kind data: the create applet's class name, the asset type number, and an inspection
		/// type code with an observation and a component code that type offers. Usage says whether
		/// the kind's inspection pages take a usage reading.
		/// </summary>
		public class Kind
		{
			public string Create, Type, Observation, Component;
			public int AssetType;
			public bool Usage;
		}

		/// <summary>
		/// Each key starts the kind's applet names (prefix + LookupServiceInspApplet), its view
		/// names (prefix + UpdateServiceInsp.ascx) and its new unit IDs. Rows that do not set Usage
		/// leave it false.
		/// </summary>
		private static readonly Dictionary<string, Kind> Kinds = new Dictionary<string, Kind>
		{
			{ "SMTR", new Kind { Create = "SewerMeterApplet", AssetType = 23, Type = "MTRI", Observation = "LEAK", Component = "MTRBODY", Usage = true } },
			{ "SMR", new Kind { Create = "SewerRegisterApplet", AssetType = 114, Type = "MRI", Observation = "FOGGED", Component = "REGDIAL", Usage = true } },
			{ "SMC", new Kind { Create = "SewerComponentApplet", AssetType = 115, Type = "MCI", Observation = "WORN", Component = "MCSEAL", Usage = true } },
			{ "SMS", new Kind { Create = "SewerMiscellaneousApplet", AssetType = 116, Type = "MSI", Observation = "DAMAGE", Component = "MSCHOUSING" } },
			{ "SBF", new Kind { Create = "SewerBackflowApplet", AssetType = 19, Type = "BFT", Observation = "RELIEF", Component = "BFCHECK" } },
			{ "SPL", new Kind { Create = "SewerTreatmentPlantApplet", AssetType = 98, Type = "PLI", Observation = "ODOR", Component = "PLCLARIFIER" } },
			{ "SV", new Kind { Create = "SewerValveApplet", AssetType = 35, Type = "VEX", Observation = "STUCK", Component = "SVSTEM", Usage = true } },
			{ "SP", new Kind { Create = "SewerPumpApplet", AssetType = 25, Type = "PMI", Observation = "NOISE", Component = "SPIMPELLER", Usage = true } },
		};

		public static IEnumerable<object[]> All
		{
			// Wraps each key in a one-element array, the shape MemberData needs for a theory with
			// one string parameter; eight keys give eight cases per theory.
			get { return Kinds.Keys.Select(k => new object[] { k }); }
		}

		/// <summary>
		/// Creates an asset of the kind (a meter of type STD) and opens the inspection's create page
		/// from its info viewer.
		/// </summary>
		internal static Browser StartInspection(string prefix, string unitID)
		{
			Browser browser = new Browser().Run("Welririx.AssetManagement.Sewer." + Kinds[prefix].Create);
			// Only the meter kind picks a meter type before the wizard goes on, taking the STD row
			// from the type grid.
			if (prefix == "SMTR")
				browser.Click("btnMeterType").OpenRow("sGrid", "STD");
			// After the wizard finishes, btnOpen opens the new asset and btnCreateServInsp starts
			// the inspection from it.
			return browser.Click("btnNext", "EBUnitID", unitID).Click("btnFinish").Click("btnOpen").Click("btnCreateServInsp");
		}

		private static int CreateInspection(string prefix, string unitID)
		{
			// Posts only the inspection type and scheduled date; the inspection number is then
			// read back by unit ID instead of from the page.
			StartInspection(prefix, unitID).Click("saveButton", "inspType", Kinds[prefix].Type, "scheduledDateEditBox", "03/01/2026");
			return Inspection(unitID);
		}

		[Theory]
		[MemberData(nameof(All))]
		public void CreateSavesTheObservationUsageReadingAndIndexes(string prefix)
		{
			Kind kind = Kinds[prefix];
			string unitID = Browser.NewID(prefix);
			Browser browser = StartInspection(prefix, unitID);
			// No kind's create page may show a position field, and the usage field appears exactly
			// when kind.Usage is true.
			Assert.DoesNotContain("ebPosition", browser.Html);
			Assert.Equal(kind.Usage, browser.Html.Contains("ebUsageReading"));

			// Each search follows the pick before it: observations for the inspection type, then
			// severities, then components.
			browser = browser.Click("btnObsSearch", "inspType", kind.Type).OpenRow("gdResults", kind.Observation)
				.Click("btnSevSearch").OpenRow("gdResults", "MAJOR").Click("btnCompSearch");
			// The component search must not offer MHCOVER to any of these kinds.
			Assert.DoesNotContain(">MHCOVER<", browser.Html);
			// The usage reading is posted only for kinds whose page shows the field; for the rest
			// the empty array adds nothing to the posted values.
			string[] usage = kind.Usage ? new[] { "ebUsageReading", "1234.5" } : new string[0];
			browser = browser.OpenRow("gdResults", kind.Component).Click("button2")
				.Click("saveButton", new[] { "scheduledDateEditBox", "03/01/2026" }.Concat(usage).ToArray());
			// A successful save moves on to the kind's update view.
			Assert.Contains(prefix + "UpdateServiceInsp.ascx", browser.Url.ToString());

			// Joins the inspection to its observation, the observation's definition and its
			// severity, and appends a count of its IndexHistory rows. For SMTR the expected text
			// is "LEAK MAJOR MTRBODY 1234.5 1". A kind without usage expects a reading of 0, and
			// every kind expects one index row.
			Assert.Equal(kind.Observation + " MAJOR " + kind.Component + " " + (kind.Usage ? "1234.5" : "0") + " 1", Database.Scalar(
				"SELECT d.ObservationCode || ' ' || s.SeverityCode || ' ' || o.ComponentType || ' ' || i.UsageReading || ' ' "
				+ "|| (SELECT COUNT(*) FROM IndexHistory h WHERE h.Inspection = i.InspectionNumber) FROM ServiceInspection i "
				+ "JOIN ServiceInspectionObservation o ON o.Inspection = i.InspectionNumber JOIN ServiceInspectionTypeObservation d ON d.ObservationKey = o.Observation "
				+ "JOIN ServiceInspectionTypeObSeverity s ON s.SeverityKey = o.Severity WHERE i.InspectionNumber = @p0", Inspection(unitID)));
		}

		[Theory]
		[MemberData(nameof(All))]
		public void LookupFindsTheInspectionOpensItAndDeletesIt(string prefix)
		{
			string unitID = Browser.NewID(prefix);
			int inspection = CreateInspection(prefix, unitID);
			// The trailing quote makes the link match end exactly at the applet name.
			Assert.Contains("run=Welririx.AssetManagement.Sewer." + prefix + "LookupServiceInspApplet\"", new Browser().Open("Default.aspx").Html);
			Browser browser = new Browser().Run("Welririx.AssetManagement.Sewer." + prefix + "LookupServiceInspApplet")
				.Click("btnSearch", "acAsset", unitID, "inspTypeEditBox", Kinds[prefix].Type);
			// Opening the grid row by its inspection number must land on the kind's update view.
			Assert.Contains(prefix + "UpdateServiceInsp.ascx", browser.OpenRow("gLookupInsp", inspection.ToString()).Url.ToString());

			// Closing returns to the lookup grid, where the row is deleted. After that, Inspection
			// is expected to give 0 for the unit, and a new search shows the no-results message.
			browser = browser.Click("btnClose").DeleteRow("gLookupInsp", inspection.ToString());
			Assert.Equal(0, Inspection(unitID));
			Assert.Contains("No inspections meet the search.", browser.Click("btnSearch").MessageBoxes());
		}

		[Theory]
		[MemberData(nameof(All))]
		public void UpdateSavesTheScheduleIndexCommentsAndObservations(string prefix)
		{
			int inspection = CreateInspection(prefix, Browser.NewID(prefix));
			// One chain of edits: set the COND index to 4 and save a new scheduled date, save a
			// comment on the comments tab, then add an observation with the kind's code and MINOR
			// severity.
			Open(prefix, inspection).OpenRow("GridIndexes", "COND").Click("btnSetIndex", "ebIndexValue", "4")
				.Click("btnSave", "scheduledDateEditBox", "04/15/2026")
				.Tab("tpServiceInsp", "tpComments").Click("btnSave", "HTMLComments1", "Seal replaced.")
				.Click("btnAddObservation").Click("btnSave", "ebObsCode", Kinds[prefix].Observation, "ebSeverity", "MINOR");

			// Reopened from scratch so the checks read what was stored.
			Browser browser = Open(prefix, inspection);
			Assert.Equal("04/15/2026", browser.Value("scheduledDateEditBox"));
			// The index value is checked in IndexHistory directly rather than on the page.
			Assert.Equal("4", Database.Scalar("SELECT IndexValue FROM IndexHistory WHERE Inspection = @p0", inspection));
			Assert.Contains(">MINOR<", browser.Html);
			Assert.Equal("Seal replaced.", browser.Tab("tpServiceInsp", "tpComments").Value("HTMLComments1"));
			// The remaining tabs must each open and be marked current.
			foreach (string tab in new[] { "tpSchedules", "tpSafety", "tpAttachments", "tpUsage" })
				Assert.Contains("class=\"tab current\">", browser.Tab("tpServiceInsp", tab).Html);
		}

		[Theory]
		[MemberData(nameof(All))]
		public void InspectionTypesAreMaintainedWithTheirIndexesObservationsComponentsAndDetails(string prefix)
		{
			Kind kind = Kinds[prefix];
			// A fresh type code per run; the detail code "D" + code is therefore fresh too.
			string code = Browser.NewID("T");
			Assert.Contains("run=Welririx.AssetManagement.Sewer." + prefix + "InspectionTypeApplet\"", new Browser().Open("Default.aspx").Html);
			// Creates the type, then sets instructions and a frequency of 30. It adds index RATE
			// with range 1 to 9, and observation ROOTS with severity HEAVY rated 5. Finally it
			// tries component MHCOVER.
			Browser browser = new Browser().Run("Welririx.AssetManagement.Sewer." + prefix + "InspectionTypeApplet")
				.Click("btnNewType").Click("btnSave", "ebCode", code, "ebDescription", "Test type")
				.OpenRow("gdTypes", code).Click("btnTypeDetail").Click("btnSave", "ebInstructions", "Look twice.", "ebFrequency", "30")
				.Click("btnIndexes").Click("btnAdd", "ebCode", "RATE", "ebMinValue", "1", "ebMaxValue", "9").Click("btnClose")
				.Click("btnObservations").Click("btnAdd", "ebCode", "ROOTS").Click("btnClose")
				.OpenRow("gdObservations", "ROOTS").Click("btnSeverities").Click("btnAdd", "ebCode", "HEAVY", "ebRating", "5").Click("btnClose")
				.Click("btnComponents").Click("btnAdd", "ebCode", "MHCOVER");
			// MHCOVER is refused for these asset types, and the chain goes on from the same page
			// with the kind's own component.
			Assert.Contains("The asset type has no component type with this code.", browser.MessageBoxes());

			browser = browser.Click("btnAdd", "ebCode", kind.Component).Click("btnClose")
				.Click("btnDetails").Click("btnAdd").Click("btnSave", "ebCode", "D" + code, "ebDescription", "Reading", "ebSortOrder", "1").Click("btnClose");
			// One joined row must tie the type to each of its children. Both the type's and the
			// detail's asset type must equal the kind's, so for SMTR the text is "23 Look twice.
			// 30 RATE ROOTS:HEAVY MTRBODY 23".
			Assert.Equal(kind.AssetType + " Look twice. 30 RATE ROOTS:HEAVY " + kind.Component + " " + kind.AssetType, Database.Scalar(
				"SELECT t.AssetType || ' ' || t.Instructions || ' ' || t.Frequency || ' ' || i.IndexCode || ' ' || o.ObservationCode || ':' || s.SeverityCode "
				+ "|| ' ' || c.ComponentType || ' ' || d.AssetType FROM ServiceInspectionType t JOIN ServiceInspectionTypeIndex i ON i.InspectionType = t.InspectionType "
				+ "JOIN ServiceInspectionTypeObservation o ON o.InspectionType = t.InspectionType JOIN ServiceInspectionTypeObSeverity s ON s.ObservationDefinitionKey = o.ObservationKey "
				+ "JOIN ServiceInspectionTypeComp c ON c.InspectionType = t.InspectionType JOIN ServiceInspectionTypeDetail l ON l.InspectionType = t.InspectionType "
				+ "JOIN ServiceInspectionDetail d ON d.DetailKey = l.Detail WHERE t.Code = @p0", code));

			browser.DeleteRow("gdTypes", code);
			// After the delete, the lookup by code is expected to give null because no row is
			// left.
			Assert.Null(Database.Scalar("SELECT 1 FROM ServiceInspectionType WHERE Code = @p0", code));
		}
	}
}
