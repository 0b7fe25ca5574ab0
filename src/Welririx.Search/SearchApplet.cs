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
	/// components of that one's class that meet the fields and the operatives given; a row's cells
	/// hold its columns' values and its key ("&lt;CompList id&gt;.&lt;key property&gt;").
	/// </summary>
	public abstract class SearchApplet : VisualApplet
	{
		private DBOperativeCollection m_InitialOperatives;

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
			m_InitialOperatives = search ? operatives : null;
			string url = UserControlView(userControlPath);
			return isModal ? OpenModalWindow(url, Width, Height) : SetViewPage(url);
		}

		protected override Result InitialLoad()
		{
			Result result = Result.Success;
			if (m_InitialOperatives != null)
				result += PerformSearch(m_InitialOperatives, true);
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
		protected Result PerformSearch(DBOperativeCollection operatives, bool operativesOnly)
		{
			Grid grid = FindControl("sGrid") as Grid;
			if (grid == null || grid.Controls.Count == 0 || (!operativesOnly && !ValidatePageControls()))
				return Result.Success;
			string id = ((GridColumn)grid.Controls[0]).CellName.Split('.')[0];
			BusinessComponent search = (BusinessComponent)CompList.GetByID(id);
			ComponentMap map = ComponentMap.For(search.GetType());
			DBOperativeCollection all = new DBOperativeCollection();
			all.AddRange(operatives);
			if (!operativesOnly)
				all.AddRange(map.SearchExample(search, search.GetType().Name));
			ComponentCollection found = new ComponentCollection(search.GetType()) { User = CurrentUser };
			Result result = found.Load(null, all);
			grid.ClearData();
			foreach (BusinessComponent item in found)
			{
				string row = grid.AddRow(item.KeyValue);
				grid.SetCellData(row, id + "." + map.Key.Name, item.KeyValue);
				foreach (GridColumn column in grid.Controls)
					grid.SetCellData(row, column.CellName, Grid.Path(item, column.CellName.Substring(id.Length + 1)));
			}
			if (result.IsNoDataFound)
				OpenMessageBox(GetLocalString("NoAssetsFound"));
			return Result.Success;
		}

		/// <summary>
		/// Adds to the operatives that the component (by CompList id) has not expired.
		/// </summary>
		protected Result AddExpireOperative(DBOperativeCollection operatives, string domain, string componentID)
		{
			object component = CompList.GetByID(componentID);
			if (component == null)
				return new Result(this, Result.CodeRaiseError, ResultSeverity.Error, "No component " + componentID);
			operatives.Add(new IDOperativeByCommonID(domain, component.GetType().Name + ".ExpireDate", ComparisonOperator.IsNull, null));
			return Result.Success;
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
