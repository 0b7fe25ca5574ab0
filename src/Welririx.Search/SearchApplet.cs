using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.Search
{
	/// <summary>
	/// Searches the components of one class into the grid sGrid, whose columns name the class's
	/// fields ("SewerMeterType.Code"): the class of the component of that name in CompList, whose
	/// properties the search fields may be bound to, else the class of that name in the applet's
	/// namespace. The row key is the component's key, unless the grid's KeyColumn names a column; a
	/// row's cells hold its columns' values and the key ("SewerMeterComponent.AssetKey"). Choosing a
	/// row (SelectRecord) hands the grid's state to the parent.
	/// </summary>
	public abstract class SearchApplet : VisualApplet
	{
		private bool m_AutoSearch;
		private DBOperativeCollection m_InitialOperatives;

		/// <summary>
		/// The search view, searched at once.
		/// </summary>
		public override Result InitView()
		{
			return InitView(false, true);
		}

		/// <summary>
		/// Shows the search view named after the applet (MeterTypePopupApplet: Search/MeterTypePopup.ascx);
		/// searches at once where asked to.
		/// </summary>
		public Result InitView(bool isModal, bool autoSearch)
		{
			string name = GetType().Name;
			return InitView(isModal, autoSearch, PagePath + "/Search/" + (name.EndsWith("Applet") ? name.Substring(0, name.Length - 6) : name) + ".ascx");
		}

		public Result InitView(bool isModal, bool autoSearch, string userControlPath)
		{
			return InitView(isModal, autoSearch, userControlPath, null);
		}

		/// <summary>
		/// The same; the search at once is by the operatives given.
		/// </summary>
		public Result InitView(bool isModal, bool autoSearch, string userControlPath, DBOperativeCollection operatives)
		{
			m_AutoSearch = autoSearch;
			m_InitialOperatives = operatives;
			string url = UserControlView(userControlPath);
			return isModal ? OpenModalWindow(url, Width, Height) : SetViewPage(url);
		}

		protected override Result InitialLoad()
		{
			if (!m_AutoSearch)
				return Result.Success;
			return m_InitialOperatives == null ? PerformSearch() : PerformSearch(m_InitialOperatives, false);
		}

		public virtual Result PerformSearch()
		{
			return PerformSearch(null, false);
		}

		/// <summary>
		/// Loads the components that meet the operatives and the search fields into the grid.
		/// </summary>
		protected virtual Result PerformSearch(DBOperativeCollection operatives, bool isSubstitute)
		{
			Grid grid = FindControl("sGrid") as Grid;
			if (grid == null || grid.Controls.Count == 0 || !ValidatePageControls())
				return Result.Success;
			string field = ((GridColumn)grid.Controls[0]).CellName;
			string name = field.Substring(0, field.IndexOf('.'));
			BusinessComponent search = CompList.GetByID(name) as BusinessComponent;
			Type type = search != null ? search.GetType() : ServerApplication.GetType(GetType().Namespace + "." + name);
			DBOperativeCollection all = new DBOperativeCollection();
			if (operatives != null)
				all.AddRange(operatives);
			if (search != null)
				all.AddRange(ComponentMap.For(type).SearchExample(search, type.Name));
			ComponentCollection found = new ComponentCollection(type) { User = CurrentUser };
			Result result = found.Load(null, all);
			grid.ClearData();
			foreach (BusinessComponent item in found)
			{
				bool byKey = String.IsNullOrEmpty(grid.KeyColumn) || grid.KeyColumn == "PrimaryColumn";
				string row = grid.AddRow(byKey ? item.KeyValue : Grid.Path(item, grid.KeyColumn.Substring(grid.KeyColumn.IndexOf('.') + 1)));
				grid.SetCellData(row, name + "." + ComponentMap.For(type).Key.Name, item.KeyValue);
				foreach (GridColumn column in grid.Controls)
					grid.SetCellData(row, column.CellName, Grid.Path(item, column.CellName.Substring(column.CellName.IndexOf('.') + 1)));
			}
			if (result.IsNoDataFound)
				OpenMessageBox(GetLocalString("NoRecordsFound"));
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
		/// Closes the search and hands the grid's state, with the row chosen, to the parent.
		/// </summary>
		public virtual Result SelectRecord()
		{
			return CloseModalView(GetControlValue(VContext.SourceID) as GridState);
		}

		/// <summary>
		/// Closes the search without a choice.
		/// </summary>
		public Result OnCancel()
		{
			return CloseModalView();
		}
	}
}
