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
	/// fields ("SewerMeterType.Code"); the class is the one of that name in the applet's namespace.
	/// The row key is the component's key, unless the grid's KeyColumn names a column. Choosing a
	/// row (SelectRecord) hands the grid's state to the parent.
	/// </summary>
	public abstract class SearchApplet : VisualApplet
	{
		private bool m_AutoSearch;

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
			m_AutoSearch = autoSearch;
			return InitView(userControlPath);
		}

		protected override Result InitialLoad()
		{
			return m_AutoSearch ? PerformSearch() : Result.Success;
		}

		public virtual Result PerformSearch()
		{
			return PerformSearch(null, false);
		}

		/// <summary>
		/// Loads the components that meet the operatives into the grid.
		/// </summary>
		protected virtual Result PerformSearch(DBOperativeCollection operatives, bool isSubstitute)
		{
			Grid grid = FindControl("sGrid") as Grid;
			if (grid == null || grid.Controls.Count == 0)
				return Result.Success;
			string field = ((GridColumn)grid.Controls[0]).CellName;
			ComponentCollection found = new ComponentCollection(ServerApplication.GetType(GetType().Namespace + "." + field.Substring(0, field.IndexOf('.'))))
				{ User = CurrentUser };
			Result result = found.Load(null, operatives ?? new DBOperativeCollection());
			grid.ClearData();
			foreach (BusinessComponent item in found)
			{
				bool byKey = String.IsNullOrEmpty(grid.KeyColumn) || grid.KeyColumn == "PrimaryColumn";
				string row = grid.AddRow(byKey ? item.KeyValue : Grid.Path(item, grid.KeyColumn.Substring(grid.KeyColumn.IndexOf('.') + 1)));
				foreach (GridColumn column in grid.Controls)
					grid.SetCellData(row, column.CellName, Grid.Path(item, column.CellName.Substring(column.CellName.IndexOf('.') + 1)));
			}
			if (result.IsNoDataFound)
				OpenMessageBox(GetLocalString("NoRecordsFound"));
			return Result.Success;
		}

		/// <summary>
		/// Closes the search and hands the grid's state, with the row chosen, to the parent.
		/// </summary>
		public virtual Result SelectRecord()
		{
			return CloseModalView(GetControlValue(VContext.SourceID) as GridState);
		}
	}
}
