using System;
using System.Collections.Generic;
using System.Data;
using Welririx.Core;

namespace Welririx.UI.Web.Controls
{
	/// <summary>
	/// The rows of a grid and the ones the user selected; kept in the applet between requests and
	/// handed to a parent when a search popup closes.
	/// </summary>
	[Serializable]
	public class GridState
	{
		/// <summary>
		/// One row: its key and its cells by column name, in any case (the database folds names).
		/// </summary>
		[Serializable]
		public class GridRow
		{
			public string RowID { get; internal set; }
			public object Key { get; internal set; }
			public Dictionary<string, Grid.GridCell> Cells { get; private set; }

			internal GridRow(string rowID, object key)
			{
				RowID = rowID;
				Key = key;
				Cells = new Dictionary<string, Grid.GridCell>(StringComparer.OrdinalIgnoreCase);
			}

			public object this[string column]
			{
				get
				{
					Grid.GridCell cell;
					return Cells.TryGetValue(column, out cell) ? cell.Value : null;
				}
			}
		}

		private int m_NextRow;

		public GridState()
		{
			Rows = new List<GridRow>();
			SelectedRows = new List<GridRow>();
			DeletedKeys = new List<object>();
			UpdatedRows = new List<GridRow>();
			Settings = new Dictionary<string, object>();
		}

		/// <summary>
		/// The bind of the grid: the component collection it shows, where it shows one.
		/// </summary>
		public string Bind { get; set; }
		public List<GridRow> Rows { get; private set; }
		public List<GridRow> SelectedRows { get; private set; }
		public List<object> DeletedKeys { get; private set; }
		public List<GridRow> UpdatedRows { get; private set; }
		/// <summary>
		/// The grid's settings the applet gave it, by property name.
		/// </summary>
		public Dictionary<string, object> Settings { get; private set; }

		/// <summary>
		/// A view of the data table the rows were made from, where they were made from one.
		/// </summary>
		public object DataSource { get; private set; }

		public int? TotalRecordCount
		{
			get { return Rows.Count; }
		}

		public object SelectedKey
		{
			get { return SelectedRows.Count > 0 ? SelectedRows[0].Key : null; }
		}

		/// <summary>
		/// The cells of the selected row.
		/// </summary>
		public Dictionary<string, Grid.GridCell> Cells
		{
			get { return SelectedRows.Count > 0 ? SelectedRows[0].Cells : new Dictionary<string, Grid.GridCell>(); }
		}

		public GridRow FindRow(string rowID)
		{
			return Rows.Find(r => r.RowID == rowID);
		}

		/// <summary>
		/// Adds an empty row with the key; returns the row's id.
		/// </summary>
		public string AddRow(object key)
		{
			GridRow row = new GridRow("r" + (++m_NextRow), key);
			Rows.Add(row);
			return row.RowID;
		}

		public Result SetCellData(string rowID, string column, object value)
		{
			GridRow row = FindRow(rowID);
			if (row == null)
				return new Result(this, Result.CodeRaiseError, ResultSeverity.Error, "No grid row " + rowID);
			row.Cells[column] = new Grid.GridCell(value);
			return Result.Success;
		}

		/// <summary>
		/// Shows the data rows instead of the rows shown, keyed by their first column.
		/// </summary>
		public Result AddData(DataTable table)
		{
			return AddData(table, false, null);
		}

		public Result AddData(DataTable table, bool append)
		{
			return AddData(table, append, null);
		}

		/// <summary>
		/// Adds a row for each data row; the key is the key column's value, else the first column's.
		/// </summary>
		public Result AddData(DataTable table, bool append, string keyColumn)
		{
			if (!append)
			{
				ClearData();
				DataSource = table.DefaultView;
			}
			foreach (DataRow data in table.Rows)
			{
				string rowID = AddRow(data[String.IsNullOrEmpty(keyColumn) || !table.Columns.Contains(keyColumn) ? 0 : table.Columns.IndexOf(keyColumn)]);
				foreach (DataColumn column in table.Columns)
					SetCellData(rowID, column.ColumnName, data[column] is DBNull ? null : data[column]);
			}
			return Result.Success;
		}

		public void Select(string rowID)
		{
			SelectedRows.Clear();
			GridRow row = FindRow(rowID);
			if (row != null)
				SelectedRows.Add(row);
		}

		public void ClearData()
		{
			Rows.Clear();
			DataSource = null;
			SelectedRows.Clear();
			DeletedKeys.Clear();
			UpdatedRows.Clear();
		}

		/// <summary>
		/// Takes a row off the grid; its key joins the deleted keys.
		/// </summary>
		public void Delete(string rowID)
		{
			GridRow row = FindRow(rowID);
			if (row == null)
				return;
			DeletedKeys.Add(row.Key);
			Rows.Remove(row);
			SelectedRows.Remove(row);
		}

		/// <summary>
		/// With reload, makes the rows anew from the data table they came from; where they came from
		/// none, empties them: a grid bound to a collection shows its rows anew when next drawn.
		/// </summary>
		public Result Refresh(bool reload)
		{
			DataView source = DataSource as DataView;
			object keyColumn;
			Settings.TryGetValue("KeyColumn", out keyColumn);
			if (reload && source != null)
				return AddData(source.Table, false, keyColumn as string);
			if (reload)
				ClearData();
			return Result.Success;
		}

		/// <summary>
		/// Forgets the deletions and updates once they are saved.
		/// </summary>
		public Result AcceptEdits()
		{
			DeletedKeys.Clear();
			UpdatedRows.Clear();
			return Result.Success;
		}
	}
}
