using System;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Maintains the service inspection types of an asset type: the grid gdTypes lists them; the type
	/// chosen shows its indexes, observations and component types, the observation chosen its
	/// severities; buttons open the applets that edit them, rows deleted from a grid are deleted.
	/// </summary>
	public abstract class AssetInspectionTypeApplet : AssetInspectionApplet
	{
		private int m_TypeKey;
		private int m_ObservationKey;

		#region Monikers
		protected abstract int m_AssetType { get; }
		protected abstract string m_MON_SERVINSPTYPE { get; }
		protected abstract string m_MON_SERVINSPTYPENDX { get; }
		protected abstract string m_MON_SERVINSPTYPEOBS { get; }
		protected abstract string m_MON_SERVINSPTYPESEV { get; }
		protected abstract string m_APP_SERVINSPINFO { get; }
		protected abstract string m_APP_SERVINSPTYPEINFO { get; }
		protected abstract string m_APP_SERVINSPTYPENDXINFO { get; }
		protected abstract string m_APP_SERVINSPTYPEDETAIL { get; }
		protected abstract string m_APP_SERVINSPTYPEOBSINFO { get; }
		protected abstract string m_APP_SERVINSPTYPEOBSDETAIL { get; }
		protected abstract string m_APP_SERVINSPTYPESEVINFO { get; }
		protected abstract string m_APP_SERVINSPTYPECOMPINFO { get; }
		#endregion

		/// <summary>
		/// The grids: the CompList id of the component that deletes their rows (its class is the class
		/// of the rows), the path of the rows' parent, and the CompList id of the rows shown.
		/// </summary>
		private static readonly Dictionary<string, string[]> m_Grids = new Dictionary<string, string[]>
		{
			{ "gdTypes", new[] { "ServiceInspType", null, "InspTypes" } },
			{ "gdIndexes", new[] { "ServInspTypeNdx", "InspectionType.InspectionType", "Indexes" } },
			{ "gdObservations", new[] { "ServInspTypeObs", "InspectionType.InspectionType", "Observations" } },
			{ "gdSeverities", new[] { "ServInspTypeSev", "ObservationDefinitionKey.ObservationKey", "Severities" } },
			{ "gdComponents", new[] { "ServInspTypeComp", "InspectionType.InspectionType", "Components" } }
		};

		protected override Result SetDefaultValues()
		{
			CompList.Add(new ServiceInspectionTypeCollection { User = CurrentUser, AssetType = m_AssetType }, "InspTypes");
			CompList.Add(m_MON_SERVINSPTYPE, "ServiceInspType");
			CompList.Add(m_MON_SERVINSPTYPENDX, "ServInspTypeNdx");
			CompList.Add(m_MON_SERVINSPTYPEOBS, "ServInspTypeObs");
			CompList.Add(m_MON_SERVINSPTYPESEV, "ServInspTypeSev");
			return Result.Success;
		}

		public override Result InitView()
		{
			Result result = Reload("InspTypes", "gdTypes");
			result += SetViewPage(SharedView("InspectionType.aspx"));
			return result;
		}

		protected override Result InitialLoad()
		{
			return TitleForAssetType("InspectionTypesTitle", m_AssetType);
		}

		/// <summary>
		/// Shows the items of the type and of the observation chosen.
		/// </summary>
		private Result ShowChosen()
		{
			foreach (KeyValuePair<string, string[]> grid in m_Grids)
			{
				if (grid.Value[1] == null)
					continue;
				int parent = grid.Key == "gdSeverities" ? m_ObservationKey : m_TypeKey;
				CompList.Add(LoadItems(CompList.GetByID(grid.Value[0]).GetType(), grid.Value[1], parent), grid.Value[2]);
				ClearGrid(grid.Key);
			}
			return Result.Success;
		}

		#region Rules
		public Result OnSelectType()
		{
			GridState state = GetControlValue(VContext.SourceID) as GridState;
			m_TypeKey = Converter.CastToInt(state.SelectedKey);
			m_ObservationKey = 0;
			return ShowChosen();
		}

		public Result OnSelectObservation()
		{
			GridState state = GetControlValue(VContext.SourceID) as GridState;
			m_ObservationKey = Converter.CastToInt(state.SelectedKey);
			return ShowChosen();
		}

		/// <summary>
		/// Deletes the rows deleted from a grid. A type that inspections use stays.
		/// </summary>
		public Result OnDeleteRows()
		{
			Result result = Result.Success;
			GridState state = GetControlValue(VContext.SourceID) as GridState;
			string grid = GridName(VContext.SourceID);
			foreach (object key in state.DeletedKeys)
			{
				if (grid == "gdTypes" && LoadItems(typeof(ServiceInspection), "InspectionType.InspectionType", key).Count > 0)
				{
					result += new Result(this, Result.CodeRaiseError, ResultSeverity.Error, GetLocalString("InspTypeInUse"));
					continue;
				}
				BusinessComponent item = (BusinessComponent)CompList.GetByID(m_Grids[grid][0]);
				item.KeyValue = key;
				result += item.Delete();
				if (grid == "gdTypes" && Converter.CastToInt(key) == m_TypeKey)
					m_TypeKey = 0;
				if (grid == "gdObservations" && Converter.CastToInt(key) == m_ObservationKey)
					m_ObservationKey = 0;
			}
			state.AcceptEdits();
			result += Reload("InspTypes", "gdTypes");
			result += ShowChosen();
			return result;
		}

		private static string GridName(string decoratedName)
		{
			foreach (string grid in m_Grids.Keys)
				if (decoratedName == grid || decoratedName.EndsWith("_" + grid))
					return grid;
			return null;
		}

		public Result OnClickNewType()
		{
			return CallChildApplet(m_APP_SERVINSPINFO, new EventDelegate(OnChildClosed), 0);
		}

		/// <summary>
		/// Opens the applet of the button used for the type or the observation chosen.
		/// </summary>
		public Result OnClickOpen()
		{
			string button = VContext.SourceID.Substring(VContext.SourceID.LastIndexOf('_') + 1);
			Dictionary<string, string> applets = new Dictionary<string, string>
			{
				{ "btnEditType", m_APP_SERVINSPINFO }, { "btnTypeDetail", m_APP_SERVINSPTYPEINFO }, { "btnDetails", m_APP_SERVINSPTYPEDETAIL },
				{ "btnIndexes", m_APP_SERVINSPTYPENDXINFO }, { "btnObservations", m_APP_SERVINSPTYPEOBSINFO }, { "btnComponents", m_APP_SERVINSPTYPECOMPINFO },
				{ "btnEditObservation", m_APP_SERVINSPTYPEOBSDETAIL }, { "btnSeverities", m_APP_SERVINSPTYPESEVINFO }
			};
			int key = button == "btnEditObservation" || button == "btnSeverities" ? m_ObservationKey : m_TypeKey;
			if (key == 0)
				return new Result(this, Result.CodeRaiseError, ResultSeverity.Error, GetLocalString("ChooseRowFirst"));
			return CallChildApplet(applets[button], new EventDelegate(OnChildClosed), key);
		}

		public Result OnChildClosed(params object[] values)
		{
			Result result = Reload("InspTypes", "gdTypes");
			result += ShowChosen();
			return result;
		}
		#endregion
	}

	/// <summary>
	/// Adds or changes an inspection type (InspType): its code is unique within the asset type, and
	/// changing types needs the right of their parent access group.
	/// </summary>
	public abstract class AssetServiceInspTypeInfoApplet : AssetInspEditApplet
	{
		protected abstract int m_InspTypeParentAccessGroupKey { get; }
		protected abstract string m_InspTypeAccessGroupPath { get; }
		protected abstract string m_MON_SERVINSPTYPE { get; }

		protected override string m_EditID
		{
			get { return "InspType"; }
		}

		protected override string m_ViewName
		{
			get { return "ServiceInspTypeInfo.aspx"; }
		}

		protected override Result CheckEdited()
		{
			if (!CurrentUser.HasAccess(m_InspTypeParentAccessGroupKey))
			{
				string message = null;
				LoadLocalString(ref message, "NoInspTypeAccess", new string[] { m_InspTypeAccessGroupPath });
				return new Result(this, Result.CodeRaiseError, ResultSeverity.Error, message);
			}
			ServiceInspectionType type = (ServiceInspectionType)Edited;
			ServiceInspectionTypeCollection types = (ServiceInspectionTypeCollection)CompList.GetByID("InspTypes");
			types.AssetType = type.AssetType;
			types.Code = type.Code;
			types.Load();
			foreach (ServiceInspectionType other in types)
				if (other.InspectionType != type.InspectionType)
					return new Result(this, Result.CodeRaiseError, ResultSeverity.Error, GetLocalString("CodeExists"));
			return Result.Success;
		}
	}

	/// <summary>
	/// Edits the instructions of an inspection type (InspType) and the days between two inspections.
	/// </summary>
	public abstract class AssetServInspTypeDetailApplet : AssetInspEditApplet
	{
		protected override string m_EditID
		{
			get { return "InspType"; }
		}

		protected override string m_ViewName
		{
			get { return "ServInspTypeDetail.aspx"; }
		}
	}

	/// <summary>
	/// Edits an observation of an inspection type (InspTypeObs).
	/// </summary>
	public abstract class AssetServiceInspTypeObsDetailApplet : AssetInspEditApplet
	{
		protected override string m_EditID
		{
			get { return "InspTypeObs"; }
		}

		protected override string m_ViewName
		{
			get { return "ServiceInspTypeObsDetail.aspx"; }
		}
	}

	/// <summary>
	/// Shows the instructions of an inspection type.
	/// </summary>
	public abstract class AssetOpenInstructionApplet : AssetInspEditApplet
	{
		/// <summary>
		/// The inspection type's moniker.
		/// </summary>
		protected abstract string m_MON_SERVINSP { get; }

		protected override string m_EditID
		{
			get { return "InspType"; }
		}

		protected override string m_ViewName
		{
			get { return "OpenInstruction.aspx"; }
		}

		protected override Result SetDefaultValues()
		{
			CompList.Add(m_MON_SERVINSP, m_EditID);
			return Result.Success;
		}
	}

	/// <summary>
	/// Keeps the indexes of an inspection type (InspIndexes); an index's largest value is not below its smallest.
	/// </summary>
	public abstract class AssetServiceInspIndexInfoApplet : AssetInspListApplet
	{
		protected abstract int m_AssetType { get; }
		protected abstract string m_MON_SERVINSPNDX { get; }

		protected override string m_ListID { get { return "InspIndexes"; } }
		protected override string m_ParentProperty { get { return "InspectionType"; } }
		protected override string m_CodeProperty { get { return "IndexCode"; } }
		protected override string m_ViewName { get { return "ServiceInspIndexInfo.aspx"; } }

		protected override BusinessComponent NewEntry()
		{
			return (BusinessComponent)NewComponent(m_MON_SERVINSPNDX);
		}

		protected override Result InitialLoad()
		{
			return TitleForAssetType("IndexesTitle", m_AssetType);
		}

		protected override Result CheckEntry(BusinessComponent entry)
		{
			ServiceInspectionTypeIndex index = (ServiceInspectionTypeIndex)entry;
			if (index.MaxValue < index.MinValue)
				return new Result(this, Result.CodeRaiseError, ResultSeverity.Error, GetLocalString("MaxBelowMin"));
			return Result.Success;
		}
	}

	/// <summary>
	/// Keeps the observations of an inspection type; opening one shows the popup of its detail.
	/// </summary>
	public abstract class AssetServiceInspTypeObsInfoApplet : AssetInspListApplet
	{
		/// <summary>
		/// The CompList ids of the observations and of the observation entered.
		/// </summary>
		protected readonly string m_CL_SERVINSPTYPEOBS = "InspTypeObservations";
		protected readonly string m_CL_OBSERVATION = "InspTypeObservation";

		protected abstract string m_MON_SERVINSPTYPEOBS { get; }
		protected abstract string m_APP_SERVDETAILPOP { get; }

		protected override string m_ListID { get { return m_CL_SERVINSPTYPEOBS; } }
		protected override string m_EntryID { get { return m_CL_OBSERVATION; } }
		protected override string m_ParentProperty { get { return "InspectionType"; } }
		protected override string m_CodeProperty { get { return "ObservationCode"; } }
		protected override string m_ViewName { get { return "ServiceInspTypeObsInfo.aspx"; } }

		protected override BusinessComponent NewEntry()
		{
			return (BusinessComponent)NewComponent(m_MON_SERVINSPTYPEOBS);
		}

		public Result OnClickDetail()
		{
			GridState state = GetControlValue(VContext.SourceID) as GridState;
			return CallChildApplet(m_APP_SERVDETAILPOP, new EventDelegate(OnChildClosed), Converter.CastToInt(state.SelectedKey));
		}
	}

	/// <summary>
	/// Keeps the severities of an observation (ObsSeverity).
	/// </summary>
	public abstract class AssetServiceInspTypeObsSevInfoApplet : AssetInspListApplet
	{
		protected abstract string m_MON_SERVINSPTYPEOBSEV { get; }

		protected override string m_ListID { get { return "ObsSeverity"; } }
		protected override string m_ParentProperty { get { return "ObservationDefinitionKey"; } }
		protected override string m_CodeProperty { get { return "SeverityCode"; } }
		protected override string m_ViewName { get { return "ServiceInspTypeObsSevInfo.aspx"; } }

		protected override BusinessComponent NewEntry()
		{
			return (BusinessComponent)NewComponent(m_MON_SERVINSPTYPEOBSEV);
		}
	}

	/// <summary>
	/// Keeps the component types an inspection type (InspType) inspects: component types of its asset type.
	/// </summary>
	public abstract class AssetServiceInspCompInfoApplet : AssetInspListApplet
	{
		/// <summary>
		/// The inspection type's moniker.
		/// </summary>
		protected abstract string m_MON_SERVTYPES { get; }

		protected override string m_ListID { get { return "InspTypeComps"; } }
		protected override string m_ParentProperty { get { return "InspectionType"; } }
		protected override string m_CodeProperty { get { return "ComponentType.Code"; } }
		protected override string m_ViewName { get { return "ServiceInspCompInfo.aspx"; } }

		protected override BusinessComponent NewEntry()
		{
			return new ServiceInspectionTypeComp { User = CurrentUser };
		}

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			CompList.Add(new ServiceInspectionTypeCompCollection { User = CurrentUser }, m_ListID);
			CompList.Add(m_MON_SERVTYPES, "InspType");
			return result;
		}

		public override Result InitView(object parentKey)
		{
			ServiceInspectionType type = (ServiceInspectionType)CompList.GetByID("InspType");
			type.InspectionType = Converter.CastToInt(parentKey);
			Result result = type.LoadByKey();
			result += base.InitView(parentKey);
			return result;
		}

		protected override Result CheckEntry(BusinessComponent entry)
		{
			ComponentType componentType = ((ServiceInspectionTypeComp)entry).ComponentType;
			componentType.AssetType = ((ServiceInspectionType)CompList.GetByID("InspType")).AssetType;
			if (componentType.Load().IsNoDataFound)
				return new Result(this, Result.CodeRaiseError, ResultSeverity.Error, GetLocalString("CompTypeUnknown"));
			return Result.Success;
		}
	}

	/// <summary>
	/// Keeps the details an inspection type lists (DetailLinks); a new one is added with the detail creation.
	/// </summary>
	public abstract class AssetServiceTypeDetailPageApplet : AssetInspListApplet
	{
		protected abstract string m_APP_CREATESERVDETAIL { get; }

		protected override string m_ListID { get { return "DetailLinks"; } }
		protected override string m_ParentProperty { get { return "InspectionType"; } }
		protected override string m_CodeProperty { get { return "Detail.DetailKey"; } }
		protected override string m_ViewName { get { return "ServiceTypeDetailPage.aspx"; } }

		protected override BusinessComponent NewEntry()
		{
			return null;
		}

		public override Result OnClickAdd()
		{
			return CallChildApplet(m_APP_CREATESERVDETAIL, new EventDelegate(OnChildClosed), m_ParentKey);
		}
	}

	/// <summary>
	/// Makes a detail (ServiceInspDetail), or takes one chosen in the detail popup, and where an
	/// inspection type is given, lists it in the type at the order given. Goes back with the detail's key.
	/// </summary>
	public abstract class AssetCreateServiceTypeDetailApplet : AssetInspectionApplet
	{
		private int m_TypeKey;

		protected abstract string m_MON_SERVINSPTYPEDETAIL { get; }
		protected abstract string m_APP_SERVDETAILPOP { get; }

		protected ServiceInspectionDetail Detail
		{
			get { return (ServiceInspectionDetail)CompList.GetByID("ServiceInspDetail"); }
		}

		public override Result InitView(object typeKey)
		{
			m_TypeKey = Converter.CastToInt(typeKey);
			return OpenModalWindow(SharedView("CreateServiceTypeDetail.aspx"), Width, Height);
		}

		protected override Result InitialLoad()
		{
			return SetControlAttribute("ebSortOrder", "Visible", m_TypeKey != 0);
		}

		public Result OnClickExisting()
		{
			return CallChildApplet(m_APP_SERVDETAILPOP, new EventDelegate(OnDetailChosen));
		}

		public Result OnDetailChosen(params object[] values)
		{
			if (values.Length == 0 || Converter.CastToInt(values[0]) == 0)
				return Result.Success;
			Detail.DetailKey = Converter.CastToInt(values[0]);
			return Detail.LoadByKey();
		}

		public Result OnClickSave()
		{
			if (!ValidatePageControls())
				return Result.Success;
			Result result = Detail.Save();
			if (result.IsSuccess && m_TypeKey != 0)
			{
				if (IsListed())
					return new Result(this, Result.CodeRaiseError, ResultSeverity.Error, GetLocalString("CodeExists"));
				ServiceInspectionTypeDetail link = (ServiceInspectionTypeDetail)NewComponent(m_MON_SERVINSPTYPEDETAIL);
				link.InspectionType.InspectionType = m_TypeKey;
				link.Detail = Detail;
				link.SortOrder = Converter.CastToInt(GetControlValue("ebSortOrder"));
				result += link.Save();
			}
			if (result.IsSuccess)
				result += CloseModalView(Detail.DetailKey);
			return result;
		}

		private bool IsListed()
		{
			foreach (ServiceInspectionTypeDetail link in LoadItems(m_MON_SERVINSPTYPEDETAIL, "InspectionType.InspectionType", m_TypeKey))
				if (link.Detail.DetailKey == Detail.DetailKey)
					return true;
			return false;
		}
	}

	/// <summary>
	/// Chooses a detail for the detail creation (ServiceInspDetail) and goes back with its key.
	/// </summary>
	public abstract class AssetServiceDetailPopApplet : AssetDetailChooserApplet
	{
		protected abstract string m_MON_SERVINSPDETAIL { get; }

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			CompList.Add(m_MON_SERVINSPDETAIL, m_CL_DETAIL);
			return result;
		}

		public override Result InitView()
		{
			return OpenChooser();
		}

		public Result OnClickOK()
		{
			return CloseModalView(ChosenDetail.DetailKey);
		}
	}

	/// <summary>
	/// Chooses the detail of an observation of an inspection type, and shows how many inspection
	/// observations (m_MON_SERVINSPOBS) recorded it.
	/// </summary>
	public abstract class AssetServiceObsDetailPopApplet : AssetDetailChooserApplet
	{
		protected abstract string m_MON_SERVINSPOBS { get; }

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			CompList.Add(new ServiceInspectionTypeObservation { User = CurrentUser }, "Observation");
			return result;
		}

		public override Result InitView(object observationKey)
		{
			ServiceInspectionTypeObservation observation = (ServiceInspectionTypeObservation)CompList.GetByID("Observation");
			observation.ObservationKey = Converter.CastToInt(observationKey);
			Result result = observation.LoadByKey();
			CompList.Add(observation.Detail, m_CL_DETAIL);
			result += OpenChooser();
			return result;
		}

		protected override Result InitialLoad()
		{
			int recorded = LoadItems(m_MON_SERVINSPOBS, "Observation.ObservationKey", ((ServiceInspectionTypeObservation)CompList.GetByID("Observation")).ObservationKey).Count;
			string text = null;
			Result result = LoadLocalString(ref text, "RecordedTimes", new string[] { recorded.ToString() });
			result += SetControlValue("lblRecorded", text);
			return result;
		}

		public Result OnClickOK()
		{
			ServiceInspectionTypeObservation observation = (ServiceInspectionTypeObservation)CompList.GetByID("Observation");
			observation.Detail = ChosenDetail;
			Result result = observation.Save();
			if (result.IsSuccess)
				result += CloseModalView(observation.ObservationKey);
			return result;
		}
	}
}
