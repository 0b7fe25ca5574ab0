using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.Search
{
	/// <summary>
	/// A search popup: its view holds search fields bound to a component and the grid sGrid, whose
	/// columns name their cells "&lt;CompList id&gt;.&lt;property path&gt;". The search loads the
	/// components of that one's class (where the applet has no component of that id, of the class of
	/// that name in the applet's namespace) that meet the fields and the operatives given; a row's
	/// cells hold its columns' values and its key ("&lt;CompList id&gt;.&lt;key property&gt;").
	/// Choosing a row (SelectRecord) hands the grid's state to the parent.
	/// </summary>
	public abstract class SearchApplet : VisualApplet
	{
		private DBOperativeCollection m_InitialOperatives;

		/// <summary>
		/// The search view, searched at once.
		/// </summary>
		public override Result InitView()
		{
			return InitView(false, true);
		}

		/// <summary>
		/// The search view named after the applet (MeterTypePopupApplet: Search/MeterTypePopup.ascx).
		/// </summary>
		public Result InitView(bool isModal, bool search)
		{
			string name = GetType().Name;
			// The trailing "Applet" (6 characters) is stripped from the type name to form the view
			// name.
			return InitView(isModal, search, PagePath + "/Search/" + (name.EndsWith("Applet") ? name.Substring(0, name.Length - 6) : name) + ".ascx");
		}

		/// <summary>
		/// Shows the view, in a modal window where isModal; where search, it searches by the
		/// operatives given when first shown.
		/// </summary>
		public Result InitView(bool isModal, bool search, string userControlPath)
		{
			return InitView(isModal, search, userControlPath, new DBOperativeCollection());
		}

		public Result InitView(bool isModal, bool search, string userControlPath, DBOperativeCollection operatives)
		{
			// Null means no search happens on the first load; the operatives are kept only until
			// InitialLoad uses them.
			m_InitialOperatives = search ? operatives : null;
			string url = UserControlView(userControlPath);
			return isModal ? OpenModalWindow(url, Width, Height) : SetViewPage(url);
		}

		protected override Result InitialLoad()
		{
			Result result = Result.Success;
			if (m_InitialOperatives != null)
				result += PerformSearch(m_InitialOperatives, true);
			// Cleared so that later loads of the same applet do not search again.
			m_InitialOperatives = null;
			return result;
		}

		public virtual Result PerformSearch()
		{
			return PerformSearch(new DBOperativeCollection(), false);
		}

		/// <summary>
		/// Fills sGrid with the components that meet the operatives and, unless operativesOnly,
		/// the search fields.
		/// </summary>
		protected virtual Result PerformSearch(DBOperativeCollection operatives, bool operativesOnly)
		{
			Grid grid = FindControl("sGrid") as Grid;
			// With operativesOnly the search fields are not used, so they are not validated. A
			// missing or column-less grid quietly searches nothing.
			if (grid == null || grid.Controls.Count == 0 || (!operativesOnly && !ValidatePageControls()))
				return Result.Success;
			// The first column's cell-name prefix gives the CompList id. Every column must share
			// this prefix, because Substring(id.Length + 1) strips it below.
			string id = ((GridColumn)grid.Controls[0]).CellName.Split('.')[0];
			BusinessComponent search = CompList.GetByID(id) as BusinessComponent;
			// If the applet has no component of that id, the type is looked up by the id's name in
			// this applet's namespace.
			Type type = search != null ? search.GetType() : ServerApplication.GetType(GetType().Namespace + "." + id);
			ComponentMap map = ComponentMap.For(type);
			DBOperativeCollection all = new DBOperativeCollection();
			all.AddRange(operatives);
			if (!operativesOnly && search != null)
				all.AddRange(map.SearchExample(search, type.Name));
			ComponentCollection found = new ComponentCollection(type) { User = CurrentUser };
			Result result = found.Load(null, all);
			grid.ClearData();
			foreach (BusinessComponent item in found)
			{
				string row = grid.AddRow(item.KeyValue);
				// The key is written under "<id>.<key name>" so that a chosen row carries its key
				// even when no column shows it.
				grid.SetCellData(row, id + "." + map.Key.Name, item.KeyValue);
				foreach (GridColumn column in grid.Controls)
					grid.SetCellData(row, column.CellName, Grid.Path(item, column.CellName.Substring(id.Length + 1)));
			}
			if (result.IsNoDataFound)
				OpenMessageBox(GetLocalString("NoAssetsFound"));
			// An empty search is shown as a message box and reported as success, so the caller
			// does not act on code 100.
			return result.IsNoDataFound ? Result.Success : result;
		}

		/// <summary>
		/// Adds to the operatives that the component (by CompList id) has not expired.
		/// </summary>
		protected Result AddExpireOperative(DBOperativeCollection operatives, string domain, string componentID)
		{
			object component = CompList.GetByID(componentID);
			if (component == null)
				return new Result(this, Result.CodeRaiseError, ResultSeverity.Error, "No component " + componentID);
			// An ExpireDate that is null means the component has not expired.
			operatives.Add(new IDOperativeByCommonID(domain, component.GetType().Name + ".ExpireDate", ComparisonOperator.IsNull, null));
			return Result.Success;
		}

		/// <summary>
		/// Closes the search and hands the grid's state, with the row chosen, to the parent.
		/// </summary>
		public virtual Result SelectRecord()
		{
			return CloseModalView(GetControlValue(VContext.SourceID) as GridState);
		}

		/// <summary>
		/// Closes the popup without a choice.
		/// </summary>
		public Result OnCancel()
		{
			return CloseModalView();
		}
	}
}
