using System;
using System.Collections.Generic;
using Welririx.Core.Business;
using Welririx.Core.Language;
using Welririx.Core.Security;

namespace Welririx.Core
{
	/// <summary>
	/// The application: makes components and applets from their monikers and holds the shared services.
	/// </summary>
	public static class ServerApplication
	{
		private static readonly Dictionary<string, Type> m_Types = new Dictionary<string, Type>();
		private static LocalStrings m_Strings;

		public static LocalStrings Strings
		{
			get { return m_Strings ?? (m_Strings = new LocalStrings()); }
		}

		public static readonly Configuration.EnumerationsConfig EnumerationsConfig = new Configuration.EnumerationsConfig();
		public static readonly Configuration.UnitsOfMeasureConfig UnitsOfMeasureConfig = new Configuration.UnitsOfMeasureConfig();
		public static readonly Configuration.ConfigContext ConfigContext = new Configuration.ConfigContext();
		public static readonly Configuration.SysConfig SysConfig = new Configuration.SysConfig();

		/// <summary>
		/// The class named by a moniker (its full name).
		/// </summary>
		public static Type GetType(string moniker)
		{
			lock (m_Types)
			{
				Type type;
				if (!m_Types.TryGetValue(moniker, out type))
				{
					foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
					{
						type = assembly.GetType(moniker, false);
						if (type != null)
							break;
					}
					if (type == null)
						throw new ArgumentException("No class for the moniker " + moniker);
					m_Types[moniker] = type;
				}
				return type;
			}
		}

		public static object NewComponent(string moniker)
		{
			return NewComponent(moniker, null);
		}

		/// <summary>
		/// The component named by the moniker; the context given is not needed to make it.
		/// </summary>
		public static object NewComponent(string moniker, object context, SystemUser user)
		{
			return NewComponent(moniker, user);
		}

		public static object NewComponent(string moniker, SystemUser user)
		{
			object component = Activator.CreateInstance(GetType(moniker));
			BusinessComponent business = component as BusinessComponent;
			if (business != null)
				business.User = user;
			return component;
		}

		public static DateTime GetDateToday()
		{
			return DateTime.Today;
		}
	}
}
