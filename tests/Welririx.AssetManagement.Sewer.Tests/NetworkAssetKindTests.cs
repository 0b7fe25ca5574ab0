/*
 * Runs create, lookup and info-viewer tests over six network asset kinds, each described by a Kind
 * row in Kinds. Create posts the kind's NextValues on the first wizard page and its FinishValues
 * on the second. Open searches by the kind's lookup field and opens the matching gdSearch row. A
 * main needs two manholes to run between, so its NextValues makes them first through Manholes.
 * Every theory takes its kind name from KindNames and a fresh ID from Browser.NewID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Welririx.Core;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.AssetManagement.Sewer.Tests
{
	/// <summary>
	/// The jobs of the main, node, lift station, service line, backflow preventer and treatment plant,
	/// each through its own applets: create, look up, view and update.
	/// </summary>
	public class NetworkAssetKindTests
	{
		/// <summary>
		/// What differs by kind along the same path.
		/// </summary>
		public class Kind
		{
			/// <summary>
			/// Create and Lookup are applet class names following the Sewer namespace prefix.
			/// Folder gives the info viewer's path and page name, and Table is the kind's own table
			/// joined to Asset. EditTab, EditField and EditValue name the change the info-viewer
			/// test saves.
			/// </summary>
			public string Create, Lookup, Folder, Table, SearchField, RequiredField, EditTab, EditField, EditValue;
			/// <summary>
			/// By default the first page gets only the unit ID; the main replaces this with Ends.
			/// </summary>
			public Func<string, string[]> NextValues = id => new[] { "EBUnitID", id };
			/// <summary>
			/// By default nothing extra is posted on Finish.
			/// </summary>
			public string[] FinishValues = new string[0];
		}

		private const string Sewer = "Welririx.AssetManagement.Sewer.";

		public static readonly Dictionary<string, Kind> Kinds = new Dictionary<string, Kind>
		{
			{ "Main", new Kind { Create = "SewerMainApplet", Lookup = "LookupSewerMain", Folder = "SewerMain", Table = "SewerMain",
				SearchField = "EBInletID", RequiredField = "ACMainFrom", NextValues = Ends,
				FinishValues = new[] { "EBDiameter", "12", "ddbDiamUOM", "IN" }, EditTab = "tpStructural", EditField = "EBDiameter", EditValue = "14.5" } },
			{ "Node", new Kind { Create = "SewerNodeApplet", Lookup = "LookupSewerNode", Folder = "SewerNode", Table = "SewerNode",
				SearchField = "EBNodeID", RequiredField = "EBUnitID", FinishValues = new[] { "EBUnitType", "WYE", "EBDistanceFromEndpoint", "3.5" },
				EditTab = "tpStructural", EditField = "EBModelNumber", EditValue = "M-77" } },
			{ "ServiceLine", new Kind { Create = "SewerServiceLineApplet", Lookup = "LookupSewerServiceLine", Folder = "SewerServiceLine", Table = "SewerServiceLine",
				SearchField = "EBServiceLineID", RequiredField = "EBUnitID", FinishValues = new[] { "EBServiceLineType", "LATERAL", "EBDiameter", "4" },
				EditTab = "tpSupplementalInfo", EditField = "EBPermitNumber", EditValue = "P-9" } },
			{ "Backflow", new Kind { Create = "SewerBackflowApplet", Lookup = "LookupSewerBackflow", Folder = "SewerBackflow", Table = "SewerBackflowPreventer",
				SearchField = "EBBackflowID", RequiredField = "EBUnitID", FinishValues = new[] { "EBUnitType", "FLAP", "EBSize", "6", "ddbSizeUOM", "IN" },
				EditTab = "tpStructural", EditField = "EBModelNumber", EditValue = "BX-2" } },
			{ "Plant", new Kind { Create = "SewerTreatmentPlantApplet", Lookup = "LookupSewerTreatmentPlant", Folder = "SewerTreatmentPlant", Table = "SewerTreatmentPlant",
				SearchField = "EBPlantID", RequiredField = "EBUnitID", FinishValues = new[] { "EBUnitType", "LAGOON", "EBAreaSize", "12", "ddbAreaUOM", "ACRE" },
				EditTab = "tpAssociated", EditField = "EBAreaSize", EditValue = "42" } },
			{ "Lift", new Kind { Create = "SewerLiftStationApplet", Lookup = "LookupSewerLiftStation", Folder = "SewerLiftStation", Table = "SewerLiftStation",
				SearchField = "EBLiftStationID", RequiredField = "EBUnitID", FinishValues = new[] { "EBUnitType", "WETWELL", "EBWetWellVolume", "5000", "ddbWWVolUOM", "GAL" },
				EditTab = "tpStructural", EditField = "EBSerialNo", EditValue = "SN-5" } },
		};

		public static IEnumerable<object[]> KindNames()
		{
			// Same one-element-array shape as MeterInspectionTests.All, so each kind name is one
			// theory case.
			return Kinds.Keys.Select(k => new object[] { k });
		}

		/// <summary>
		/// Makes two manholes, id and id-B, for a main to run between.
		/// </summary>
		internal static string[] Manholes(string id)
		{
			// Each end is created with only its ID; the second end is id + "-B".
			foreach (string end in new[] { id, id + "-B" })
				new Browser().Run(Sewer + "SewerManholeApplet").Click("btnNext", "EBUnitID", end).Click("btnFinish");
			return new[] { id, id + "-B" };
		}

		private static string[] Ends(string id)
		{
			string[] ends = Manholes(id);
			// Pairs the main's end fields with the two manhole IDs.
			return new[] { "ACMainFrom", ends[0], "ACMainTo", ends[1] };
		}

		internal static Browser Create(Kind kind, string id)
		{
			// NextValues runs here, so for a main the manholes are made just before its wizard
			// starts.
			return new Browser().Run(Sewer + kind.Create).Click("btnNext", kind.NextValues(id)).Click("btnFinish", kind.FinishValues);
		}

		internal static Browser Open(Kind kind, string id)
		{
			return new Browser().Run(Sewer + kind.Lookup).Click("btnSearch", kind.SearchField, id).OpenRow("gdSearch", id);
		}

		[Theory]
		[MemberData(nameof(KindNames))]
		public void HomePageListsTheApplets(string name)
		{
			string html = new Browser().Open("Default.aspx").Html;
			Assert.Contains("run=" + Sewer + Kinds[name].Create + "\"", html);
			Assert.Contains("run=" + Sewer + Kinds[name].Lookup + "\"", html);
		}

		[Theory]
		[MemberData(nameof(KindNames))]
		public void CreateNeedsItsRequiredFieldAndAddsTheAsset(string name)
		{
			Kind kind = Kinds[name];
			Browser browser = new Browser().Run(Sewer + kind.Create).Click("btnNext");
			// Clicking Next with nothing posted flags the kind's required field.
			Assert.Equal("A value is required.", browser.Message(kind.RequiredField));

			string id = Browser.NewID(name);
			browser = Create(kind, id);
			Assert.Contains("AssetManagementStatus.aspx", browser.Url.ToString());
			// Expects the long 1L, since COUNT(*) comes back as a 64-bit value and an int 1 would
			// not compare equal.
			Assert.Equal(1L, Database.Scalar("SELECT COUNT(*) FROM " + kind.Table + " k JOIN Asset a ON a.AssetKey = k.AssetKey WHERE a.ID = @p0", id));
		}

		[Theory]
		[MemberData(nameof(KindNames))]
		public void LookupFindsTheAssetAndOpensIt(string name)
		{
			Kind kind = Kinds[name];
			string id = Browser.NewID(name);
			Create(kind, id);
			Browser browser = Open(kind, id);
			// For example /SewerMain/SewerMainInfoViewer.aspx for the main.
			Assert.Contains("/" + kind.Folder + "/" + kind.Folder + "InfoViewer.aspx", browser.Url.ToString());
			Assert.Contains(id, browser.Html);
		}

		[Theory]
		[MemberData(nameof(KindNames))]
		public void InfoViewerSavesAChangeAndOpensEveryTab(string name)
		{
			Kind kind = Kinds[name];
			string id = Browser.NewID(name);
			Create(kind, id);
			Browser browser = Open(kind, id).Tab("TPViewer", kind.EditTab).Click("btnSave", kind.EditField, kind.EditValue);
			Assert.Contains("The changes are saved.", browser.MessageBoxes());

			browser = Open(kind, id).Tab("TPViewer", kind.EditTab);
			Assert.Equal(kind.EditValue, browser.Value(kind.EditField));
			// Reads every TPViewer tab name from the page's inputs once, then opens each tab.
			// Every tab must be marked current and show no message box.
			foreach (Match tab in Regex.Matches(browser.Html, "name=\"[^\"]*\\$TPViewer\" value=\"([^\"]*)\"").Cast<Match>().ToList())
			{
				browser.Tab("TPViewer", tab.Groups[1].Value);
				Assert.Contains("value=\"" + tab.Groups[1].Value + "\" class=\"tab current\"", browser.Html);
				Assert.Equal("", browser.MessageBoxes());
			}
		}
	}
}
