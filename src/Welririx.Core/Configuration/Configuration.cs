using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using Welririx.Core.Data;

namespace Welririx.Core.Configuration
{
	/// <summary>
	/// The values of an enumeration that have a Description (the text shown for them), each once.
	/// </summary>
	public class EnumerationUtil : IEnumerable
	{
		private readonly Type m_Type;

		public EnumerationUtil(Type type)
		{
			m_Type = type;
		}

		public IEnumerator GetEnumerator()
		{
			List<Enum> values = new List<Enum>();
			foreach (FieldInfo field in m_Type.GetFields(BindingFlags.Public | BindingFlags.Static))
				if (Attribute.IsDefined(field, typeof(DescriptionAttribute)))
					values.Add((Enum)field.GetValue(null));
			return values.GetEnumerator();
		}

		/// <summary>
		/// The Description of the value, else its name.
		/// </summary>
		public string GetDisplayText(Enum value)
		{
			foreach (FieldInfo field in m_Type.GetFields(BindingFlags.Public | BindingFlags.Static))
			{
				DescriptionAttribute description = (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
				if (description != null && field.GetValue(null).Equals(value))
					return description.Description;
			}
			return Converter.CastToString(value);
		}
	}

	/// <summary>
	/// How dates and times are written for the user: as the fields show them.
	/// </summary>
	public class SysConfig
	{
		public string FormatToShortDateString(DateTime value)
		{
			return value.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);
		}

		public string FormatToShortTimeString(DateTime value)
		{
			return value.ToString("HH:mm", System.Globalization.CultureInfo.InvariantCulture);
		}
	}

	public class EnumerationsConfig
	{
		public EnumerationUtil GetEnumerationUtil(Type type)
		{
			return new EnumerationUtil(type);
		}
	}

	/// <summary>
	/// A unit of measure: a code of the code table UOM.&lt;kind&gt;.
	/// </summary>
	public class UnitOfMeasure
	{
		public string UnitName { get; set; }
		public string Description { get; set; }
	}

	public class UnitsOfMeasureConfig
	{
		/// <summary>
		/// The units of one kind ("volume"), by name, in code order.
		/// </summary>
		public IDictionary GetUnits(string kind)
		{
			OrderedDictionary units = new OrderedDictionary();
			foreach (DataRow row in Database.Query("SELECT Code, Description FROM CodeTable WHERE CodeType = @p0 ORDER BY Code", "UOM." + kind.ToUpperInvariant()).Rows)
				units[Converter.CastToString(row[0])] = new UnitOfMeasure { UnitName = Converter.CastToString(row[0]), Description = Converter.CastToString(row[1]) };
			return units;
		}
	}

	/// <summary>
	/// The configurations of the application, by name.
	/// </summary>
	public class ConfigContext
	{
		private readonly Dictionary<string, object> m_Configs = new Dictionary<string, object>
		{
			{ "CodeDefAccess", new Welririx.Core.ConfigurationNew.Derived.CodeDefAccess.CodeDefAccessConfig() }
		};

		public object GetConfig(string name)
		{
			object config;
			return m_Configs.TryGetValue(name, out config) ? config : null;
		}
	}
}
