using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// What creating an inspection, adding an observation to one and updating one share: the
	/// inspection worked on (ServiceInsp), the entry of an observation (ServiceInspObservation) with
	/// the searches for its codes, the type's details and instructions, and the check of the dates.
	/// Each kind's applets name the monikers their job uses.
	/// </summary>
	public abstract class AssetServiceInspBaseApplet : AssetInspectionApplet
	{
		/// <summary>
		/// The fields OnClickClearObservation empties; the position is emptied even where hidden.
		/// </summary>
		private static readonly string[] m_ObsFields = { "ebObsCode", "ebSeverity", "ebCompType", "ebPosition" };
		private string m_SearchField;

		#region Monikers
		/// <summary>
		/// The access group of the kind's inspection types; the types' own applets check it.
		/// </summary>
		protected virtual string m_InspTypeAccessGroupPath { get { return null; } }
		protected virtual string m_MON_SERVINSP { get { return null; } }
		protected virtual string m_MON_SERVINSPTYPEOBS { get { return null; } }
		protected virtual string m_MON_SERVINSPTYPESEV { get { return null; } }
		protected virtual string m_MON_SERVINSPOBSPOS { get { return null; } }
		protected virtual string m_MON_SAMPLEUNIT { get { return null; } }
		protected virtual string m_MON_INDXHIST { get { return null; } }
		protected virtual string m_MON_SERVINSPTYPEINDX { get { return null; } }
		protected virtual string m_MON_SERVINSPTYPEDETAIL { get { return null; } }
		protected virtual string m_APP_INFOBUTTON { get { return null; } }
		protected virtual string m_APP_OBSSEARCH { get { return null; } }
		protected virtual string m_APP_SEVERSEARCH { get { return null; } }
		protected virtual string m_APP_COMPTYPESEARCH { get { return null; } }
		protected virtual string m_APP_INSPOBSPOSSEARCH { get { return null; } }
		#endregion

		protected ServiceInspection Inspection
		{
			get { return (ServiceInspection)CompList.GetByID("ServiceInsp"); }
		}

		protected ServiceInspectionObservation EnteredObservation
		{
			get { return (ServiceInspectionObservation)CompList.GetByID("ServiceInspObservation"); }
		}

		/// <summary>
		/// Makes sure the inspection has its type; a message says why where it has none.
		/// </summary>
		protected virtual bool HasInspType()
		{
			// Type 0 means none.
			return Inspection.InspectionType.InspectionType != 0;
		}

		/// <summary>
		/// Hides the position of an observation where the kind has no positions.
		/// </summary>
		protected Result HidePosition()
		{
			Result result = Result.Success;
			// Hidden by the search moniker alone; ReadObservationEntry reads the position by
			// m_MON_SERVINSPOBSPOS.
			if (m_APP_INSPOBSPOSSEARCH == null)
				foreach (string control in new[] { "ebPosition", "btnPosSearch" })
					result += SetControlAttribute(control, "Visible", false);
			return result;
		}

		#region Observation entry
		public Result OnClickObsSearch()
		{
			return HasInspType() ? Search(m_APP_OBSSEARCH, "ebObsCode", Inspection.InspectionType.InspectionType) : Result.Success;
		}

		public Result OnClickSevSearch()
		{
			// The severity search is narrowed by the observation code entered, empty or not.
			return HasInspType() ? Search(m_APP_SEVERSEARCH, "ebSeverity", Inspection.InspectionType.InspectionType, EnteredCode("ebObsCode")) : Result.Success;
		}

		public Result OnClickCompSearch()
		{
			return HasInspType() ? Search(m_APP_COMPTYPESEARCH, "ebCompType", Inspection.InspectionType.InspectionType, Inspection.Asset.AssetKey) : Result.Success;
		}

		public Result OnClickPosSearch()
		{
			// The position search takes no inspection type and needs none set.
			return Search(m_APP_INSPOBSPOSSEARCH, "ebPosition");
		}

		/// <summary>
		/// Opens a search whose chosen code goes into the field.
		/// </summary>
		private Result Search(string moniker, string field, params object[] args)
		{
			// One field is remembered, so the latest search opened decides where its choice goes.
			m_SearchField = field;
			return CallChildApplet(moniker, new EventDelegate(OnSearchClosed), args);
		}

		/// <summary>
		/// Puts the code of the row chosen in a search into the field the search was opened for.
		/// </summary>
		public Result OnSearchClosed(params object[] values)
		{
			GridState state = Chosen(values);
			// Null where the search closed without a choice; the field keeps its value.
			if (state != null)
				SetControlValue(m_SearchField, state.Cells["gcCode"].Value);
			return Result.Success;
		}

		private string EnteredCode(string field)
		{
			return Converter.CastToString(GetControlValue(field)).Trim();
		}

		/// <summary>
		/// Finds the item the code of a field names, the code set on the example; a message at the
		/// field says where none is found. Null where no code is entered.
		/// </summary>
		private BusinessComponent Find(string field, BusinessComponent example, ref bool valid)
		{
			// An empty optional code leaves valid as it is and gives null.
			if (EnteredCode(field).Length == 0)
				return null;
			// Any outcome but NoDataFound counts as found and returns the example, loaded.
			if (!example.Load().IsNoDataFound)
				return example;
			SetValidationMessage(field, GetLocalString("CodeUnknown"));
			valid = false;
			return null;
		}

		/// <summary>
		/// Puts into the observation the observation of the inspection's type, its severity, the
		/// component type of the asset's type and the position that the codes entered name.
		/// False where one is missing or unknown (the message is at its field).
		/// </summary>
		protected bool ReadObservationEntry(ServiceInspectionObservation observation)
		{
			bool valid = true;
			ServiceInspectionTypeObservation definition = (ServiceInspectionTypeObservation)NewComponent(m_MON_SERVINSPTYPEOBS);
			definition.InspectionType.InspectionType = Inspection.InspectionType.InspectionType;
			definition.ObservationCode = EnteredCode("ebObsCode");
			// An empty observation code is refused here; Find then gives null without a second
			// message.
			if (definition.ObservationCode.Length == 0)
			{
				SetValidationMessage("ebObsCode", GetLocalString("Required"));
				valid = false;
			}
			observation.Observation = (ServiceInspectionTypeObservation)Find("ebObsCode", definition, ref valid);
			ServiceInspectionTypeObSeverity severity = (ServiceInspectionTypeObSeverity)NewComponent(m_MON_SERVINSPTYPESEV);
			// The observation's key is known only where Find loaded the definition; otherwise the
			// severity lookup uses the key a new definition has.
			severity.ObservationDefinitionKey.ObservationKey = definition.ObservationKey;
			severity.SeverityCode = EnteredCode("ebSeverity");
			observation.Severity = (ServiceInspectionTypeObSeverity)Find("ebSeverity", severity, ref valid);
			// Component types are those of the inspected asset's type.
			ComponentType componentType = new ComponentType { User = CurrentUser, Code = EnteredCode("ebCompType"), AssetType = Inspection.Asset.AssetType.AssetType };
			observation.ComponentType = (ComponentType)Find("ebCompType", componentType, ref valid);
			// A position is read only where the kind has a position moniker; this is independent
			// of whether the position search, and so its field, is shown.
			if (m_MON_SERVINSPOBSPOS != null)
			{
				InspectionObservationPosition position = (InspectionObservationPosition)NewComponent(m_MON_SERVINSPOBSPOS);
				position.Code = EnteredCode("ebPosition");
				observation.Position = (InspectionObservationPosition)Find("ebPosition", position, ref valid);
			}
			return valid;
		}

		/// <summary>
		/// Empties the observation entry.
		/// </summary>
		public Result OnClickClearObservation()
		{
			Result result = Result.Success;
			foreach (string field in m_ObsFields)
				result += SetControlValue(field, NullDefault.StringDefault);
			// Comments are held by the observation itself, not a field, so they are emptied there.
			EnteredObservation.Comments = NullDefault.StringDefault;
			return result;
		}
		#endregion

		#region Inspection
		/// <summary>
		/// Opens the instructions of the inspection's type.
		/// </summary>
		public Result OnClickInfo()
		{
			if (!HasInspType())
				return Result.Success;
			return CallChildApplet(m_APP_INFOBUTTON, null, Inspection.InspectionType.InspectionType);
		}

		/// <summary>
		/// Loads the details the inspection's type lists (TypeDetails, grid gdDetails).
		/// </summary>
		protected void LoadTypeDetails()
		{
			CompList.Add(LoadItems(m_MON_SERVINSPTYPEDETAIL, "InspectionType.InspectionType", Inspection.InspectionType.InspectionType), "TypeDetails");
			ClearGrid("gdDetails");
		}

		/// <summary>
		/// Gives the saved inspection an index history (IndexHistories) for each index of its type
		/// that has none yet.
		/// </summary>
		protected Result AddIndexHistories()
		{
			Result result = Result.Success;
			ServiceInspection inspection = Inspection;
			ComponentCollection histories = (ComponentCollection)CompList.GetByID("IndexHistories");
			foreach (ServiceInspectionTypeIndex index in LoadItems(m_MON_SERVINSPTYPEINDX, "InspectionType.InspectionType", inspection.InspectionType.InspectionType))
			{
				bool found = false;
				// Histories are matched by index key, so calling this again adds only indexes the
				// type gained since.
				foreach (IndexHistory recorded in histories)
					found |= recorded.TypeIndex.IndexKey == index.IndexKey;
				if (found)
					continue;
				IndexHistory history = (IndexHistory)NewComponent(m_MON_INDXHIST);
				history.Inspection = inspection;
				history.Asset = inspection.Asset;
				history.TypeIndex = index;
				result += history.Save();
				// Added to the list so a later call in the same view finds it.
				histories.Add(history);
			}
			return result;
		}

		/// <summary>
		/// The view's fields and the inspection's dates must hold before it is saved.
		/// </summary>
		protected bool IsInspectionValid()
		{
			// The dates are checked only once the fields pass; their message goes to the completed
			// date.
			if (!ValidatePageControls())
				return false;
			Result dates = Inspection.CheckDates();
			if (!dates.IsSuccess)
				SetValidationMessage("completedDateEditBox", dates.Message);
			return dates.IsSuccess;
		}
		#endregion
	}

	/// <summary>
	/// Creates a service inspection of an asset: the type chosen by its code (inspType), the
	/// dimensions inspected (the whole asset is its one sample unit), the schedule, the observations
	/// entered and, once saved, its index histories. The saved inspection opens in the kind's
	/// inspection viewer (m_APP_INFOVIEWER).
	/// </summary>
	public abstract class AssetCreateServiceInspApplet : AssetServiceInspBaseApplet
	{
		#region Monikers and pages
		protected abstract string m_PAGE_CREATESERVINSP { get; }
		protected abstract string m_PAGE_CREATESERVINSPNAME { get; }
		protected abstract string m_ASSETNAME { get; }
		protected abstract string m_ASSETTYPE { get; }
		protected abstract string m_MON_SERVINSPTYPE { get; }
		protected abstract string m_MON_SERVINSPOBS { get; }
		protected abstract string m_APP_INFOVIEWER { get; }
		#endregion

		protected InspectionSampleUnit SampleUnit
		{
			get { return (InspectionSampleUnit)CompList.GetByID("SampleUnit"); }
		}

		protected override Result SetDefaultValues()
		{
			CompList.Add(m_MON_SAMPLEUNIT, "SampleUnit");
			// One sample unit, number 1, stands for the whole asset.
			SampleUnit.UnitNumber = 1;
			SampleUnit.Description = GetLocalString("WholeAsset");
			return Result.Success;
		}

		/// <summary>
		/// The inspection of the asset with the key given.
		/// </summary>
		public override Result InitView(object assetKey)
		{
			Inspection.Asset.AssetKey = Converter.CastToInt(assetKey);
			Result result = Inspection.Asset.LoadByKey();
			if (result.IsSuccess)
				result += OpenWindow(m_PAGE_CREATESERVINSP, Width, Height);
			return result;
		}

		protected override Result InitialLoad()
		{
			// Pages other than the create page are left as they are.
			if (Page.ViewPage != m_PAGE_CREATESERVINSPNAME)
				return Result.Success;
			SetViewTabTitle(m_ASSETNAME + " " + Inspection.Asset.ID);
			Result result = LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");
			result += LoadUOMDropDownBox("ddbWidthUOM", "LENGTH");
			result += HidePosition();
			result += OnDimensionChanged();
			return result;
		}

		/// <summary>
		/// Takes the inspection type whose code is entered in inspType; a message says where there is none.
		/// </summary>
		protected override bool HasInspType()
		{
			string code = Converter.CastToString(GetControlValue("inspType")).Trim();
			// The type is looked up again only when the code entered differs from the current
			// type's, or is empty. A new type drops the observations entered, which belong to the
			// old one.
			if (code != Inspection.InspectionType.Code || code.Length == 0)
			{
				ServiceInspectionType type = (ServiceInspectionType)NewComponent(m_MON_SERVINSPTYPE);
				type.Code = code;
				// An unknown code gives a fresh type, whose InspectionType is 0, so the check
				// below fails with CodeUnknown.
				if (code.Length > 0 && type.Load().IsNoDataFound)
					type = (ServiceInspectionType)NewComponent(m_MON_SERVINSPTYPE);
				CompList.Add(type, "ServiceInspType");
				Inspection.InspectionType = type;
				LoadTypeDetails();
				((ComponentCollection)CompList.GetByID("ServiceInspObservations")).Clear();
				ClearGrid("gdObservations");
			}
			if (!base.HasInspType())
				SetValidationMessage("inspType", GetLocalString(code.Length == 0 ? "Required" : "CodeUnknown"));
			return base.HasInspType();
		}

		#region Rules
		public Result OnInspTypeChanged()
		{
			HasInspType();
			return Result.Success;
		}

		/// <summary>
		/// The sample unit takes the dimensions of the asset inspected.
		/// </summary>
		public Result OnDimensionChanged()
		{
			SampleUnit.Measure(Inspection.AssetLength, Inspection.AssetWidth);
			Grid grid = FindControl("gdSampleUnits") as Grid;
			// Pages without the grid get only the measure.
			if (grid == null)
				return Result.Success;
			grid.ClearData();
			grid.AddItem(SampleUnit.SampleKey, SampleUnit);
			return Result.Success;
		}

		/// <summary>
		/// Adds the observation entered to the inspection's observations.
		/// </summary>
		public Result OnClickAddObservation()
		{
			if (!HasInspType() || !ReadObservationEntry(EnteredObservation))
				return Result.Success;
			((ComponentCollection)CompList.GetByID("ServiceInspObservations")).Add(EnteredObservation);
			CompList.Add(m_MON_SERVINSPOBS, "ServiceInspObservation");
			ClearGrid("gdObservations");
			return OnClickClearObservation();
		}

		/// <summary>
		/// Saves the inspection with its sample unit, observations and index histories, and opens it.
		/// </summary>
		public Result OnClickSave()
		{
			// HasInspType runs after the fields are checked; where the code was changed since
			// observations were added, it drops them before the save.
			if (!IsInspectionValid() || !HasInspType())
				return Result.Success;
			ServiceInspection inspection = Inspection;
			// The inspection is saved first so the sample unit, observations and index histories
			// can refer to it; nothing else is saved where it fails.
			Result result = inspection.Save();
			if (!result.IsSuccess)
				return result;
			// Measured again in case the dimensions changed without OnDimensionChanged.
			SampleUnit.Measure(inspection.AssetLength, inspection.AssetWidth);
			SampleUnit.Inspection = inspection;
			// Each save's result is added and the rest still run; the view stays open where any
			// failed.
			result += SampleUnit.Save();
			foreach (ServiceInspectionObservation observation in (ComponentCollection)CompList.GetByID("ServiceInspObservations"))
			{
				observation.Inspection = inspection;
				observation.SampleUnit = SampleUnit;
				result += observation.Save();
			}
			result += AddIndexHistories();
			if (!result.IsSuccess)
				return result;
			string message = null;
			LoadLocalString(ref message, "InspectionSaved", new string[] { inspection.InspectionNumber.ToString() });
			OpenMessageBox(message);
			result += CloseView();
			result += CallChildApplet(m_APP_INFOVIEWER, null, inspection.InspectionNumber);
			return result;
		}

		public override Result OnClickClose()
		{
			return CloseView();
		}
		#endregion
	}

	/// <summary>
	/// Adds an observation to an inspection (the key given) in a popup; it is recorded in the
	/// inspection's first sample unit.
	/// </summary>
	public abstract class AssetCreateServiceInspObsApplet : AssetServiceInspBaseApplet
	{
		public override Result InitView(object inspectionKey)
		{
			ServiceInspection inspection = (ServiceInspection)NewComponent(m_MON_SERVINSP);
			inspection.InspectionNumber = Converter.CastToInt(inspectionKey);
			CompList.Add(inspection, "ServiceInsp");
			Result result = inspection.LoadByKey();
			if (result.IsSuccess)
				result += OpenModalWindow(SharedView("CreateServiceInspObs.aspx"), Width, Height);
			return result;
		}

		protected override Result InitialLoad()
		{
			SetViewTabTitle(Inspection.InspectionType.Code + " " + Inspection.InspectionNumber + ": " + Inspection.Asset.ID);
			return HidePosition();
		}

		public Result OnClickSave()
		{
			ServiceInspectionObservation observation = EnteredObservation;
			if (!ReadObservationEntry(observation))
				return Result.Success;
			observation.Inspection = Inspection;
			// The first sample unit found is used; where there is none, the observation's sample
			// unit is left as it was.
			foreach (InspectionSampleUnit sampleUnit in LoadItems(m_MON_SAMPLEUNIT, "Inspection.InspectionNumber", Inspection.InspectionNumber))
			{
				observation.SampleUnit = sampleUnit;
				break;
			}
			Result result = observation.Save();
			if (result.IsSuccess)
				result += CloseModalView(observation.ObsKey);
			return result;
		}
	}

	/// <summary>
	/// Shows a service inspection (the key given) in the kind's view with tabs, and saves the changes:
	/// the schedule, the values of the index histories (within their index's range; an index the type
	/// gained since gets one), comments and attachments. Observations are added with the kind's
	/// observation applet (m_APP_CREATEOBS).
	/// </summary>
	public abstract class AssetUpdateServiceInspApplet : AssetServiceInspBaseApplet
	{
		private object m_IndexKey;

		protected abstract string PageUrl { get; }
		protected abstract string m_PAGE_UPDATESERVINSPNAME { get; }
		protected abstract string m_APP_CREATEOBS { get; }

		protected override Result SetDefaultValues()
		{
			CompList.Add(new ServiceInspectionObservationCollection { User = CurrentUser }, "InspObservations");
			CompList.Add(new ServiceInspectionCollection { User = CurrentUser }, "AssetInspections");
			return Result.Success;
		}

		public override Result InitView(object inspectionKey)
		{
			ServiceInspection inspection = Inspection;
			inspection.InspectionNumber = Converter.CastToInt(inspectionKey);
			Result result = inspection.LoadByKey();
			if (!result.IsSuccess)
				return result;
			ServiceInspectionType type = (ServiceInspectionType)CompList.GetByID("ServiceInspType");
			type.InspectionType = inspection.InspectionType.InspectionType;
			result += type.LoadByKey();
			((IndexHistoryCollection)CompList.GetByID("IndexHistories")).Inspection = inspection.InspectionNumber;
			((ServiceInspectionObservationCollection)CompList.GetByID("InspObservations")).Inspection = inspection.InspectionNumber;
			((ServiceInspectionCollection)CompList.GetByID("AssetInspections")).Asset = inspection.Asset.AssetKey;
			// Each list is filtered by the inspection or its asset above before it is reloaded.
			foreach (string list in new[] { "IndexHistories", "InspObservations", "AssetInspections" })
				result += Reload(list, null);
			// After the reload so the stored histories are seen; only indexes the type gained
			// since get one.
			result += AddIndexHistories();
			LoadTypeDetails();
			// This overload opens the page, only after the lists are loaded.
			result += InitView(PageUrl);
			return result;
		}

		protected override Result InitialLoad()
		{
			if (Page.ViewPage != m_PAGE_UPDATESERVINSPNAME)
				return Result.Success;
			SetViewTabTitle(Inspection.InspectionType.Code + " " + Inspection.InspectionNumber + ": " + Inspection.Asset.ID);
			Result result = LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");
			result += LoadUOMDropDownBox("ddbWidthUOM", "LENGTH");
			result += LoadSafetyMessageCollection();
			return result;
		}

		/// <summary>
		/// Fills the grids of the tab loaded: the safety messages, the crew's schedule.
		/// </summary>
		protected override Result InitialLoad(string id)
		{
			Result result = LoadSafetyMessageCollection();
			result += ShowCrew("gEmpSchedule");
			return result;
		}

		/// <summary>
		/// The safety messages of the asset inspected, in the grid gdSafetyMessage.
		/// </summary>
		protected Result LoadSafetyMessageCollection()
		{
			return AssetInfoViewerApplet.LoadSafetyMessages(this, Inspection.Asset.AssetKey);
		}

		/// <summary>
		/// The crew's time on the inspection, in the grid gdResourceUsage.
		/// </summary>
		protected Result RefreshResourceUsageGrid()
		{
			return ShowCrew("gdResourceUsage");
		}

		/// <summary>
		/// Shows in the grid the people the inspection names: their role, name, the date scheduled
		/// and the hours from start to completion.
		/// </summary>
		private Result ShowCrew(string gridName)
		{
			Grid grid = FindControl(gridName) as Grid;
			if (grid == null)
				return Result.Success;
			ServiceInspection inspection = Inspection;
			grid.ClearData();
			string[][] people = { new[] { "CrewLeader", inspection.CrewLeader }, new[] { "Crew", inspection.Crew }, new[] { "CompletedBy", inspection.CompletedBy } };
			foreach (string[] person in people)
			{
				// People not named are left out of the grid.
				if (person[1].Length == 0)
					continue;
				string row = grid.AddRow(person[0]);
				grid.SetCellData(row, "gcRole", GetLocalString(person[0]));
				grid.SetCellData(row, "gcName", person[1]);
				grid.SetCellData(row, "gcScheduled", inspection.ScheduledDate);
				// Hours only where a start is set and completion is not before it: start 08:00,
				// completed 11:30 gives 3.5.
				if (inspection.StartDate != NullDefault.DateTimeDefault && inspection.CompletedDate >= inspection.StartDate)
					grid.SetCellData(row, "gcHours", Math.Round((inspection.CompletedDate - inspection.StartDate).TotalHours, 2));
			}
			return Result.Success;
		}

		#region Rules
		/// <summary>
		/// Shows the value of the index history chosen in ebIndexValue.
		/// </summary>
		public Result OnSelectIndex()
		{
			// The key is kept for OnSetIndexValue, which sets the value of the same history.
			m_IndexKey = ((GridState)GetControlValue(VContext.SourceID)).SelectedKey;
			return SetControlValue("ebIndexValue", ChosenHistory().IndexValue);
		}

		private IndexHistory ChosenHistory()
		{
			foreach (IndexHistory history in (ComponentCollection)CompList.GetByID("IndexHistories"))
				if (history.KeyValue.Equals(m_IndexKey))
					return history;
			// Null where nothing was chosen or the chosen key is not in the list.
			return null;
		}

		/// <summary>
		/// Sets the value of the index history chosen, where it lies in the index's range.
		/// </summary>
		public Result OnSetIndexValue()
		{
			IndexHistory history = ChosenHistory();
			if (history == null)
				return new Result(this, Result.CodeRaiseError, ResultSeverity.Error, GetLocalString("ChooseRowFirst"));
			string value = Converter.CastToString(GetControlValue("ebIndexValue")).Trim();
			// A value outside the index's range is refused with the index's message and nothing
			// changes.
			Result check = history.TypeIndex.CheckValue(value);
			if (!check.IsSuccess)
				return SetValidationMessage("ebIndexValue", check.Message);
			history.IndexValue = value;
			// The value and today's date are kept in the list; they are stored only by
			// OnClickSave.
			history.IndexDate = ServerApplication.GetDateToday();
			ClearGrid("GridIndexes");
			return Result.Success;
		}

		public Result OnClickAddObservation()
		{
			return CallChildApplet(m_APP_CREATEOBS, new EventDelegate(OnObservationAdded), Inspection.InspectionNumber);
		}

		public Result OnObservationAdded(params object[] values)
		{
			return Reload("InspObservations", "gdObservations");
		}

		/// <summary>
		/// Saves the inspection and its index histories.
		/// </summary>
		public Result OnClickSave()
		{
			if (!IsInspectionValid())
				return Result.Success;
			Result result = Inspection.Save();
			// The histories are saved even where the inspection's save failed; both results are
			// returned.
			result += ((ComponentCollection)CompList.GetByID("IndexHistories")).Save();
			if (result.IsSuccess)
				OpenMessageBox(GetLocalString("SuccessUpdated"));
			return result;
		}

		public override Result OnClickClose()
		{
			return CloseView();
		}
		#endregion
	}

	/// <summary>
	/// Looks up the service inspections of an asset type by type, asset, number and dates; opens the
	/// one chosen in the grid's Viewer and deletes those deleted from the grid (DeleteInspection).
	/// </summary>
	public abstract class LookupServiceInspApplet : AssetInspectionApplet
	{
		protected abstract string PageUrl { get; }
		protected abstract int m_AssetType { get; }

		/// <summary>
		/// Deletes the inspection with the key given.
		/// </summary>
		protected abstract Result DeleteInspection(int InspKey);

		public override Result InitView()
		{
			return InitView(PageUrl);
		}

		protected override Result InitialLoad()
		{
			return TitleForAssetType("InspectionLookupTitle", m_AssetType);
		}

		private void AddText(DBOperativeCollection operatives, string control, string path)
		{
			string text = Converter.CastToString(GetControlValue(control)).Trim();
			if (text.Length > 0)
				operatives.Add(new IDOperativeByCommonID(null, "ServiceInspection." + path, ComparisonOperator.Contains, text));
		}

		private void AddRange(DBOperativeCollection operatives, string control, string path)
		{
			SearchRange range = FindControl(control) as SearchRange;
			// Without the control there are no bounds; each end given adds an inclusive bound, an
			// empty one leaves that side open.
			string[] ends = range == null ? new string[] { "", "" } : range.Range(Page);
			if (ends[0].Length > 0)
				operatives.Add(new IDOperativeByCommonID(null, "ServiceInspection." + path, ComparisonOperator.GreaterThanOrEqualTo, Converter.CastToDateTime(ends[0])));
			if (ends[1].Length > 0)
				operatives.Add(new IDOperativeByCommonID(null, "ServiceInspection." + path, ComparisonOperator.LessOrEqualTo, Converter.CastToDateTime(ends[1])));
		}

		/// <summary>
		/// Shows in the grid gLookupInsp the inspections that meet the search fields.
		/// </summary>
		public Result PerformSearch()
		{
			if (!ValidatePageControls())
				return Result.Success;
			DBOperativeCollection operatives = new DBOperativeCollection();
			// Every search is limited to the applet's asset type.
			operatives.Add(new IDOperativeByCommonID(null, "ServiceInspection.Asset.AssetType", m_AssetType));
			AddText(operatives, "inspTypeEditBox", "InspectionType.Code");
			AddText(operatives, "acAsset", "Asset.ID");
			string number = Converter.CastToString(GetControlValue("ebInspNum")).Trim();
			object key;
			// A number that is not an integer is refused before any search.
			if (number.Length > 0 && !Converter.TryConvert(number, typeof(int), out key))
				return SetValidationMessage("ebInspNum", GetLocalString("InvalidValue"));
			if (number.Length > 0)
				operatives.Add(new IDOperativeByCommonID(null, "ServiceInspection.InspectionNumber", Converter.CastToInt(number)));
			AddRange(operatives, "srSchedDate", "ScheduledDate");
			AddRange(operatives, "srCompDate", "CompletedDate");
			ComponentCollection found = new ComponentCollection(typeof(ServiceInspection)) { User = CurrentUser };
			Result result = found.Load(null, operatives);
			Grid grid = FindControl("gLookupInsp") as Grid;
			grid.ClearData();
			foreach (ServiceInspection inspection in found)
				grid.AddItem(inspection.InspectionNumber, inspection);
			if (result.IsNoDataFound)
				OpenMessageBox(GetLocalString("NoInspectionsFound"));
			// Always Success; a search finding nothing shows a message instead.
			return Result.Success;
		}

		/// <summary>
		/// Opens the inspection chosen in the applet the grid's Viewer names.
		/// </summary>
		public Result OpenInspection()
		{
			GridState state = GetControlValue(VContext.SourceID) as GridState;
			Grid grid = FindControl(VContext.SourceID) as Grid;
			return CallChildApplet(grid.Viewer, null, Converter.CastToInt(state.SelectedKey));
		}

		/// <summary>
		/// Deletes the inspections whose rows were deleted from the grid.
		/// </summary>
		public Result OnDeleteInspections()
		{
			Result result = Result.Success;
			GridState state = GetControlValue(VContext.SourceID) as GridState;
			foreach (object key in state.DeletedKeys)
				result += DeleteInspection(Converter.CastToInt(key));
			// The grid's edits are accepted once every deleted key has been tried.
			state.AcceptEdits();
			return result;
		}

		public Result OnClickClear()
		{
			// The three search fields are emptied again after ControlValues is cleared.
			ControlValues.Clear();
			Result result = SetControlValue("ebInspNum", NullDefault.StringDefault) + SetControlValue("inspTypeEditBox", NullDefault.StringDefault);
			return result + SetControlValue("acAsset", NullDefault.StringDefault);
		}
	}
}
