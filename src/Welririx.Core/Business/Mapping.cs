using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Text;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	/// <summary>
	/// Names the table that holds the properties a component class declares, and its key property.
	/// A class without it keeps its properties in the table of its base class.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = false)]
	public class TableAttribute : Attribute
	{
		public string Name { get; private set; }
		public string Key { get; private set; }

		public TableAttribute(string name, string key)
		{
			Name = name;
			Key = key;
		}
	}

	/// <summary>
	/// Keeps a property out of the table.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class NotMappedAttribute : Attribute
	{
	}

	/// <summary>
	/// How a component class maps onto its tables: one table per class that names one, joined on the key.
	/// A property's column has the property's name. A code holds its code, a component its key, an enum its number.
	/// </summary>
	public sealed class ComponentMap
	{
		/// <summary>
		/// One map per type, made once. The lock is there because For may run on several threads.
		/// </summary>
		private static readonly Dictionary<Type, ComponentMap> m_Maps = new Dictionary<Type, ComponentMap>();

		internal sealed class TableMap
		{
			public string Name;
			public List<PropertyInfo> Columns = new List<PropertyInfo>();
		}

		internal readonly List<TableMap> Tables = new List<TableMap>();
		public PropertyInfo Key { get; private set; }

		public static ComponentMap For(Type type)
		{
			lock (m_Maps)
			{
				ComponentMap map;
				if (!m_Maps.TryGetValue(type, out map))
					m_Maps[type] = map = new ComponentMap(type);
				return map;
			}
		}

		private ComponentMap(Type type)
		{
			List<Type> chain = new List<Type>();
			// Most derived class first while walking up, but inserted at the front, so the chain
			// runs base to derived and stops before BusinessComponent.
			for (Type t = type; t != null && t != typeof(BusinessComponent); t = t.BaseType)
				chain.Insert(0, t);
			foreach (Type t in chain)
			{
				TableAttribute table = (TableAttribute)Attribute.GetCustomAttribute(t, typeof(TableAttribute), false);
				if (table != null)
				{
					Tables.Add(new TableMap { Name = table.Name });
					// The key comes from the first class in the chain that names a table. The keys
					// named further down are not used.
					if (Key == null)
						Key = type.GetProperty(table.Key);
				}
				// Classes above the first table-naming class add no columns.
				if (Tables.Count == 0)
					continue;
				foreach (PropertyInfo property in t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
					if (IsMapped(property) && property.Name != Key.Name)
						Tables[Tables.Count - 1].Columns.Add(property);
			}
		}

		private static bool IsMapped(PropertyInfo property)
		{
			if (!property.CanRead || property.GetIndexParameters().Length > 0 || property.IsDefined(typeof(NotMappedAttribute), true))
				return false;
			Type type = property.PropertyType;
			// Codes and components are changed in place, so they need no setter. Their properties
			// must hold an instance.
			if (type == typeof(CodeValue) || typeof(BusinessComponent).IsAssignableFrom(type))
				return true;
			return property.CanWrite && (type == typeof(string) || type == typeof(int) || type == typeof(double)
				|| type == typeof(bool) || type == typeof(DateTime) || type.IsEnum);
		}

		public bool IsTable
		{
			get { return Tables.Count > 0; }
		}

		public IEnumerable<PropertyInfo> Columns
		{
			get
			{
				foreach (TableMap table in Tables)
					foreach (PropertyInfo property in table.Columns)
						yield return property;
			}
		}

		internal string Alias(PropertyInfo property)
		{
			// The key is always read from the first table.
			if (property.Name == Key.Name)
				return "t0";
			for (int i = 0; i < Tables.Count; i++)
				if (Tables[i].Columns.Contains(property))
					return "t" + i;
			return null;
		}

		internal PropertyInfo Find(string name)
		{
			if (Key.Name == name)
				return Key;
			foreach (PropertyInfo property in Columns)
				if (property.Name == name)
					return property;
			return null;
		}

		/// <summary>
		/// "T0 t0 JOIN T1 t1 ON t1.Key = t0.Key ..."
		/// </summary>
		internal string From
		{
			get
			{
				StringBuilder from = new StringBuilder(Tables[0].Name + " t0");
				for (int i = 1; i < Tables.Count; i++)
					from.AppendFormat(" JOIN {0} t{1} ON t{1}.{2} = t0.{2}", Tables[i].Name, i, Key.Name);
				return from.ToString();
			}
		}

		internal string Select
		{
			get
			{
				// Column 0 is the key, followed by Columns in order. Fill reads the row in this
				// layout.
				StringBuilder select = new StringBuilder("SELECT t0." + Key.Name);
				foreach (PropertyInfo property in Columns)
					select.Append(", " + Alias(property) + "." + property.Name);
				return select.Append(" FROM " + From).ToString();
			}
		}

		#region Values
		/// <summary>
		/// The value a property stores in its column.
		/// </summary>
		internal static object ToColumn(object value)
		{
			if (value is Enum)
				return Convert.ToInt32(value);
			CodeValue code = value as CodeValue;
			if (code != null)
				value = code.Code;
			BusinessComponent component = value as BusinessComponent;
			if (component != null)
				value = component.KeyValue;
			// An empty string, the default date and a component with key 0 become NULL. A plain
			// int 0 stays 0.
			if (value == null || (value is string && ((string)value).Length == 0) || (value is DateTime && (DateTime)value == NullDefault.DateTimeDefault)
				|| (component != null && value is int && (int)value == 0))
				return DBNull.Value;
			return value;
		}

		internal static void FromColumn(PropertyInfo property, object target, object value)
		{
			Type type = property.PropertyType;
			if (type == typeof(CodeValue))
				((CodeValue)property.GetValue(target, null)).Code = Converter.CastToString(value);
			else if (typeof(BusinessComponent).IsAssignableFrom(type))
			{
				BusinessComponent component = (BusinessComponent)property.GetValue(target, null);
				// The referred component is emptied and then reloaded by its key, within the depth
				// kept by LoadReference.
				component.Clear();
				component.KeyValue = value;
				component.LoadReference();
			}
			else if (type == typeof(string)) property.SetValue(target, Converter.CastToString(value), null);
			else if (type == typeof(int)) property.SetValue(target, Converter.CastToInt(value), null);
			else if (type == typeof(double)) property.SetValue(target, Converter.CastToDouble(value), null);
			else if (type == typeof(bool)) property.SetValue(target, Converter.StringToBoolean(value), null);
			else if (type == typeof(DateTime)) property.SetValue(target, Converter.CastToDateTime(value), null);
			else if (type.IsEnum) property.SetValue(target, Enum.ToObject(type, Converter.CastToInt(value)), null);
		}

		internal void Fill(object target, DataRow row)
		{
			Key.SetValue(target, Key.PropertyType == typeof(int) ? (object)Converter.CastToInt(row[0]) : Converter.CastToString(row[0]), null);
			int i = 1;
			foreach (PropertyInfo property in Columns)
				FromColumn(property, target, row[i++]);
		}
		#endregion

		#region Conditions
		/// <summary>
		/// The SQL condition of an operative: its path after the component's name is followed through
		/// the properties; a component on the way becomes "column IN (SELECT key ... WHERE rest)".
		/// </summary>
		internal string Condition(IDOperativeByCommonID operative, List<object> parameters)
		{
			// The path starts with the class name, which is skipped. "Order.Customer.Name" becomes
			// "t0.Customer IN (SELECT t0.<key> FROM <customer tables> WHERE t0.Name = @p0)", where
			// t0 is Customer's table in the inner select.
			string[] path = operative.CommonID.Split('.');
			return Condition(path, 1, operative.Operator, operative.Value, parameters);
		}

		private string Condition(string[] path, int index, ComparisonOperator comparison, object value, List<object> parameters)
		{
			PropertyInfo property = Find(path[index]);
			if (property == null)
				throw new ArgumentException("No column for " + String.Join(".", path));
			string column = Alias(property) + "." + property.Name;
			if (index + 1 < path.Length && typeof(BusinessComponent).IsAssignableFrom(property.PropertyType))
			{
				ComponentMap sub = For(property.PropertyType);
				// A path that ends at the referred component's key compares the column directly,
				// without a subquery.
				if (!(index + 2 == path.Length && path[index + 1] == sub.Key.Name))
					return column + " IN (SELECT t0." + sub.Key.Name + " FROM " + sub.From + " WHERE "
						+ sub.Condition(path, index + 1, comparison, value, parameters) + ")";
			}
			// A component column is compared as its key's type. Text such as "5" is converted to 5
			// for an int, but a Contains keeps its text.
			Type type = typeof(BusinessComponent).IsAssignableFrom(property.PropertyType) ? For(property.PropertyType).Key.PropertyType : property.PropertyType;
			object converted;
			if (value is string && type != typeof(string) && comparison != ComparisonOperator.Contains && Converter.TryConvert(value, type, out converted))
				value = converted;
			return Compare(column, comparison, value, parameters);
		}

		internal static string Compare(string column, ComparisonOperator comparison, object value, List<object> parameters)
		{
			value = ToColumn(value);
			// NULL values are not added as parameters, so they use up no parameter number.
			if (comparison == ComparisonOperator.IsNull || (value == DBNull.Value && comparison == ComparisonOperator.EqualTo))
				return column + " IS NULL";
			if (value == DBNull.Value && comparison == ComparisonOperator.NotEqualTo)
				return column + " IS NOT NULL";
			// The parameter number is the position in the list shared by every condition of the
			// query. Contains wraps the value as "%value%".
			parameters.Add(comparison == ComparisonOperator.Contains ? "%" + value + "%" : value);
			string parameter = "@p" + (parameters.Count - 1);
			switch (comparison)
			{
				case ComparisonOperator.NotEqualTo: return column + " <> " + parameter;
				case ComparisonOperator.GreaterThan: return column + " > " + parameter;
				case ComparisonOperator.GreaterThanOrEqualTo: return column + " >= " + parameter;
				case ComparisonOperator.LessThan: return column + " < " + parameter;
				case ComparisonOperator.LessOrEqualTo: return column + " <= " + parameter;
				case ComparisonOperator.Contains: return "CAST(" + column + " AS text) ILIKE " + parameter;
				default: return column + " = " + parameter;
			}
		}

		/// <summary>
		/// Loads the rows that meet the operatives, in key order.
		/// </summary>
		internal DataTable Query(DBOperativeCollection operatives, string extraCondition, List<object> parameters)
		{
			return Query(operatives, extraCondition, parameters, null);
		}

		/// <summary>
		/// The same in the order of a column ("Name" or "Name DESC") before the key's (in the same direction).
		/// </summary>
		internal DataTable Query(DBOperativeCollection operatives, string extraCondition, List<object> parameters, string orderBy)
		{
			List<string> conditions = new List<string>();
			string where = operatives == null ? "" : Where(operatives, Concatinator.And, parameters);
			if (where.Length > 0)
				conditions.Add(where);
			if (!String.IsNullOrEmpty(extraCondition))
				conditions.Add(extraCondition);
			// With "Name DESC" this gives "ORDER BY t1.Name DESC, t0.<key> DESC". The key breaks
			// ties in the same direction.
			string order = orderBy == null ? "" : Alias(Find(orderBy.Split(' ')[0])) + "." + orderBy + ", ";
			string sql = Select + (conditions.Count > 0 ? " WHERE " + String.Join(" AND ", conditions.ToArray()) : "") + " ORDER BY " + order + "t0." + Key.Name
				+ (orderBy != null && orderBy.EndsWith(" DESC") ? " DESC" : "");
			return Database.Query(sql, parameters.ToArray());
		}

		/// <summary>
		/// The operatives joined left to right; a nest is joined to what goes before by its outer
		/// concatenator and holds its own operatives joined by its inner one.
		/// </summary>
		private string Where(DBOperativeCollection operatives, Concatinator join, List<object> parameters)
		{
			string where = "";
			foreach (IDOperativeByCommonID operative in operatives)
			{
				IDOpNestCollection nest = operative as IDOpNestCollection;
				string condition = nest != null ? Where(nest.Operatives, nest.Inner, parameters)
					: operative.CommonID.IndexOf('.') > 0 ? Condition(operative, parameters) : "";
				if (condition.Length == 0)
					continue;
				if (nest != null)
					condition = "(" + condition + ")";
				if (where.Length == 0)
					where = condition;
				else if ((nest != null ? nest.Outer : join) == Concatinator.Or)
					where = "(" + where + " OR " + condition + ")";
				else
					where += " AND " + condition;
			}
			return where;
		}

		/// <summary>
		/// The operatives "Class.Property = value" for the properties of the example that are set.
		/// </summary>
		internal DBOperativeCollection Example(object example, IEnumerable<PropertyInfo> properties, string prefix)
		{
			DBOperativeCollection operatives = new DBOperativeCollection();
			foreach (PropertyInfo property in properties)
			{
				object value = ToColumn(property.GetValue(example, null));
				// Zero, false and NULL are taken as not set, so an example cannot search for them.
				if (value == DBNull.Value || (value is int && (int)value == 0) || (value is double && (double)value == 0) || (value is bool && !(bool)value))
					continue;
				if (Find(property.Name) != null)
					operatives.Add(new IDOperativeByCommonID(null, prefix + "." + property.Name, value));
			}
			return operatives;
		}

		/// <summary>
		/// The operatives of a search by example: text properties (and the IDs of referred components)
		/// match where they contain the text set, codes where they equal the code set.
		/// </summary>
		public DBOperativeCollection SearchExample(object search, string prefix)
		{
			DBOperativeCollection operatives = new DBOperativeCollection();
			foreach (PropertyInfo property in Columns)
			{
				object value = property.GetValue(search, null);
				string path = prefix + "." + property.Name;
				BusinessComponent reference = value as BusinessComponent;
				if (reference != null)
				{
					// A reference is searched through its ID property, which the condition then
					// follows into the referred component's tables.
					path += "." + reference.IDProperty;
					value = reference.GetType().GetProperty(reference.IDProperty).GetValue(reference, null);
				}
				if (value is string && ((string)value).Trim().Length > 0)
					operatives.Add(new IDOperativeByCommonID(null, path, ComparisonOperator.Contains, ((string)value).Trim()));
				else if (value is CodeValue && ((CodeValue)value).Code.Length > 0)
					operatives.Add(new IDOperativeByCommonID(null, path, value));
			}
			return operatives;
		}
		#endregion
	}
}
