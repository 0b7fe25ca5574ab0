using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;

namespace Welririx.UI.Web.Controls
{
	/// <summary>
	/// Tabs: a row of tab buttons over the tab page shown. Choosing a tab runs the rule its Method
	/// names with the tab page's id.
	/// </summary>
	[ParseChildren(false)]
	public class TabPane : WebControl, IAppletControl
	{
		private string m_Current;

		protected override void AddParsedSubObject(object obj)
		{
			// Only TabPage children are kept; any other parsed content between them is dropped.
			if (obj is TabPage)
				Controls.Add((TabPage)obj);
		}

		public TabPage FindTab(string id)
		{
			foreach (TabPage page in Controls)
				if (page.ID == id || page.ClientID == id)
					return page;
			return null;
		}

		/// <summary>
		/// The id of the tab page shown.
		/// </summary>
		public string CurrentTab
		{
			get
			{
				// An unset id, or one that names no tab, falls back to the first tab. With no tabs
				// the value stays as it is.
				if (FindTab(m_Current ?? "") == null && Controls.Count > 0)
					m_Current = Controls[0].ID;
				return m_Current;
			}
		}

		public void ReadValue(Page page)
		{
			m_Current = Converter.CastToString(page.Applet.GetControlValue(ClientID));
		}

		public bool RaiseRule(Page page)
		{
			// Only the tab button that was clicked posts its name, UniqueID, with the tab's ID as
			// its value.
			string chosen = page.Request.Form[UniqueID];
			TabPage tab = chosen == null ? null : FindTab(chosen);
			if (tab == null)
				return false;
			// The new tab is stored before the rule runs, so the rule sees it as current.
			page.Applet.ControlValues[ClientID] = m_Current = tab.ID;
			if (!String.IsNullOrEmpty(tab.Method))
				page.Applet.RunRule(tab.Method, ClientID, new object[] { tab.ID });
			return true;
		}

		public void WriteValue(Page page)
		{
			object current;
			// A value the applet set during the request, for example through CmdSetCurrentTab,
			// overrides the one read from the form.
			if (page.Applet.ControlValues.TryGetValue(ClientID, out current))
				m_Current = (string)current;
			// CurrentTab is written back rather than m_Current, so a stale tab id is replaced by
			// the first tab.
			page.Applet.ControlValues[ClientID] = CurrentTab;
		}

		public bool Validate(Page page)
		{
			return true;
		}

		protected override void RenderContents(HtmlTextWriter writer)
		{
			writer.Write("<div class=\"tabs\">");
			foreach (TabPage page in Controls)
				writer.Write("<button type=\"submit\" name=\"" + UniqueID + "\" value=\"" + page.ID + "\" class=\"tab"
					+ (page.ID == CurrentTab ? " current" : "") + "\">" + HttpUtility.HtmlEncode(page.Text) + "</button>");
			writer.Write("</div>");
			TabPage shown = FindTab(CurrentTab);
			if (shown != null)
				shown.RenderControl(writer);
		}
	}

	/// <summary>
	/// The place of a view where the applet puts a user control (a child applet's view, a tab's content).
	/// </summary>
	public class UserControlContainer : Panel
	{
		private VisualApplet Applet
		{
			get { return ((Page)Page).Applet; }
		}

		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			string content;
			// The stored content is loaded again on every request during init, so its controls
			// exist before posted values and events are handled.
			if (Applet != null && Applet.TabContents.TryGetValue(ClientID, out content))
				Load(content);
		}

		private void Load(string userControlPath)
		{
			Controls.Clear();
			Control content = Page.LoadControl(userControlPath);
			// A fixed ID keeps the content's child controls at the same UniqueIDs across requests,
			// so their posted values still match.
			content.ID = ID + "_uc";
			Controls.Add(content);
		}

		/// <summary>
		/// Shows the user control in the container; it stays there in the next requests.
		/// </summary>
		public Result LoadContent(string userControlPath)
		{
			// The normalized path is stored, and OnInit loads it again on the next requests.
			userControlPath = AppletSession.Normalize(userControlPath);
			Applet.TabContents[ClientID] = userControlPath;
			Load(userControlPath);
			return Result.Success;
		}
	}

	/// <summary>
	/// A user control that a container shows as a tab's content or a child applet's view.
	/// </summary>
	public class CustomTemplateUserControl : UserControl
	{
	}

	/// <summary>
	/// One tab: its content is written in the markup or is a user control the applet loads into it.
	/// </summary>
	public class TabPage : UserControlContainer
	{
		public string Text { get; set; }
		/// <summary>
		/// The applet rule that fills the tab.
		/// </summary>
		public string Method { get; set; }
		public string AppletId { get; set; }
	}

	/// <summary>
	/// A column of a grid: its cells are the values of the column's Field, else of its id; the user
	/// may change the cells of an Editable one.
	/// </summary>
	public class GridColumn : Control
	{
		public string Field { get; set; }
		public string Caption { get; set; }
		public bool Editable { get; set; }

		public string CellName
		{
			get { return String.IsNullOrEmpty(Field) ? ID : Field; }
		}
	}

	/// <summary>
	/// A grid of rows. Its rows live in a GridState in the applet; choosing a row selects it and runs
	/// the rule its Method names. Where the grid may add, change or delete rows (and the user holds
	/// the right its access id names, 0 for none), its buttons run the rules named for that; a change
	/// rule gets the row's key. Where the user changed cells of editable columns, their rows are the
	/// updated rows and the rule OnRowUpdateRuleId runs; in a grid that adds rows, only a row added
	/// (one without a key yet) has editable cells, and no row buttons. The settings the applet gives
	/// it are kept with its rows.
	/// </summary>
	[ParseChildren(false)]
	public class Grid : WebControl, IAppletControl, IBoundControl
	{
		/// <summary>
		/// One cell's value.
		/// </summary>
		[Serializable]
		public class GridCell
		{
			public GridCell(object value)
			{
				Value = value;
			}

			public object Value { get; set; }
		}

		public string Bind { get; set; }
		public string Method { get; set; }
		/// <summary>
		/// The moniker of the applet that shows a chosen row.
		/// </summary>
		public string Viewer { get; set; }
		public string KeyColumn { get; set; }
		public string OnDoubleClickRuleId { get; set; }
		public bool InlineEdit { get; set; }
		public bool CanAdd { get; set; }
		public bool CanEdit { get; set; }
		public bool CanDelete { get; set; }
		public int AddAccessID { get; set; }
		public int EditAccessID { get; set; }
		public int DeleteAccessID { get; set; }
		public string OnRowAddRuleId { get; set; }
		public string OnRowChangeRuleId { get; set; }
		public string OnRowDeleteRuleId { get; set; }
		public string OnRowUpdateRuleId { get; set; }
		private bool m_Updated;

		private static readonly string[] m_Settings = { "Method", "KeyColumn", "OnDoubleClickRuleId", "InlineEdit", "CanAdd", "CanEdit", "CanDelete",
			"AddAccessID", "EditAccessID", "DeleteAccessID", "OnRowAddRuleId", "OnRowChangeRuleId", "OnRowDeleteRuleId", "OnRowUpdateRuleId" };

		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			// Settings saved by WriteValue are restored after the markup is parsed, so they
			// override the markup. Each key must name a public settable property of this type.
			if (Applet != null)
				foreach (KeyValuePair<string, object> setting in State.Settings)
					GetType().GetProperty(setting.Key).SetValue(this, setting.Value, null);
		}

		private bool Allows(bool can, string rule, int right)
		{
			// An access id of 0 means no right is needed. Without a rule the action is never
			// allowed, even when can is true.
			return can && !String.IsNullOrEmpty(rule) && (right == 0 || Applet.CurrentUser.HasAccess(right));
		}

		protected override void AddParsedSubObject(object obj)
		{
			if (obj is GridColumn)
				Controls.Add((GridColumn)obj);
		}

		private VisualApplet Applet
		{
			get { return ((Page)Page).Applet; }
		}

		/// <summary>
		/// The grid's rows, kept in the applet under the grid's decorated name.
		/// </summary>
		public GridState State
		{
			get
			{
				GridState state = Applet.GetControlValue(ClientID) as GridState;
				// The state is created on first use and stored at once, so every later access in
				// the request shares it.
				if (state == null)
					Applet.ControlValues[ClientID] = state = new GridState { Bind = Bind };
				return state;
			}
		}

		public List<object> DeletedKeys
		{
			get { return State.DeletedKeys; }
		}

		public string AddRow(object key)
		{
			return State.AddRow(key);
		}

		public Result SetCellData(string rowID, string column, object value)
		{
			return State.SetCellData(rowID, column, value);
		}

		public Result AddData(DataTable table)
		{
			return AddData(table, false);
		}

		public Result AddData(DataTable table, bool append)
		{
			return State.AddData(table, append, KeyColumn);
		}

		public Result AcceptEdits()
		{
			return State.AcceptEdits();
		}

		public void ClearData()
		{
			State.ClearData();
		}

		/// <summary>
		/// Shows the rows of the bound collection again, keyed by the KeyColumn path where one is set;
		/// the rows selected stay selected.
		/// </summary>
		public void Refresh(bool reload)
		{
			ComponentCollection collection = String.IsNullOrEmpty(Bind) ? null : Binding.GetValue(Applet.CompList, Bind) as ComponentCollection;
			if (collection == null)
				return;
			if (reload)
				collection.Load();
			// Selected keys are taken before the rows are cleared, then rows are selected again
			// when their key is equal (by Equals).
			List<object> selected = State.SelectedRows.ConvertAll(r => r.Key);
			State.ClearData();
			foreach (BusinessComponent item in collection)
			{
				// With KeyColumn set, the key is the value at that path instead of the component's
				// KeyValue.
				object key = String.IsNullOrEmpty(KeyColumn) ? item.KeyValue : Path(item, KeyColumn);
				string row = AddItem(key, item);
				if (selected.Contains(key))
					State.SelectedRows.Add(State.FindRow(row));
			}
		}

		/// <summary>
		/// Adds a row with the key that shows the item: each column's cell holds the value at its path.
		/// </summary>
		public string AddItem(object key, object item)
		{
			string row = State.AddRow(key);
			foreach (GridColumn column in Controls)
				State.SetCellData(row, column.CellName, Binding.GetPathValue(item, column.CellName));
			return row;
		}

		/// <summary>
		/// The value at a property path of an item ("UnitType.Code").
		/// </summary>
		internal static object Path(object item, string path)
		{
			return Binding.GetPathValue(item, path);
		}

		/// <summary>
		/// Takes the cells the user changed; their rows become the updated rows.
		/// </summary>
		public void ReadValue(Page page)
		{
			List<GridState.GridRow> updated = new List<GridState.GridRow>();
			foreach (GridState.GridRow row in State.Rows)
				foreach (GridColumn column in Controls)
				{
					// Only editable columns are read. A posted text equal to the formatted cell
					// counts as no change, so formatting must round-trip.
					string posted = column.Editable ? page.Request.Form[CellName(row, column)] : null;
					if (posted == null || posted == Welririx.UI.Web.Controls.Field.Format(row[column.CellName]))
						continue;
					// The cell now holds the posted text as a string, not a value of the column's
					// type.
					row.Cells[column.CellName] = new GridCell(posted);
					if (!updated.Contains(row))
						updated.Add(row);
				}
			m_Updated = updated.Count > 0;
			// The updated rows are replaced only when something changed; otherwise the earlier
			// list stays.
			if (m_Updated)
			{
				State.UpdatedRows.Clear();
				State.UpdatedRows.AddRange(updated);
			}
		}

		private string CellName(GridState.GridRow row, GridColumn column)
		{
			return UniqueID + "$cell$" + row.RowID + "$" + column.CellName;
		}

		public bool RaiseRule(Page page)
		{
			// Precedence is fixed: a cell update wins over add, change, delete and plain row
			// choice, in that order. Only one rule runs per request.
			if (m_Updated && !String.IsNullOrEmpty(OnRowUpdateRuleId))
			{
				page.Applet.RunRule(OnRowUpdateRuleId, ClientID, new object[0]);
				return true;
			}
			// Rights are checked again on post, so a posted button that was not rendered does
			// nothing.
			if (page.Request.Form[UniqueID + "$add"] != null && Allows(CanAdd, OnRowAddRuleId, AddAccessID))
			{
				page.Applet.RunRule(OnRowAddRuleId, ClientID, new object[0]);
				return true;
			}
			string rowID = page.Request.Form[UniqueID + "$change"];
			GridState.GridRow row = rowID == null ? null : State.FindRow(rowID);
			if (row != null && Allows(CanEdit, OnRowChangeRuleId, EditAccessID))
			{
				State.Select(rowID);
				page.Applet.RunRule(OnRowChangeRuleId, ClientID, new object[] { row.Key });
				return true;
			}
			rowID = page.Request.Form[UniqueID + "$delete"];
			row = rowID == null ? null : State.FindRow(rowID);
			if (row != null && Allows(CanDelete, OnRowDeleteRuleId, DeleteAccessID))
			{
				State.Delete(rowID);
				page.Applet.RunRule(OnRowDeleteRuleId, ClientID, new object[0]);
				return true;
			}
			// A plain row button posts under the grid's UniqueID with the row id as its value.
			rowID = page.Request.Form[UniqueID];
			if (rowID == null)
				return false;
			State.Select(rowID);
			// Method takes precedence over OnDoubleClickRuleId; with neither set the row is only
			// selected.
			string rule = String.IsNullOrEmpty(Method) ? OnDoubleClickRuleId : Method;
			if (!String.IsNullOrEmpty(rule))
				page.Applet.RunRule(rule, ClientID, new object[0]);
			return true;
		}

		public void WriteValue(Page page)
		{
			// The grid fills from the bound collection only while it has no rows, so rows the
			// applet set are not overwritten.
			if (!String.IsNullOrEmpty(Bind) && State.Rows.Count == 0)
				Refresh(false);
			// Settings are saved on every request, so the next request's OnInit can restore them.
			foreach (string setting in m_Settings)
				State.Settings[setting] = GetType().GetProperty(setting).GetValue(this, null);
		}

		public bool Validate(Page page)
		{
			return true;
		}

		protected override void RenderContents(HtmlTextWriter writer)
		{
			bool selectable = !String.IsNullOrEmpty(Method) || !String.IsNullOrEmpty(OnDoubleClickRuleId);
			bool change = Allows(CanEdit, OnRowChangeRuleId, EditAccessID), delete = Allows(CanDelete, OnRowDeleteRuleId, DeleteAccessID);
			if (Allows(CanAdd, OnRowAddRuleId, AddAccessID))
				writer.Write("<button type=\"submit\" name=\"" + UniqueID + "$add\" value=\"1\">Add</button>");
			writer.Write("<table class=\"grid\"><tr>" + (selectable || change || delete ? "<th></th>" : ""));
			foreach (GridColumn column in Controls)
				writer.Write("<th>" + HttpUtility.HtmlEncode(column.Caption) + "</th>");
			writer.Write("</tr>");
			GridState state = State;
			foreach (GridState.GridRow row in state.Rows)
			{
				writer.Write(state.SelectedRows.Contains(row) ? "<tr class=\"selected\">" : "<tr>");
				// A row with no key is one just added: it gets no row buttons.
				bool added = row.Key == null;
				if (selectable || change || delete)
					writer.Write("<td>" + (added ? "" : (selectable ? RowButton("", row, "Open") : "") + (change ? RowButton("$change", row, "Change") : "")
						+ (delete ? RowButton("$delete", row, "Delete") : "")) + "</td>");
				foreach (GridColumn column in Controls)
				{
					// A cell missing under CellName falls back to the one under the column's ID.
					string text = HttpUtility.HtmlEncode(Welririx.UI.Web.Controls.Field.Format(row[column.CellName] ?? row[column.ID]));
					// In a grid that adds rows, only added rows get inputs; otherwise every row of
					// an editable column does. Enter submits the form instead of being typed.
					writer.Write("<td>" + (column.Editable && (added || !CanAdd) ? "<input name=\"" + CellName(row, column) + "\" value=\"" + text
						+ "\" onchange=\"this.form.submit()\" onkeydown=\"if (event.keyCode == 13) { this.form.submit(); return false; }\"/>" : text) + "</td>");
				}
				writer.Write("</tr>");
			}
			writer.Write("</table>");
			string message;
			// Cell messages are keyed "<ClientID>!<cell name>".
			foreach (GridColumn column in Controls)
				if (Applet.ValidationMessages.TryGetValue(ClientID + "!" + column.CellName, out message))
					writer.Write("<span class=\"msg\">" + HttpUtility.HtmlEncode(message) + "</span>");
		}

		private string RowButton(string name, GridState.GridRow row, string text)
		{
			return "<button type=\"submit\" name=\"" + UniqueID + name + "\" value=\"" + row.RowID + "\">" + text + "</button>";
		}
	}

	/// <summary>
	/// A from-to range of a bound property for a search; its value is the pair of texts.
	/// </summary>
	public class SearchRange : WebControl, IAppletControl, IBoundControl
	{
		public string Bind { get; set; }
		public string Label { get; set; }

		public string[] Range(Page page)
		{
			// With no range stored yet, both ends are empty.
			return page.Applet.GetControlValue(ClientID) as string[] ?? new string[] { "", "" };
		}

		public void ReadValue(Page page)
		{
			// The range is replaced only when the from field was posted; the to field is expected
			// to be posted with it.
			if (page.Request.Form[UniqueID + "$from"] != null)
				page.Applet.ControlValues[ClientID] = new string[] { page.Request.Form[UniqueID + "$from"].Trim(), page.Request.Form[UniqueID + "$to"].Trim() };
		}

		public bool RaiseRule(Page page)
		{
			return false;
		}

		public void WriteValue(Page page)
		{
		}

		/// <summary>
		/// Both ends must be dates where given.
		/// </summary>
		public bool Validate(Page page)
		{
			// Unparsable text reads as DateTime.MinValue, so text that parses to that very date is
			// rejected as well.
			foreach (string end in Range(page))
				if (end.Length > 0 && Converter.CastToDateTime(end) == NullDefault.DateTimeDefault)
				{
					page.Applet.ValidationMessages[ClientID] = page.Applet.GetLocalString("InvalidValue");
					return false;
				}
			return true;
		}

		protected override void Render(HtmlTextWriter writer)
		{
			string[] range = Range((Page)Page);
			Welririx.UI.Web.Controls.Field.RenderLabel(writer, this, Label);
			writer.Write("<input name=\"" + UniqueID + "$from\" value=\"" + HttpUtility.HtmlAttributeEncode(range[0]) + "\"/> to <input name=\""
				+ UniqueID + "$to\" value=\"" + HttpUtility.HtmlAttributeEncode(range[1]) + "\"/>");
			Welririx.UI.Web.Controls.Field.RenderMessage(writer, (Page)Page, this);
		}
	}
}
