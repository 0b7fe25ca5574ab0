using System;
using System.Collections.Generic;
using System.Reflection;
using System.Web;
using System.Web.UI;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Security;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;

namespace Welririx.UI.Web
{
	/// <summary>
	/// How a view's controls are validated.
	/// </summary>
	public enum PageValidationMode
	{
		Full,
		Client_Server,
		SmartNavigation
	}

	/// <summary>
	/// What a parent holds of a child applet that shows its view in one of the parent's containers.
	/// </summary>
	public abstract class VisualDelegate
	{
	}

	/// <summary>
	/// An applet: the controller of one or more views. It lives in the session between requests;
	/// the page of the view it shows copies the controls into its components, runs its rules and
	/// shows the components again.
	/// </summary>
	public abstract class VisualApplet : VisualDelegate
	{
		private AppletSession m_Session;
		private Welririx.UI.Web.Controls.Page m_Page;
		private EventDelegate m_ParentHandler;
		private readonly Dictionary<string, object> m_StateValues = new Dictionary<string, object>();
		private readonly HashSet<string> m_LoadedViews = new HashSet<string>();
		private bool m_StateSaved;

		/// <summary>
		/// The values of the controls by decorated name; grids keep their GridState here.
		/// </summary>
		internal readonly Dictionary<string, object> ControlValues = new Dictionary<string, object>();
		/// <summary>
		/// The attributes set on controls (Required, Enabled, Visible, ...), by control name.
		/// </summary>
		internal readonly Dictionary<string, Dictionary<string, object>> ControlAttributes = new Dictionary<string, Dictionary<string, object>>();
		/// <summary>
		/// The items of drop down boxes, by control id.
		/// </summary>
		internal readonly Dictionary<string, List<KeyValuePair<string, string>>> ControlItems = new Dictionary<string, List<KeyValuePair<string, string>>>();
		/// <summary>
		/// The user control each tab page or container shows, by its decorated name.
		/// </summary>
		internal readonly Dictionary<string, string> TabContents = new Dictionary<string, string>();
		/// <summary>
		/// The validation messages of this request, by control name.
		/// </summary>
		internal readonly Dictionary<string, string> ValidationMessages = new Dictionary<string, string>();
		private readonly Dictionary<string, VisualApplet> m_ContainerChildren = new Dictionary<string, VisualApplet>();
		private readonly List<KeyValuePair<EventDelegate, object[]>> m_Answers = new List<KeyValuePair<EventDelegate, object[]>>();

		#region Identity
		public AppletContext VContext { get; private set; }

		public AppletContext Context
		{
			get { return VContext; }
		}

		public SystemUser CurrentUser
		{
			get { return VContext.CurrentUser; }
		}

		public ComponentList CompList { get; private set; }

		/// <summary>
		/// The page that shows this applet's view in the current request (a container child's is its
		/// parent's); null between requests.
		/// </summary>
		public Welririx.UI.Web.Controls.Page Page
		{
			get { return m_Page ?? (ContainerID != null ? ParentApplet.Page : null); }
			internal set { m_Page = value; }
		}

		public VisualApplet ParentApplet { get; private set; }

		public string PagePath
		{
			get { return "~/Sewer"; }
		}

		/// <summary>
		/// The namespace of the applet's class, which its components' monikers share.
		/// </summary>
		protected string _ClassNameSpace
		{
			get { return GetType().Namespace; }
		}

		/// <summary>
		/// The page of the applet's view, where it has one.
		/// </summary>
		protected virtual string PageUrl
		{
			get { return null; }
		}

		public virtual int Width
		{
			get { return 800; }
		}

		public virtual int Height
		{
			get { return 600; }
		}

		/// <summary>
		/// Views open in the one browser window, so an applet never has a window of its own.
		/// </summary>
		public bool IsNewWindow
		{
			get { return false; }
		}

		/// <summary>
		/// Set when the applet has nothing left to save.
		/// </summary>
		public bool IsClean { get; set; }

		/// <summary>
		/// How the view's controls are validated; here the page validates them on the server in every mode.
		/// </summary>
		public PageValidationMode PageValidationMode { get; set; }

		/// <summary>
		/// Set where the whole view is to be shown again; the page always shows it whole.
		/// </summary>
		public bool PerformToWindow { get; set; }

		/// <summary>
		/// The texts shown to the user.
		/// </summary>
		protected Welririx.Core.Language.LocalStrings Strings
		{
			get { return ServerApplication.Strings; }
		}

		public string Title { get; private set; }

		/// <summary>
		/// The decorated name of the parent's container that shows this applet's view; null where the
		/// applet has views of its own.
		/// </summary>
		public string ContainerID { get; private set; }

		internal AppletSession Session
		{
			get { return m_Session; }
		}
		#endregion

		#region Life cycle
		internal void Attach(AppletSession session, AppletContext context, VisualApplet parent, EventDelegate handler)
		{
			m_Session = session;
			VContext = context;
			ParentApplet = parent;
			m_ParentHandler = handler;
			CompList = new ComponentList { User = context.CurrentUser };
		}

		/// <summary>
		/// Makes the applet the child of the parent's container: the view it shows there is part of the
		/// parent's page, so it works on the parent's components.
		/// </summary>
		internal void JoinContainer(string containerID)
		{
			ContainerID = containerID;
			CompList = ParentApplet.CompList;
		}

		internal Result Start()
		{
			return SetDefaultValues();
		}

		/// <summary>
		/// Fills CompList with the components the applet works on.
		/// </summary>
		protected virtual Result SetDefaultValues()
		{
			return Result.Success;
		}

		public virtual Result InitView()
		{
			return Result.Success;
		}

		public virtual Result InitView(object key)
		{
			return InitView();
		}

		/// <summary>
		/// Shows the user control as the applet's view.
		/// </summary>
		public virtual Result InitView(string userControlPath)
		{
			if (ContainerID != null)
				return ParentApplet.SwapView(ContainerID, userControlPath);
			return SetViewPage(UserControlView(userControlPath));
		}

		/// <summary>
		/// The address of the page that shows the user control as a view.
		/// </summary>
		protected static string UserControlView(string userControlPath)
		{
			return AppletSession.UserControlHostUrl + "?ascx=" + HttpUtility.UrlEncode(AppletSession.Normalize(userControlPath));
		}

		/// <summary>
		/// Runs when a view of the applet is first shown.
		/// </summary>
		protected virtual Result InitialLoad()
		{
			return Result.Success;
		}

		/// <summary>
		/// Runs when a user control is loaded into the view (a tab's content); id names the tab.
		/// </summary>
		protected virtual Result InitialLoad(string id)
		{
			return Result.Success;
		}

		internal Result BeginRequest(Welririx.UI.Web.Controls.Page page)
		{
			Page = page;
			ValidationMessages.Clear();
			return m_StateSaved ? RetrieveStateSettings() : Result.Success;
		}

		internal Result RunInitialLoad(string view)
		{
			return m_LoadedViews.Add(view) ? InitialLoad() : Result.Success;
		}

		internal Result RunInitialLoad(string view, string id)
		{
			return InitialLoad(id);
		}

		internal void EndRequest()
		{
			SaveStateSettings(false);
			m_StateSaved = true;
			Page = null;
		}
		#endregion

		#region State
		protected virtual Result RetrieveStateSettings()
		{
			return Result.Success;
		}

		protected virtual void SaveStateSettings(bool final)
		{
		}

		protected virtual void CleanUpStateSettings()
		{
		}

		public void SaveStateValue(string key, object value)
		{
			m_StateValues[key] = value;
		}

		public object GetStateValue(string key)
		{
			object value;
			return m_StateValues.TryGetValue(key, out value) ? value : null;
		}

		public T GetStateValue<T>(string key)
		{
			object value = GetStateValue(key);
			return value is T ? (T)value : default(T);
		}

		public void ClearStateValue(string key)
		{
			m_StateValues.Remove(key);
		}
		#endregion

		#region Containers
		/// <summary>
		/// Shows the user control in the container; it stays there in the next requests. Where the
		/// container is not on the view now, it shows the control when it is next shown.
		/// </summary>
		public Result SwapView(string container, string userControlPath)
		{
			UserControlContainer control = FindControl(container) as UserControlContainer;
			if (control != null)
				return control.LoadContent(userControlPath);
			TabContents[GetDecoratedName(container) ?? container] = AppletSession.Normalize(userControlPath);
			return Result.Success;
		}

		/// <summary>
		/// Puts a new child applet into the container in place of the one it held: the child is made,
		/// its InitView gets the arguments and shows its user control in the container.
		/// </summary>
		public Result ChangeContainerChild(string container, string title, string moniker, EventDelegate handler, bool isModal, params object[] args)
		{
			string key = GetDecoratedName(container) ?? container;
			VisualApplet child;
			if (m_ContainerChildren.TryGetValue(key, out child))
				m_Session.Forget(child);
			try
			{
				m_ContainerChildren[key] = child = m_Session.Create(moniker, this, handler, key);
				return Invoke(child, "InitView", args ?? new object[0]) as Result ?? Result.Success;
			}
			catch (Exception ex)
			{
				OpenErrorBox(ex);
				return new Result(this, Result.CodeRaiseError, ResultSeverity.Error, ex.Message);
			}
		}

		/// <summary>
		/// Opens the search of the components of a class (by moniker); the handler gets the grid's
		/// state, whose selected key is the key field's value ("Employee.EmployeeID").
		/// </summary>
		public Result OpenGenericSearchWindow(EventDelegate handler, bool isModal, bool search, string moniker, string keyField)
		{
			return CallChildApplet("Welririx.Search.GenericSearchApplet", handler, isModal, search, moniker, keyField);
		}

		/// <summary>
		/// The child applet of that moniker that one of the view's containers holds; null where none does.
		/// </summary>
		public VisualDelegate FindChild(string moniker)
		{
			foreach (VisualApplet child in m_ContainerChildren.Values)
				if (child.GetType().FullName == moniker)
					return child;
			return null;
		}

		/// <summary>
		/// The value of a property of a container's child applet.
		/// </summary>
		public object GetDelegateProperty(VisualDelegate child, string property)
		{
			PropertyInfo info = child.GetType().GetProperty(property);
			return info == null ? null : info.GetValue(child, null);
		}

		/// <summary>
		/// Runs a public rule of a container's child applet.
		/// </summary>
		public Result CallChildApplet(VisualDelegate child, string rule)
		{
			return Invoke(child, rule, new object[0]) as Result ?? Result.Success;
		}

		/// <summary>
		/// The container's child applets show the applet's components again.
		/// </summary>
		public Result ToChildApplets()
		{
			Result result = Result.Success;
			foreach (VisualApplet child in m_ContainerChildren.Values)
				result += child.ShowParentValues();
			return result;
		}

		/// <summary>
		/// Validates the child applets that the view's containers hold: each gives the applet's
		/// components what its view took.
		/// </summary>
		public virtual Result ValidateChildApplets()
		{
			Result result = Result.Success;
			foreach (VisualApplet child in m_ContainerChildren.Values)
				result += child.GiveParentValues();
			return result;
		}

		/// <summary>
		/// A container's child: shows the parent's components again.
		/// </summary>
		protected virtual Result ShowParentValues()
		{
			return Result.Success;
		}

		/// <summary>
		/// A container's child: gives the parent's components what its view took.
		/// </summary>
		protected virtual Result GiveParentValues()
		{
			return Result.Success;
		}
		#endregion

		#region Views
		public Result SetViewPage(string url)
		{
			m_Session.Show(this, AppletSession.Normalize(url), false);
			return Result.Success;
		}

		public Result OpenWindow(string url, int width, int height)
		{
			return SetViewPage(url);
		}

		public Result OpenModalWindow(string url, int width, int height)
		{
			m_Session.Show(this, AppletSession.Normalize(url), true);
			return Result.Success;
		}

		public Result OpenModalWindow(string url, int width, int height, string title)
		{
			Title = title;
			return OpenModalWindow(url, width, height);
		}

		public Result SetViewTabTitle(string title)
		{
			Title = title;
			return Result.Success;
		}

		/// <summary>
		/// Closes the applet's top view. Where the applet has a view left, a rule it names in the first
		/// value runs; where it has none, the applet ends and its parent's handler gets the values when
		/// the parent's view shows again (so that it finds the controls of its view).
		/// </summary>
		public Result CloseModalView(params object[] values)
		{
			Result result = Result.Success;
			if (!m_Session.Close(this))
			{
				string rule = values != null && values.Length > 0 ? values[0] as string : null;
				if (rule != null && GetType().GetMethod(rule, Type.EmptyTypes) != null)
					result += RunRule(rule, VContext.SourceID, new object[0]);
				return result;
			}
			CleanUpStateSettings();
			m_Session.Remove(this);
			if (m_ParentHandler != null)
				ParentApplet.m_Answers.Add(new KeyValuePair<EventDelegate, object[]>(m_ParentHandler, values ?? new object[0]));
			return result;
		}

		/// <summary>
		/// Closes the top view as above; the flag (whether the applet did its work) is not handed on:
		/// the parent's handler gets the values after it.
		/// </summary>
		public Result CloseModalView(bool done, params object[] values)
		{
			return CloseModalView(values);
		}

		/// <summary>
		/// Runs the handlers that wait for the children that closed.
		/// </summary>
		internal Result RunAnswers()
		{
			Result result = Result.Success;
			while (m_Answers.Count > 0)
			{
				KeyValuePair<EventDelegate, object[]> answer = m_Answers[0];
				m_Answers.RemoveAt(0);
				try
				{
					result += answer.Key(answer.Value);
				}
				catch (Exception ex)
				{
					OpenErrorBox(ex);
				}
			}
			return result;
		}

		public Result CloseView(params object[] values)
		{
			return CloseModalView(values);
		}

		/// <summary>
		/// Closes the applet's views without answering its parent.
		/// </summary>
		public void ReturnToHomePage()
		{
			m_Session.Remove(this);
		}
		#endregion

		#region Rules and child applets
		/// <summary>
		/// Runs the public method named by a control's markup; a failed result is shown.
		/// </summary>
		internal Result RunRule(string rule, string sourceID, object[] args)
		{
			VContext.SourceID = sourceID;
			Result result;
			try
			{
				result = Invoke(this, rule, args) as Result ?? Result.Success;
			}
			catch (Exception ex)
			{
				OpenErrorBox(ex);
				return new Result(this, Result.CodeRaiseError, ResultSeverity.Error, ex.Message);
			}
			if (!result.IsSuccess && !result.IsNoDataFound)
				OpenMessageBox(result.Message);
			return result;
		}

		/// <summary>
		/// Calls the public method of that name whose parameters take the arguments.
		/// </summary>
		internal static object Invoke(object target, string name, object[] args)
		{
			MethodInfo[] methods = target.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance);
			for (int pass = 0; pass < 2; pass++)
				foreach (MethodInfo method in methods)
				{
					if (method.Name != name)
						continue;
					ParameterInfo[] parameters = method.GetParameters();
					if (parameters.Length == 1 && parameters[0].ParameterType == typeof(object[]) && parameters[0].IsDefined(typeof(ParamArrayAttribute), false))
					{
						if (pass == 1)
							return Call(method, target, new object[] { args });
						continue;
					}
					if (parameters.Length != args.Length)
						continue;
					bool fits = true;
					for (int i = 0; i < args.Length && fits; i++)
						fits = args[i] == null ? !parameters[i].ParameterType.IsValueType
							: pass == 0 ? parameters[i].ParameterType == args[i].GetType() : parameters[i].ParameterType.IsInstanceOfType(args[i]);
					if (fits)
						return Call(method, target, args);
				}
			throw new MissingMethodException(target.GetType().FullName, name);
		}

		private static object Call(MethodInfo method, object target, object[] args)
		{
			try
			{
				return method.Invoke(target, args);
			}
			catch (TargetInvocationException ex)
			{
				throw ex.InnerException;
			}
		}

		/// <summary>
		/// Makes the child applet, gives its InitView the arguments and shows its view; when it closes,
		/// the handler gets its values.
		/// </summary>
		public Result CallChildApplet(string moniker, EventDelegate handler, params object[] args)
		{
			try
			{
				VisualApplet child = m_Session.Create(moniker, this, handler);
				return Invoke(child, "InitView", args ?? new object[0]) as Result ?? Result.Success;
			}
			catch (Exception ex)
			{
				OpenErrorBox(ex);
				return new Result(this, Result.CodeRaiseError, ResultSeverity.Error, ex.Message);
			}
		}
		#endregion

		#region Components
		public object NewComponent(string moniker)
		{
			return ServerApplication.NewComponent(moniker, CurrentUser);
		}

		public object NewComponent(string moniker, SystemUser user)
		{
			return ServerApplication.NewComponent(moniker, user);
		}

		/// <summary>
		/// The component of the class the interface names (ISewerMeter: SewerMeter).
		/// </summary>
		public T NewComponent<T>()
		{
			return (T)NewComponent(typeof(T).Namespace + "." + typeof(T).Name.Substring(1));
		}

		/// <summary>
		/// The value at a bind path ("SewerMeter.UnitType.Code").
		/// </summary>
		public object GetComponentProperty(string bind)
		{
			return Binding.GetValue(CompList, bind);
		}
		#endregion

		#region Controls
		/// <summary>
		/// The control of the current view with that id or decorated name.
		/// </summary>
		public Control FindControl(string name)
		{
			return Page == null ? null : Page.FindByName(name);
		}

		public T FindControl<T>(string name) where T : Control
		{
			return FindControl(name) as T;
		}

		/// <summary>
		/// The decorated name of the control with that id, on the view or kept from an earlier one.
		/// </summary>
		public string GetDecoratedName(string name)
		{
			Control control = FindControl(name);
			if (control != null)
				return control.ClientID;
			return FindKey(ControlValues.Keys, name);
		}

		internal static string FindKey(IEnumerable<string> keys, string name)
		{
			if (name == null)
				return null;
			foreach (string key in keys)
				if (key == name)
					return key;
			foreach (string key in keys)
				if (key.EndsWith("_" + name))
					return key;
			return null;
		}

		/// <summary>
		/// The value kept for a control; where none is kept yet, the value the control shows.
		/// </summary>
		public object GetControlValue(string name)
		{
			string key = FindKey(ControlValues.Keys, name) ?? GetDecoratedName(name);
			object value;
			if (key != null && ControlValues.TryGetValue(key, out value))
				return value;
			Control control = FindControl(name);
			string bind = control is IBoundControl ? ((IBoundControl)control).Bind : null;
			object bound = String.IsNullOrEmpty(bind) ? null : Binding.GetValue(CompList, bind);
			if (control is Welririx.UI.Web.Controls.CheckBox)
				return String.IsNullOrEmpty(bind) ? ((Welririx.UI.Web.Controls.CheckBox)control).Checked : Converter.StringToBoolean(bound);
			if (control is EditBox || control is DropDownBox)
				return !String.IsNullOrEmpty(bind) ? Field.Format(bound) : control is EditBox ? ((EditBox)control).Text : ((DropDownBox)control).SelectedValue;
			return null;
		}

		/// <summary>
		/// The decorated name of the control on the view, or kept from an earlier one, whose name holds the text.
		/// </summary>
		private string FindContaining(string name)
		{
			Control control = FindControl(name);
			if (control != null)
				return control.ClientID;
			foreach (string key in ControlValues.Keys)
				if (key.Contains(name))
					return key;
			return name;
		}

		/// <summary>
		/// The value of the control whose decorated name contains the text.
		/// </summary>
		public object GetControlValueContaining(string text)
		{
			return GetControlValue(FindContaining(text));
		}

		/// <summary>
		/// The same, as a T.
		/// </summary>
		public T GetControlValueContaining<T>(string text)
		{
			object value;
			return Converter.TryConvert(GetControlValueContaining(text), typeof(T), out value) && value != null ? (T)value : default(T);
		}

		public T GetControlValContaining<T>(string text)
		{
			return GetControlValueContaining<T>(text);
		}

		public Result SetControlValueContaining(string text, object value)
		{
			return SetControlValue(FindContaining(text), value);
		}

		/// <summary>
		/// Sets a control's value, and the property it is bound to.
		/// </summary>
		public Result SetControlValue(string name, object value)
		{
			string key = GetDecoratedName(name) ?? name;
			ControlValues[key] = value;
			IBoundControl control = FindControl(key) as IBoundControl;
			if (control != null && !String.IsNullOrEmpty(control.Bind))
				return Binding.SetValue(CompList, control.Bind, value);
			return Result.Success;
		}

		/// <summary>
		/// Sets an attribute (Required, Enabled, Visible, ReadOnly; Checked is a check box's value) of a control.
		/// </summary>
		public Result SetControlAttribute(string name, string attribute, object value)
		{
			if (String.Equals(attribute, "Checked", StringComparison.OrdinalIgnoreCase))
				return SetControlValue(name, Converter.StringToBoolean(value));
			string key = GetDecoratedName(name) ?? name;
			Dictionary<string, object> attributes;
			if (!ControlAttributes.TryGetValue(key, out attributes))
				ControlAttributes[key] = attributes = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			attributes[attribute] = value;
			return Result.Success;
		}

		public Result SetControlAttributeContaining(string text, string attribute, object value)
		{
			return SetControlAttribute(FindContaining(text), attribute, value);
		}

		internal object GetControlAttribute(Control control, string attribute)
		{
			Dictionary<string, object> attributes;
			object value;
			string key = FindKey(ControlAttributes.Keys, control.ClientID) ?? FindKey(ControlAttributes.Keys, control.ID);
			return key != null && ControlAttributes.TryGetValue(key, out attributes) && attributes.TryGetValue(attribute, out value) ? value : null;
		}

		public Result SetValidationMessage(string name, string message)
		{
			ValidationMessages[GetDecoratedName(name) ?? name] = message;
			return Result.Success;
		}

		/// <summary>
		/// Checks the controls of the view: required ones must hold a value, the others a value of
		/// their property's type. Shows a message at each control that fails.
		/// </summary>
		public bool ValidatePageControls()
		{
			return Page == null || Page.ValidateControls();
		}

		/// <summary>
		/// Fills a drop down box with the units of measure of one kind.
		/// </summary>
		public Result LoadUOMDropDownBox(string name, string uomType)
		{
			List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();
			items.Add(new KeyValuePair<string, string>(NullDefault.StringDefault, NullDefault.StringDefault));
			foreach (System.Data.DataRow row in Welririx.Core.Data.Database.Query(
				"SELECT Code, Description FROM CodeTable WHERE CodeType = @p0 ORDER BY Code", "UOM." + uomType).Rows)
				items.Add(new KeyValuePair<string, string>(Converter.CastToString(row[0]), Converter.CastToString(row[1])));
			ControlItems[name] = items;
			return Result.Success;
		}

		/// <summary>
		/// Loads the user control into the tab page of the tab pane, and runs the applet's load for it.
		/// </summary>
		public Result FillTab(string tabPaneName, string tabPageID, string userControlPath)
		{
			Result result = Result.Success;
			TabPane pane = FindControl(tabPaneName) as TabPane;
			TabPage page = pane == null ? FindControl(tabPageID) as TabPage : pane.FindTab(tabPageID);
			if (page != null)
			{
				result += page.LoadContent(userControlPath);
				result += InitialLoad(tabPageID);
			}
			return result;
		}
		#endregion

		#region Messages and strings
		public Result OpenMessageBox(string message)
		{
			m_Session.AddMessage(message);
			return Result.Success;
		}

		public Result OpenMessageBox(string message, CmdShowMessageBox.MessageBoxType type)
		{
			return OpenMessageBox(message);
		}

		public void OpenErrorBox(Exception ex)
		{
			Console.Error.WriteLine(ex);
			m_Session.AddMessage(ex.Message);
		}

		public Result LoadLocalString(ref string text, string key)
		{
			return ServerApplication.Strings.LoadLocalString(ref text, key);
		}

		public Result LoadLocalString(ref string text, string key, string[] args)
		{
			return ServerApplication.Strings.LoadLocalString(ref text, key, args);
		}

		public string GetLocalString(string key)
		{
			return ServerApplication.Strings.GetLocalString(key);
		}

		public string LoadLocalString(string key)
		{
			return GetLocalString(key);
		}
		#endregion
	}
}
