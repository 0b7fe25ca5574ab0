using System;
using System.Collections.Generic;
using System.Reflection;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// What the service inspection applets of all asset kinds share: their views shared by the kinds,
	/// their lists and grids, and the rows chosen in search popups.
	/// </summary>
	public abstract class AssetInspectionApplet : VisualApplet
	{
		/// <summary>
		/// The address of a view that the asset kinds share.
		/// </summary>
		protected string SharedView(string name)
		{
			return PagePath + "/../AssetManagementApplet/" + name;
		}

		/// <summary>
		/// Makes the grid show its collection anew the next time it is drawn.
		/// </summary>
		protected void ClearGrid(string grid)
		{
			GridState state = GetControlValue(grid) as GridState;
			if (state != null)
				state.Rows.Clear();
		}

		/// <summary>
		/// Loads the collection with that CompList id again, and the grid that shows it.
		/// </summary>
		protected Result Reload(string listID, string grid)
		{
			Result result = ((ComponentCollection)CompList.GetByID(listID)).Load();
			ClearGrid(grid);
			return result.IsNoDataFound ? Result.Success : result;
		}

		/// <summary>
		/// The items of the moniker's class whose property (a path) holds the value.
		/// </summary>
		protected ComponentCollection LoadItems(string moniker, string path, object value)
		{
			return LoadItems(ServerApplication.GetType(moniker), path, value);
		}

		protected ComponentCollection LoadItems(Type type, string path, object value)
		{
			DBOperativeCollection operatives = new DBOperativeCollection();
			operatives.Add(new IDOperativeByCommonID(null, type.Name + "." + path, value));
			ComponentCollection items = new ComponentCollection(type) { User = CurrentUser };
			items.Load(null, operatives);
			return items;
		}

		/// <summary>
		/// The row a search popup handed back, or null where it was cancelled.
		/// </summary>
		protected static GridState Chosen(object[] values)
		{
			GridState state = values != null && values.Length > 0 ? values[0] as GridState : null;
			return state != null && state.SelectedRows.Count > 0 ? state : null;
		}

		/// <summary>
		/// Titles the view with the text of the key, the asset type's description in its place.
		/// </summary>
		protected Result TitleForAssetType(string key, int assetType)
		{
			AssetTypeDefinition definition = new AssetTypeDefinition { AssetType = assetType };
			Result result = definition.LoadByKey();
			string title = null;
			result += LoadLocalString(ref title, key, new string[] { definition.Description });
			SetViewTabTitle(title);
			return result;
		}

		public virtual Result OnClickClose()
		{
			return CloseModalView();
		}
	}

	/// <summary>
	/// Edits one component in a popup: it is loaded by the key given (none: a new one) and saved.
	/// </summary>
	public abstract class AssetInspEditApplet : AssetInspectionApplet
	{
		/// <summary>
		/// The CompList id of the component edited.
		/// </summary>
		protected abstract string m_EditID { get; }
		protected abstract string m_ViewName { get; }

		protected BusinessComponent Edited
		{
			get { return (BusinessComponent)CompList.GetByID(m_EditID); }
		}

		public override Result InitView(object key)
		{
			Result result = Result.Success;
			if (Converter.CastToInt(key) != 0)
			{
				Edited.KeyValue = key;
				result = Edited.LoadByKey();
			}
			if (result.IsSuccess)
				result += OpenModalWindow(SharedView(m_ViewName), Width, Height);
			return result;
		}

		/// <summary>
		/// Checks the component before it is saved.
		/// </summary>
		protected virtual Result CheckEdited()
		{
			return Result.Success;
		}

		/// <summary>
		/// Saves the component once the view's fields and the checks hold, and goes back with its key.
		/// </summary>
		public virtual Result OnClickSave()
		{
			if (!ValidatePageControls())
				return Result.Success;
			Result result = CheckEdited();
			if (result.IsSuccess)
				result += Edited.Save();
			if (result.IsSuccess)
				result += CloseModalView(Edited.KeyValue);
			return result;
		}
	}

	/// <summary>
	/// Keeps the items of a parent (the indexes of an inspection type) in a popup: the grid gdItems
	/// shows them, the entry component takes a new one, and rows deleted from the grid are deleted.
	/// </summary>
	public abstract class AssetInspListApplet : AssetInspectionApplet
	{
		protected int m_ParentKey;

		/// <summary>
		/// The CompList id of the collection of the items.
		/// </summary>
		protected abstract string m_ListID { get; }
		/// <summary>
		/// The item's reference to its parent, which is also the collection's filter.
		/// </summary>
		protected abstract string m_ParentProperty { get; }
		/// <summary>
		/// The path of the item's code: no two items of a parent have the same one.
		/// </summary>
		protected abstract string m_CodeProperty { get; }
		protected abstract string m_ViewName { get; }

		protected virtual string m_EntryID
		{
			get { return "Entry"; }
		}

		/// <summary>
		/// A new entry component.
		/// </summary>
		protected abstract BusinessComponent NewEntry();

		protected ComponentCollection Items
		{
			get { return (ComponentCollection)CompList.GetByID(m_ListID); }
		}

		protected override Result SetDefaultValues()
		{
			CompList.Add(NewEntry(), m_EntryID);
			return Result.Success;
		}

		public override Result InitView(object parentKey)
		{
			m_ParentKey = Converter.CastToInt(parentKey);
			Items.GetType().GetProperty(m_ParentProperty).SetValue(Items, m_ParentKey, null);
			Result result = Reload(m_ListID, "gdItems");
			result += OpenModalWindow(SharedView(m_ViewName), Width, Height);
			return result;
		}

		/// <summary>
		/// Checks the entry before it is added.
		/// </summary>
		protected virtual Result CheckEntry(BusinessComponent entry)
		{
			return Result.Success;
		}

		/// <summary>
		/// Adds the entry to the parent where its code is new and the checks hold.
		/// </summary>
		public virtual Result OnClickAdd()
		{
			if (!ValidatePageControls())
				return Result.Success;
			BusinessComponent entry = (BusinessComponent)CompList.GetByID(m_EntryID);
			((BusinessComponent)Binding.GetPathValue(entry, m_ParentProperty)).KeyValue = m_ParentKey;
			string code = Converter.CastToString(Binding.GetPathValue(entry, m_CodeProperty));
			foreach (BusinessComponent item in Items)
				if (Converter.CastToString(Binding.GetPathValue(item, m_CodeProperty)) == code)
					return new Result(this, Result.CodeRaiseError, ResultSeverity.Error, GetLocalString("CodeExists"));
			Result result = CheckEntry(entry);
			if (result.IsSuccess)
				result += entry.Save();
			if (result.IsSuccess)
			{
				CompList.Add(NewEntry(), m_EntryID);
				result += Reload(m_ListID, "gdItems");
			}
			return result;
		}

		/// <summary>
		/// Deletes the items whose rows were deleted from the grid.
		/// </summary>
		public virtual Result OnDeleteItems()
		{
			Result result = Result.Success;
			GridState state = GetControlValue(VContext.SourceID) as GridState;
			foreach (BusinessComponent item in Items)
				if (state.DeletedKeys.Contains(item.KeyValue))
					result += item.Delete();
			state.AcceptEdits();
			result += Reload(m_ListID, "gdItems");
			return result;
		}

		/// <summary>
		/// Loads the list again when a child applet it opened closes.
		/// </summary>
		public Result OnChildClosed(params object[] values)
		{
			return Reload(m_ListID, "gdItems");
		}
	}

	/// <summary>
	/// A search popup over the items of one class (m_MONIKER, named m_BIND in conditions): the items of
	/// the class's asset type that meet the conditions and the code and description typed. The row
	/// chosen goes back to the caller as the grid's GridState (cells gcCode and gcDescription).
	/// </summary>
	public abstract class AssetInspSearchApplet : AssetInspectionApplet
	{
		/// <summary>
		/// The key of the parent whose items are searched (an inspection type).
		/// </summary>
		protected string m_ParentKey;

		protected abstract string m_MONIKER { get; }
		protected abstract string m_BIND { get; }

		protected virtual string m_CodeProperty
		{
			get { return "Code"; }
		}

		public override Result InitView()
		{
			return OpenModalWindow(SharedView("InspSearch.aspx"), Width, Height);
		}

		protected override Result InitialLoad()
		{
			return PerformSearch();
		}

		public virtual Result PerformSearch()
		{
			return PerformSearchAddingWhereOps(new DBOperativeCollection());
		}

		/// <summary>
		/// Shows in the grid gdResults the items that meet the operatives and the search fields.
		/// </summary>
		protected Result PerformSearchAddingWhereOps(DBOperativeCollection operatives)
		{
			BusinessComponent example = (BusinessComponent)NewComponent(m_MONIKER);
			PropertyInfo assetType = example.GetType().GetProperty("AssetType");
			if (assetType != null && Converter.CastToInt(assetType.GetValue(example, null)) != 0)
				operatives.Add(new IDOperativeByCommonID(null, m_BIND + ".AssetType", assetType.GetValue(example, null)));
			foreach (KeyValuePair<string, string> field in new Dictionary<string, string> { { "ebSearchCode", m_CodeProperty }, { "ebSearchDescription", "Description" } })
			{
				string text = Converter.CastToString(GetControlValue(field.Key)).Trim();
				if (text.Length > 0)
					operatives.Add(new IDOperativeByCommonID(null, m_BIND + "." + field.Value, ComparisonOperator.Contains, text));
			}
			ComponentCollection found = new ComponentCollection(example.GetType()) { User = CurrentUser };
			found.Load(null, operatives);
			Grid grid = FindControl("gdResults") as Grid;
			if (grid == null)
				return Result.Success;
			grid.ClearData();
			foreach (BusinessComponent item in found)
				if (Offers(item))
				{
					string row = grid.AddRow(item.KeyValue);
					grid.SetCellData(row, "gcCode", Binding.GetPathValue(item, m_CodeProperty));
					grid.SetCellData(row, "gcDescription", Binding.GetPathValue(item, "Description"));
				}
			return Result.Success;
		}

		/// <summary>
		/// Whether an item found is offered.
		/// </summary>
		protected virtual bool Offers(BusinessComponent item)
		{
			return true;
		}

		public Result OnSelect()
		{
			return CloseModalView(GetControlValue(VContext.SourceID));
		}
	}

	/// <summary>
	/// A popup that chooses a detail (ChosenDetail): one that exists, found with the detail search,
	/// or a new one made with the detail creation.
	/// </summary>
	public abstract class AssetDetailChooserApplet : AssetInspectionApplet
	{
		protected const string m_CL_DETAIL = "ChosenDetail";

		protected abstract string m_APP_SERVINSPDETAILPAGESEL { get; }
		protected abstract string m_APP_SERVINSPCREATEDETAIL { get; }

		protected ServiceInspectionDetail ChosenDetail
		{
			get { return (ServiceInspectionDetail)CompList.GetByID(m_CL_DETAIL); }
		}

		protected override Result SetDefaultValues()
		{
			CompList.Add(new ServiceInspectionDetail { User = CurrentUser }, m_CL_DETAIL);
			return Result.Success;
		}

		protected Result OpenChooser()
		{
			return OpenModalWindow(SharedView("ServiceDetailPop.aspx"), Width, Height);
		}

		public Result OnClickSearchDetail()
		{
			return CallChildApplet(m_APP_SERVINSPDETAILPAGESEL, new EventDelegate(OnDetailChosen));
		}

		public Result OnClickNewDetail()
		{
			return CallChildApplet(m_APP_SERVINSPCREATEDETAIL, new EventDelegate(OnDetailChosen), 0);
		}

		/// <summary>
		/// Takes the detail chosen in the search (a row) or made (a key).
		/// </summary>
		public Result OnDetailChosen(params object[] values)
		{
			GridState state = Chosen(values);
			object key = state != null ? state.SelectedKey : values.Length > 0 ? values[0] : null;
			if (key == null)
				return Result.Success;
			ChosenDetail.DetailKey = Converter.CastToInt(key);
			return ChosenDetail.LoadByKey();
		}
	}
}
