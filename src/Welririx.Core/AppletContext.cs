using System;
using System.Collections;
using Welririx.Core.Security;

namespace Welririx.Core
{
	/// <summary>
	/// What an applet knows of the request it serves: its own instance id, the control that raised
	/// the rule being run, the current user and the values kept for the whole session.
	/// </summary>
	[Serializable]
	public class AppletContext
	{
		public AppletContext(string instanceId, SystemUser currentUser, Hashtable session)
		{
			InstanceId = instanceId;
			CurrentUser = currentUser;
			Session = session;
		}

		public string InstanceId { get; private set; }

		/// <summary>
		/// The decorated name of the control whose rule runs now.
		/// </summary>
		public string SourceID { get; set; }

		public SystemUser CurrentUser { get; private set; }

		public Hashtable Session { get; private set; }
	}
}
