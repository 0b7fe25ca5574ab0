/*
 * Queued view changes: each command keeps the name of a control, and when the page calls Apply it
 * hands the change to the page or its applet. Most of them pass the change straight to the
 * applet's SetControlValue, SetControlAttribute, SetValidationMessage or OpenMessageBox. The
 * focus, tab and navigation-bar commands look the control up first. Where that control, or the
 * named tab or button, is missing, they do nothing.
 */
using System;
using System.Web.UI;

namespace Welririx.UI.Web.Controls
{
	/// <summary>
	/// A change to the view's controls that an applet queues with Page.AddCommand; the page applies
	/// it before it shows the controls.
	/// </summary>
	public abstract class Command
	{
		/// <summary>
		/// The name may be null, as the message box command passes, since it changes no control.
		/// </summary>
		protected Command(string control)
		{
			Control = control;
		}

		/// <summary>
		/// The id or decorated name of the control changed.
		/// </summary>
		public string Control { get; private set; }

		internal abstract void Apply(Page page);
	}

	public class CmdSetFocus : Command
	{
		public CmdSetFocus(string control)
			: base(control)
		{
		}

		internal override void Apply(Page page)
		{
			// An unknown name leaves the focus where it was.
			Control control = page.FindByName(Control);
			if (control != null)
				page.SetFocus(control);
		}
	}

	public class CmdSetControlValue : Command
	{
		private readonly object m_Value;

		public CmdSetControlValue(string control, object value)
			: base(control)
		{
			m_Value = value;
		}

		internal override void Apply(Page page)
		{
			page.Applet.SetControlValue(Control, m_Value);
		}
	}

	public class CmdSetControlAttribute : Command
	{
		private readonly string m_Attribute;
		private readonly object m_Value;

		public CmdSetControlAttribute(string control, string attribute, object value)
			: base(control)
		{
			m_Attribute = attribute;
			m_Value = value;
		}

		internal override void Apply(Page page)
		{
			page.Applet.SetControlAttribute(Control, m_Attribute, m_Value);
		}
	}

	public class CmdSetValidationMsg : Command
	{
		private readonly string m_Message;

		public CmdSetValidationMsg(string control, string message)
			: base(control)
		{
			m_Message = message;
		}

		internal override void Apply(Page page)
		{
			page.Applet.SetValidationMessage(Control, m_Message);
		}
	}

	public class CmdSetCurrentTab : Command
	{
		private readonly string m_Tab;

		public CmdSetCurrentTab(string tabPane, string tab)
			: base(tabPane)
		{
			m_Tab = tab;
		}

		internal override void Apply(Page page)
		{
			// The tab goes into the pane's entry in the applet's control values, not onto the pane
			// itself; TabPane.WriteValue later takes it from there as the current tab.
			TabPane pane = page.FindByName(Control) as TabPane;
			if (pane != null && pane.FindTab(m_Tab) != null)
				page.Applet.ControlValues[pane.ClientID] = m_Tab;
		}
	}

	/// <summary>
	/// Sets whether a button of a navigation bar is disabled.
	/// </summary>
	public class CmdSetInternalButtonDisabled : Command
	{
		private readonly string m_Button;
		private readonly bool m_Disabled;

		public CmdSetInternalButtonDisabled(string navigationBar, string button, bool disabled)
			: base(navigationBar)
		{
			m_Button = button;
			m_Disabled = disabled;
		}

		internal override void Apply(Page page)
		{
			Control bar = page.FindByName(Control);
			// The button is found inside the bar by its own id. Enabled takes the negated flag, so
			// disabled true sets Enabled false.
			Control button = bar == null ? null : bar.FindControl(m_Button);
			if (button != null)
				page.Applet.SetControlAttribute(button.ClientID, "Enabled", !m_Disabled);
		}
	}

	/// <summary>
	/// Shows a message in a message box.
	/// </summary>
	public class CmdShowMessageBox : Command
	{
		public enum MessageBoxType
		{
			Normal,
			Ok,
			OK = Ok
		}

		private readonly string m_Message;

		public CmdShowMessageBox(string message, MessageBoxType type)
			: base(null)
		{
			m_Message = message;
		}

		internal override void Apply(Page page)
		{
			page.Applet.OpenMessageBox(m_Message);
		}
	}
}
