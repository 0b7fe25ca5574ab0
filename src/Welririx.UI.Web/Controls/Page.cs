using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using Welririx.Core;
using Welririx.UI.Web;

namespace Welririx.UI.Web.Controls
{
	/// <summary>
	/// A control that the page keeps in step with the applet: it reads the posted value into the
	/// applet, raises its rule when the user used it, and shows the applet's value again.
	/// </summary>
	public interface IAppletControl
	{
		void ReadValue(Page page);
		bool RaiseRule(Page page);
		void WriteValue(Page page);
		bool Validate(Page page);
	}

	/// <summary>
	/// A control whose value is the property its Bind names.
	/// </summary>
	public interface IBoundControl
	{
		string Bind { get; set; }
	}

	/// <summary>
	/// The page of an applet's view. The query value "aid" names the applet; "ascx" a user control
	/// the page shows as the view. A post copies the controls into the applet's components, runs the
	/// rule of the control used (a button, tab or grid row before a field changed), applies the
	/// queued commands and shows the components again.
	/// </summary>
	public class Page : System.Web.UI.Page
	{
		private readonly List<Command> m_Commands = new List<Command>();
		private AppletSession m_Session;
		private bool m_Redirected;

		public VisualApplet Applet { get; private set; }

		/// <summary>
		/// The heading the page gives itself; the applet's title follows it.
		/// </summary>
		public string HeaderTitle { get; set; }

		/// <summary>
		/// The application-relative address of the view shown (the user control's, where it is one).
		/// </summary>
		public string ViewUrl
		{
			get { return Request.QueryString["ascx"] ?? AppRelativeVirtualPath; }
		}

		/// <summary>
		/// The file name of the view shown ("SewerMeterAdd.aspx").
		/// </summary>
		public string ViewPage
		{
			get { return VirtualPathUtility.GetFileName(ViewUrl); }
		}

		/// <summary>
		/// Set while the applet's rules and loads run: a text they give a field is the text it shows.
		/// </summary>
		internal bool RunningRules { get; private set; }

		public Result AddCommand(Command command)
		{
			m_Commands.Add(command);
			return Result.Success;
		}

		#region Life cycle
		protected override void OnPreInit(EventArgs e)
		{
			m_Session = AppletSession.Current;
			m_Session.ViewsChanged = false;
			Applet = m_Session.Find(Request.QueryString["aid"]);
			if (Applet == null)
			{
				m_Redirected = true;
				Response.Redirect(ResolveUrl(AppletSession.HomeUrl), false);
				Context.ApplicationInstance.CompleteRequest();
				return;
			}
			EnableViewState = false;
			Report(Applet.BeginRequest(this));
			base.OnPreInit(e);
		}

		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			string userControl = Request.QueryString["ascx"];
			if (Applet != null && userControl != null && Form != null)
			{
				Control view = LoadControl(userControl);
				view.ID = "_ctl0";
				Form.Controls.Add(view);
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			if (m_Redirected)
				return;
			if (Request.HttpMethod == "POST")
			{
				List<IAppletControl> controls = AppletControls();
				foreach (IAppletControl control in controls)
					control.ReadValue(this);
				RunningRules = true;
				foreach (IAppletControl control in controls.OrderBy(c => c is EditBox || c is DropDownBox || c is CheckBox ? 1 : 0))
					if (control.RaiseRule(this))
						break;
			}
			else
			{
				RunningRules = true;
				Report(Applet.RunInitialLoad(ViewUrl));
				Report(Applet.RunAnswers());
			}
			RunningRules = false;
		}

		protected override void OnPreRender(EventArgs e)
		{
			if (!m_Redirected && m_Session.ViewsChanged)
			{
				m_Redirected = true;
				Applet.EndRequest();
				Response.Redirect(ResolveUrl(AppletSession.UrlOf(m_Session.Top)), false);
				Context.ApplicationInstance.CompleteRequest();
			}
			if (m_Redirected)
				return;
			foreach (Command command in m_Commands)
				command.Apply(this);
			foreach (IAppletControl control in AppletControls())
				control.WriteValue(this);
			if (Form != null)
				Form.Controls.AddAt(0, new LiteralControl(Heading()));
			base.OnPreRender(e);
		}

		protected override void Render(HtmlTextWriter writer)
		{
			if (!m_Redirected)
				base.Render(writer);
		}

		protected override void OnUnload(EventArgs e)
		{
			if (Applet != null && Applet.Page == this)
				Applet.EndRequest();
			base.OnUnload(e);
		}
		#endregion

		/// <summary>
		/// The view's title and the messages that wait to be shown.
		/// </summary>
		private string Heading()
		{
			StringBuilder html = new StringBuilder("<p class=\"nav\"><a href=\"" + ResolveUrl(AppletSession.HomeUrl) + "\">Home</a></p>");
			if (!String.IsNullOrEmpty(HeaderTitle))
				html.Append("<h2>" + HttpUtility.HtmlEncode(HeaderTitle) + "</h2>");
			if (!String.IsNullOrEmpty(Applet.Title))
				html.Append("<h2>" + HttpUtility.HtmlEncode(Applet.Title) + "</h2>");
			foreach (string message in m_Session.TakeMessages())
				html.Append("<div class=\"messagebox\">" + HttpUtility.HtmlEncode(message).Replace("\n", "<br/>") + "</div>");
			return html.ToString();
		}

		private void Report(Result result)
		{
			if (result != null && !result.IsSuccess && !result.IsNoDataFound)
				m_Session.AddMessage(result.Message);
		}

		#region Controls
		internal List<IAppletControl> AppletControls()
		{
			List<IAppletControl> controls = new List<IAppletControl>();
			Collect(this, controls);
			return controls;
		}

		private static void Collect(Control parent, List<IAppletControl> controls)
		{
			foreach (Control control in parent.Controls)
			{
				IAppletControl appletControl = control as IAppletControl;
				if (appletControl != null)
					controls.Add(appletControl);
				Collect(control, controls);
			}
		}

		/// <summary>
		/// The control whose id or decorated name is the name given.
		/// </summary>
		public Control FindByName(string name)
		{
			if (String.IsNullOrEmpty(name))
				return null;
			return Find(this, name, false) ?? Find(this, name, true);
		}

		private static Control Find(Control parent, string name, bool suffix)
		{
			foreach (Control control in parent.Controls)
			{
				if (control.ID != null && (control.ID == name || control.ClientID == name || (suffix && control.ClientID.EndsWith("_" + name))))
					return control;
				Control found = Find(control, name, suffix);
				if (found != null)
					return found;
			}
			return null;
		}

		/// <summary>
		/// Validates every control of the view; false where one holds a wrong value.
		/// </summary>
		internal bool ValidateControls()
		{
			bool valid = true;
			foreach (IAppletControl control in AppletControls())
				valid &= control.Validate(this);
			return valid;
		}
		#endregion
	}

	/// <summary>
	/// The page of an info viewer.
	/// </summary>
	public class InfoViewerPage : Page
	{
	}
}
