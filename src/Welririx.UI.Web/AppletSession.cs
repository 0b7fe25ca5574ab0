using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using Welririx.Core;
using Welririx.Core.Security;
using Welririx.UI.Web.Events;

namespace Welririx.UI.Web
{
	/// <summary>
	/// One view on the stack of the browser window: an applet and the page or user control it shows.
	/// </summary>
	public class ViewEntry
	{
		public VisualApplet Applet;
		public string Url;
		public bool Modal;
	}

	/// <summary>
	/// The applets of one ASP.NET session and the stack of views the browser window shows:
	/// the top view is the one shown, closing it shows the one below, an empty stack the home page.
	/// </summary>
	public class AppletSession
	{
		public const string HomeUrl = "~/Default.aspx";
		public const string UserControlHostUrl = "~/AppletView.aspx";

		private readonly Dictionary<string, VisualApplet> m_Applets = new Dictionary<string, VisualApplet>();
		private readonly List<ViewEntry> m_Views = new List<ViewEntry>();
		private readonly List<string> m_Messages = new List<string>();
		private readonly Hashtable m_Values = new Hashtable();
		private int m_NextId;

		public AppletSession(SystemUser user)
		{
			User = user;
		}

		/// <summary>
		/// The applet session of the current ASP.NET session.
		/// </summary>
		public static AppletSession Current
		{
			get
			{
				HttpContext context = HttpContext.Current;
				AppletSession session = (AppletSession)context.Session["Welririx.AppletSession"];
				if (session == null)
					context.Session["Welririx.AppletSession"] = session = new AppletSession(SystemUser.Configured);
				return session;
			}
		}

		public SystemUser User { get; private set; }

		/// <summary>
		/// Set when the stack of views changed while a request ran.
		/// </summary>
		public bool ViewsChanged { get; set; }

		public IList<ViewEntry> Views
		{
			get { return m_Views; }
		}

		public ViewEntry Top
		{
			get { return m_Views.Count > 0 ? m_Views[m_Views.Count - 1] : null; }
		}

		public VisualApplet Find(string instanceId)
		{
			VisualApplet applet;
			return instanceId != null && m_Applets.TryGetValue(instanceId, out applet) ? applet : null;
		}

		#region Applets
		/// <summary>
		/// Makes the applet named by the moniker and sets its default values.
		/// </summary>
		public VisualApplet Create(string moniker, VisualApplet parent, EventDelegate handler)
		{
			return Create(moniker, parent, handler, null);
		}

		/// <summary>
		/// Makes the applet; where a container of the parent is named, the applet shows its view there.
		/// </summary>
		internal VisualApplet Create(string moniker, VisualApplet parent, EventDelegate handler, string container)
		{
			Type type = ServerApplication.GetType(moniker);
			if (!typeof(VisualApplet).IsAssignableFrom(type))
				throw new ArgumentException(moniker + " is not an applet.");
			VisualApplet applet = (VisualApplet)Activator.CreateInstance(type);
			string id = "a" + (++m_NextId);
			applet.Attach(this, new AppletContext(id, User, m_Values), parent, handler);
			if (container != null)
				applet.JoinContainer(container);
			m_Applets[id] = applet;
			Result result = applet.Start();
			if (!result.IsSuccess)
				AddMessage(result.Message);
			return applet;
		}

		/// <summary>
		/// Starts a top-level applet from the home page: the views of the window are closed first.
		/// </summary>
		public VisualApplet Launch(string moniker)
		{
			return Launch(moniker, null);
		}

		/// <summary>
		/// Starts the applet with InitView(key) where a key is given.
		/// </summary>
		public VisualApplet Launch(string moniker, string key)
		{
			m_Views.Clear();
			m_Applets.Clear();
			VisualApplet applet = Create(moniker, null, null);
			Result result = key == null ? applet.InitView() : applet.InitView((object)key);
			if (!result.IsSuccess)
				AddMessage(result.Message);
			return applet;
		}

		/// <summary>
		/// Drops an applet that has no views (a container's child that another one replaced).
		/// </summary>
		internal void Forget(VisualApplet applet)
		{
			m_Applets.Remove(applet.VContext.InstanceId);
		}

		internal void Remove(VisualApplet applet)
		{
			m_Views.RemoveAll(v => v.Applet == applet);
			m_Applets.Remove(applet.VContext.InstanceId);
			ViewsChanged = true;
		}
		#endregion

		#region Views
		internal void Show(VisualApplet applet, string url, bool modal)
		{
			ViewEntry top = Top;
			if (!modal && top != null && top.Applet == applet && !top.Modal)
				top.Url = url;
			else
				m_Views.Add(new ViewEntry { Applet = applet, Url = url, Modal = modal });
			ViewsChanged = true;
		}

		/// <summary>
		/// Takes the applet's top view off the stack; true where the applet has no view left.
		/// </summary>
		internal bool Close(VisualApplet applet)
		{
			int index = m_Views.FindLastIndex(v => v.Applet == applet);
			if (index >= 0)
				m_Views.RemoveAt(index);
			ViewsChanged = true;
			return !m_Views.Exists(v => v.Applet == applet);
		}

		/// <summary>
		/// The address of a view: the applet's instance id goes with it.
		/// </summary>
		public static string UrlOf(ViewEntry entry)
		{
			if (entry == null)
				return HomeUrl;
			return entry.Url + (entry.Url.IndexOf('?') >= 0 ? "&" : "?") + "aid=" + entry.Applet.VContext.InstanceId;
		}

		/// <summary>
		/// "~/Sewer/../AssetManagementApplet/X.aspx" becomes "~/AssetManagementApplet/X.aspx".
		/// </summary>
		public static string Normalize(string url)
		{
			List<string> parts = new List<string>();
			foreach (string part in url.Split('/'))
			{
				if (part == ".." && parts.Count > 1)
					parts.RemoveAt(parts.Count - 1);
				else if (part != ".")
					parts.Add(part);
			}
			return String.Join("/", parts.ToArray());
		}
		#endregion

		#region Messages
		/// <summary>
		/// A message the next page shown opens in a message box.
		/// </summary>
		public void AddMessage(string message)
		{
			if (!String.IsNullOrEmpty(message))
				m_Messages.Add(message);
		}

		public string[] TakeMessages()
		{
			string[] messages = m_Messages.ToArray();
			m_Messages.Clear();
			return messages;
		}
		#endregion
	}
}
