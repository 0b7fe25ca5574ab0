using System;
using System.Data;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;

namespace Welririx.UI.Web.Controls
{
	/// <summary>
	/// What the field controls share: their value in the applet, the bound property, the attributes
	/// set by the applet, the validation message and the label drawn before them.
	/// </summary>
	internal static class Field
	{
		public static string Format(object value)
		{
			if (value is DateTime)
				return Converter.CastToString(value);
			if (value is double)
				return ((double)value).ToString(CultureInfo.InvariantCulture);
			return Converter.CastToString(value);
		}

		/// <summary>
		/// Reads the posted text into the applet and the bound property; false where nothing was posted.
		/// </summary>
		public static bool Read(Page page, Control control, string bind, string posted, out bool changed)
		{
			changed = false;
			if (posted == null)
				return false;
			VisualApplet applet = page.Applet;
			object old;
			applet.ControlValues.TryGetValue(control.ClientID, out old);
			changed = Converter.CastToString(old) != posted;
			applet.ControlValues[control.ClientID] = posted;
			if (!String.IsNullOrEmpty(bind))
			{
				Result result = Binding.SetValue(applet.CompList, bind, posted);
				if (!result.IsSuccess)
					applet.ValidationMessages[control.ClientID] = result.Message;
			}
			return true;
		}

		/// <summary>
		/// The text to show: the bound property's, else the one kept in the applet.
		/// </summary>
		public static string Value(Page page, Control control, string bind)
		{
			return Value(page, control, bind, null);
		}

		/// <summary>
		/// The same; an unbound control without a kept value shows the text given (its markup's, or
		/// the one the applet set on it in this request).
		/// </summary>
		public static string Value(Page page, Control control, string bind, string current)
		{
			VisualApplet applet = page.Applet;
			object value;
			if (!String.IsNullOrEmpty(bind) && !applet.ValidationMessages.ContainsKey(control.ClientID))
				value = Format(Binding.GetValue(applet.CompList, bind));
			else
				value = applet.ControlValues.TryGetValue(control.ClientID, out value) ? value : current;
			string text = Converter.CastToString(value);
			applet.ControlValues[control.ClientID] = text;
			return text;
		}

		public static bool Attribute(Page page, Control control, string name, bool fallback)
		{
			object value = page.Applet.GetControlAttribute(control, name);
			return value == null ? fallback : Converter.StringToBoolean(value);
		}

		public static string Message(Page page, Control control)
		{
			string message;
			if (page.Applet.ValidationMessages.TryGetValue(control.ClientID, out message) || page.Applet.ValidationMessages.TryGetValue(control.ID, out message))
				return message;
			return null;
		}

		/// <summary>
		/// Checks a required value and, where the bind ends in a code, that the code exists.
		/// </summary>
		public static bool Validate(Page page, Control control, string bind, bool required, string text)
		{
			if (!control.Visible)
				return true;
			VisualApplet applet = page.Applet;
			if (Message(page, control) != null)
				return false;
			string key = null;
			if (required && String.IsNullOrEmpty(text == null ? null : text.Trim()))
				key = "Required";
			else if (!IsKnownCode(page, bind))
				key = "InvalidCode";
			if (key == null)
				return true;
			applet.ValidationMessages[control.ClientID] = applet.GetLocalString(key);
			return false;
		}

		/// <summary>
		/// False where a bind ends in a code that is not in its code table, or that no component has
		/// where another component names one by its code (the meter type of a meter).
		/// </summary>
		private static bool IsKnownCode(Page page, string bind)
		{
			CodeValue code = CodeOf(page, bind);
			if (code != null)
				return code.IsValid;
			string path = bind == null || !bind.EndsWith(".Code") ? null : bind.Substring(0, bind.Length - 5);
			BusinessComponent named = path == null || path.IndexOf('.') < 0 ? null : Binding.GetValue(page.Applet.CompList, path) as BusinessComponent;
			return named == null || named.IDProperty != "Code" || Converter.CastToString(Binding.GetValue(page.Applet.CompList, bind)).Length == 0
				|| !named.LoadByID().IsNoDataFound;
		}

		/// <summary>
		/// The code a bind ending in ".Code" names.
		/// </summary>
		public static CodeValue CodeOf(Page page, string bind)
		{
			if (String.IsNullOrEmpty(bind) || !bind.EndsWith(".Code"))
				return null;
			return Binding.GetValue(page.Applet.CompList, bind.Substring(0, bind.Length - 5)) as CodeValue;
		}

		public static void RenderLabel(HtmlTextWriter writer, Control control, string label)
		{
			writer.Write("<div class=\"field\">");
			if (!String.IsNullOrEmpty(label))
				writer.Write("<label for=\"" + control.ClientID + "\">" + HttpUtility.HtmlEncode(label) + "</label>");
		}

		public static void RenderMessage(HtmlTextWriter writer, Page page, Control control)
		{
			string message = page == null ? null : Message(page, control);
			if (message != null)
				writer.Write("<span class=\"msg\">" + HttpUtility.HtmlEncode(message) + "</span>");
			writer.Write("</div>");
		}

		/// <summary>
		/// Runs the control's rule where its value changed.
		/// </summary>
		public static bool RaiseChange(Page page, Control control, bool changed, string method)
		{
			if (!changed || String.IsNullOrEmpty(method))
				return false;
			page.Applet.RunRule(method, control.ClientID, new object[0]);
			return true;
		}

		public static string SubmitOnChange
		{
			get { return "this.form.submit()"; }
		}
	}

	/// <summary>
	/// A text box bound to a property. Where the property is a code, the box offers the codes.
	/// It is written without indentation, which a text area would take into its text.
	/// </summary>
	public class EditBox : TextBox, IAppletControl, IBoundControl
	{
		private bool m_Changed;

		public string Bind { get; set; }
		/// <summary>
		/// The class of the bound component, as the views name it.
		/// </summary>
		public string Moniker { get; set; }
		public string Label { get; set; }
		public bool Required { get; set; }
		/// <summary>
		/// The rule run when the text changes.
		/// </summary>
		public string Method { get; set; }

		private new Page Page
		{
			get { return base.Page as Page; }
		}

		/// <summary>
		/// A text the applet gives the box while its rules run is the text the box keeps, and its bound
		/// property's.
		/// </summary>
		public override string Text
		{
			get { return base.Text; }
			set
			{
				base.Text = value;
				if (Page != null && Page.RunningRules)
					Page.Applet.SetControlValue(ClientID, value ?? NullDefault.StringDefault);
			}
		}

		/// <summary>
		/// So is the box's being enabled.
		/// </summary>
		public override bool Enabled
		{
			get { return base.Enabled; }
			set
			{
				base.Enabled = value;
				if (Page != null && Page.RunningRules)
					Page.Applet.SetControlAttribute(ClientID, "Enabled", value);
			}
		}

		public virtual void ReadValue(Page page)
		{
			Enabled = Field.Attribute(page, this, "Enabled", Enabled);
			ReadOnly = Field.Attribute(page, this, "ReadOnly", ReadOnly);
			Required = Field.Attribute(page, this, "Required", Required);
			if (Enabled && !ReadOnly)
				Field.Read(page, this, Bind, page.Request.Form[UniqueID], out m_Changed);
		}

		public virtual bool RaiseRule(Page page)
		{
			return Field.RaiseChange(page, this, m_Changed, Method);
		}

		public void WriteValue(Page page)
		{
			Text = Field.Value(page, this, Bind, Text);
			Required = Field.Attribute(page, this, "Required", Required);
			Enabled = Field.Attribute(page, this, "Enabled", Enabled);
			ReadOnly = Field.Attribute(page, this, "ReadOnly", ReadOnly);
			Visible = Field.Attribute(page, this, "Visible", Visible);
			if (!String.IsNullOrEmpty(Method))
				Attributes["onchange"] = Field.SubmitOnChange;
		}

		/// <summary>
		/// Validates the text posted; where none is (a rule run as a view shows), the bound property's,
		/// else the text kept.
		/// </summary>
		public bool Validate(Page page)
		{
			object kept;
			string text = page.Request.Form[UniqueID] ?? (!String.IsNullOrEmpty(Bind) ? Field.Format(Binding.GetValue(page.Applet.CompList, Bind))
				: page.Applet.ControlValues.TryGetValue(ClientID, out kept) ? Converter.CastToString(kept) : Text);
			return !Enabled || ReadOnly || Field.Validate(page, this, Bind, Required, text);
		}

		protected override void Render(HtmlTextWriter writer)
		{
			Field.RenderLabel(writer, this, Label + (Required ? " *" : ""));
			CodeValue code = Page == null ? null : Field.CodeOf(Page, Bind);
			if (code != null)
				Attributes["list"] = ClientID + "_codes";
			int indent = writer.Indent;
			writer.Indent = 0;
			base.Render(writer);
			writer.Indent = indent;
			if (code != null)
			{
				writer.Write("<datalist id=\"" + ClientID + "_codes\">");
				foreach (DataRow row in code.Codes().Rows)
					writer.Write("<option value=\"" + HttpUtility.HtmlAttributeEncode(Converter.CastToString(row[0])) + "\">"
						+ HttpUtility.HtmlEncode(Converter.CastToString(row[1])) + "</option>");
				writer.Write("</datalist>");
				if (code.Description.Length > 0)
					writer.Write("<span class=\"desc\">" + HttpUtility.HtmlEncode(code.Description) + "</span>");
			}
			Field.RenderMessage(writer, Page, this);
		}
	}

	/// <summary>
	/// The comments of a record. They are edited as plain text: there is no rich-text editor here.
	/// </summary>
	public class HTMLComments : EditBox
	{
		public HTMLComments()
		{
			TextMode = TextBoxMode.MultiLine;
			Rows = 6;
			Columns = 60;
		}
	}

	/// <summary>
	/// The attachments of a record: the names or addresses of its documents, one a line.
	/// </summary>
	public class AttachmentsCtl : EditBox
	{
		public AttachmentsCtl()
		{
			TextMode = TextBoxMode.MultiLine;
			Rows = 4;
			Columns = 60;
		}
	}

	/// <summary>
	/// A drop down box bound to a property; its items come from the markup or from the applet.
	/// </summary>
	[ParseChildren(true, "Items")]
	public class DropDownBox : WebControl, IAppletControl, IBoundControl
	{
		private readonly ListItemCollection m_Items = new ListItemCollection();
		private bool m_Changed;
		private string m_Value;

		public DropDownBox()
			: base(HtmlTextWriterTag.Select)
		{
		}

		public string Bind { get; set; }
		public string Label { get; set; }
		public bool Required { get; set; }
		public string Method { get; set; }

		[PersistenceMode(PersistenceMode.InnerDefaultProperty)]
		public ListItemCollection Items
		{
			get { return m_Items; }
		}

		public string SelectedValue
		{
			get { return m_Value; }
		}

		public void ReadValue(Page page)
		{
			Field.Read(page, this, Bind, page.Request.Form[UniqueID], out m_Changed);
		}

		public virtual bool RaiseRule(Page page)
		{
			return Field.RaiseChange(page, this, m_Changed, Method);
		}

		/// <summary>
		/// The items are the applet's where it gave some, else those of an enumeration the box is
		/// bound to, else the markup's and those the applet added; they are kept for the next requests.
		/// </summary>
		public void WriteValue(Page page)
		{
			System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> items;
			Type type = String.IsNullOrEmpty(Bind) ? null : Binding.GetPropertyType(page.Applet.CompList, Bind);
			if (page.Applet.ControlItems.TryGetValue(ID, out items))
			{
				m_Items.Clear();
				foreach (System.Collections.Generic.KeyValuePair<string, string> item in items)
					m_Items.Add(new ListItem(item.Value, item.Key));
			}
			else
			{
				if (m_Items.Count == 0 && type != null && type.IsEnum)
				{
					Welririx.Core.Configuration.EnumerationUtil values = ServerApplication.EnumerationsConfig.GetEnumerationUtil(type);
					foreach (Enum value in values)
						m_Items.Add(new ListItem(values.GetDisplayText(value), Converter.CastToString(value)));
				}
				items = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
				foreach (ListItem item in m_Items)
					items.Add(new System.Collections.Generic.KeyValuePair<string, string>(item.Value, item.Text));
				page.Applet.ControlItems[ID] = items;
			}
			m_Value = Field.Value(page, this, Bind);
			Enabled = Field.Attribute(page, this, "Enabled", Enabled);
			Visible = Field.Attribute(page, this, "Visible", Visible);
		}

		public bool Validate(Page page)
		{
			return Field.Validate(page, this, Bind, Required, page.Request.Form[UniqueID] ?? m_Value);
		}

		protected override void AddAttributesToRender(HtmlTextWriter writer)
		{
			writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
			if (!String.IsNullOrEmpty(Method))
				writer.AddAttribute("onchange", Field.SubmitOnChange);
			base.AddAttributesToRender(writer);
		}

		protected override void RenderContents(HtmlTextWriter writer)
		{
			foreach (ListItem item in m_Items)
				writer.Write("<option value=\"" + HttpUtility.HtmlAttributeEncode(item.Value) + "\"" + (item.Value == m_Value ? " selected" : "") + ">"
					+ HttpUtility.HtmlEncode(item.Text) + "</option>");
		}

		public override void RenderBeginTag(HtmlTextWriter writer)
		{
			Field.RenderLabel(writer, this, Label);
			base.RenderBeginTag(writer);
		}

		public override void RenderEndTag(HtmlTextWriter writer)
		{
			base.RenderEndTag(writer);
			Field.RenderMessage(writer, Page as Page, this);
		}
	}

	/// <summary>
	/// A check box bound to a true/false property.
	/// </summary>
	public class CheckBox : System.Web.UI.WebControls.CheckBox, IAppletControl, IBoundControl
	{
		private bool m_Changed;

		public string Bind { get; set; }
		/// <summary>
		/// The class of the bound component, as the views name it.
		/// </summary>
		public string Moniker { get; set; }
		public string Label { get; set; }
		/// <summary>
		/// The rule run when the box is checked or unchecked; CheckedMethod and UncheckedMethod, where
		/// given, run instead when it is checked, unchecked.
		/// </summary>
		public string Method { get; set; }
		public string CheckedMethod { get; set; }
		public string UncheckedMethod { get; set; }

		public void ReadValue(Page page)
		{
			Enabled = Field.Attribute(page, this, "Enabled", Enabled);
			if (page.Request.Form[UniqueID + "$shown"] != null && Enabled)
			{
				Field.Read(page, this, Bind, page.Request.Form[UniqueID] != null ? "True" : "False", out m_Changed);
				page.Applet.ControlValues[ClientID] = page.Request.Form[UniqueID] != null;
			}
		}

		public bool RaiseRule(Page page)
		{
			string rule = page.Request.Form[UniqueID] != null ? CheckedMethod : UncheckedMethod;
			return Field.RaiseChange(page, this, m_Changed, String.IsNullOrEmpty(rule) ? Method : rule);
		}

		public void WriteValue(Page page)
		{
			Checked = Converter.StringToBoolean(Field.Value(page, this, Bind, Checked.ToString()));
			page.Applet.ControlValues[ClientID] = Checked;
			Enabled = Field.Attribute(page, this, "Enabled", Enabled);
			Visible = Field.Attribute(page, this, "Visible", Visible);
			if (!String.IsNullOrEmpty(Method + CheckedMethod + UncheckedMethod))
				InputAttributes["onclick"] = Field.SubmitOnChange;
		}

		public bool Validate(Page page)
		{
			return true;
		}

		protected override void Render(HtmlTextWriter writer)
		{
			Field.RenderLabel(writer, this, Label ?? Text);
			Text = null;
			writer.Write("<input type=\"hidden\" name=\"" + UniqueID + "$shown\" value=\"1\"/>");
			base.Render(writer);
			Field.RenderMessage(writer, Page as Page, this);
		}
	}

	/// <summary>
	/// A button that runs the applet rule its Method names.
	/// </summary>
	public class Button : System.Web.UI.WebControls.Button, IAppletControl
	{
		public Button()
		{
			CausesValidation = false;
		}

		public string Method { get; set; }

		/// <summary>
		/// Takes the attributes the applet set, so that a button it showed or enabled can be used.
		/// </summary>
		public void ReadValue(Page page)
		{
			Enabled = Field.Attribute(page, this, "Enabled", Enabled);
			Visible = Field.Attribute(page, this, "Visible", Visible);
		}

		public bool RaiseRule(Page page)
		{
			if (page.Request.Form[UniqueID] == null || String.IsNullOrEmpty(Method) || !Visible || !Enabled)
				return false;
			page.Applet.RunRule(Method, ClientID, new object[0]);
			return true;
		}

		public void WriteValue(Page page)
		{
			Enabled = Field.Attribute(page, this, "Enabled", Enabled);
			Visible = Field.Attribute(page, this, "Visible", Visible);
		}

		public bool Validate(Page page)
		{
			return true;
		}
	}

	/// <summary>
	/// A menu entry: a button that runs an applet rule.
	/// </summary>
	public class MenuCommand : Button
	{
	}

	/// <summary>
	/// A text the user clicks to run an applet rule ("record a zero reading").
	/// </summary>
	public class TextTemplate : Button
	{
	}

	/// <summary>
	/// A text that shows a bound property or the value the applet sets.
	/// </summary>
	public class Label : System.Web.UI.WebControls.Label, IAppletControl, IBoundControl
	{
		public string Bind { get; set; }

		public void ReadValue(Page page)
		{
		}

		public bool RaiseRule(Page page)
		{
			return false;
		}

		public void WriteValue(Page page)
		{
			if (!String.IsNullOrEmpty(Bind) || page.Applet.ControlValues.ContainsKey(ClientID))
				Text = Field.Value(page, this, Bind, Text);
			Visible = Field.Attribute(page, this, "Visible", Visible);
		}

		public bool Validate(Page page)
		{
			return true;
		}
	}

	/// <summary>
	/// A framed group of fields under a caption.
	/// </summary>
	public class GroupBox : Panel
	{
		public string Text
		{
			get { return GroupingText; }
			set { GroupingText = value; }
		}
	}

	/// <summary>
	/// A framed area of fields under a caption.
	/// </summary>
	public class GroupArea : GroupBox
	{
	}

	/// <summary>
	/// A color, kept as its HTML name ("#ff0000"), chosen in the browser's color picker.
	/// </summary>
	public class ColorSelector : EditBox
	{
		protected override void Render(HtmlTextWriter writer)
		{
			Field.RenderLabel(writer, this, Label);
			writer.Write("<input type=\"color\" name=\"" + UniqueID + "\" id=\"" + ClientID + "\" value=\"" + HttpUtility.HtmlAttributeEncode(Text) + "\""
				+ (Enabled ? "" : " disabled") + "/>");
			Field.RenderMessage(writer, Page as Page, this);
		}
	}

	/// <summary>
	/// An item for a drop down box: text, value and a tool tip.
	/// </summary>
	public class DropDownItem
	{
		public DropDownItem(string text, string value, string toolTip)
		{
			Text = text;
			Value = value;
			ToolTip = toolTip;
		}

		public string Text { get; private set; }
		public string Value { get; private set; }
		public string ToolTip { get; private set; }

		public static implicit operator ListItem(DropDownItem item)
		{
			return new ListItem(item.Text, item.Value);
		}
	}

	/// <summary>
	/// The bar of a view's buttons.
	/// </summary>
	public class NavigationBar : Panel
	{
		public NavigationBar()
		{
			CssClass = "navbar";
		}
	}

	/// <summary>
	/// Stand-in for the layout helper of search views: the plain layout needs none, it draws nothing.
	/// </summary>
	public class SearchGridLayout : Control
	{
	}

	/// <summary>
	/// Stand-in for the map that shows a search grid's assets: there is no map renderer here,
	/// it draws nothing.
	/// </summary>
	public class GridMapCoordinatorControl : Control
	{
	}

	/// <summary>
	/// Gives the control named by TargetControl the bind of this one: a view binds a shared
	/// control (the address) to its own component.
	/// </summary>
	public class UCCBindOverride : Control
	{
		public string TargetControl { get; set; }
		public string Bind { get; set; }

		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			IBoundControl target = NamingContainer.FindControl(TargetControl) as IBoundControl;
			if (target != null)
				target.Bind = Bind;
		}
	}
}
