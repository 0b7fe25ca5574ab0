using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Text;
using Welririx.Core.Data;
using Welririx.Core.Security;

namespace Welririx.Core.Business
{
	/// <summary>
	/// What every business component offers its applets.
	/// </summary>
	public interface IComponent
	{
		SystemUser User { get; set; }
		bool AutoLoad { get; set; }
		bool ProcessCollectionsRecursively { get; set; }
		bool IsLoaded { get; }
		Result Load();
		Result Load(DBOperativeCollection connectors, DBOperativeCollection operatives);
		Result LoadByKey();
		Result LoadByID();
		Result Save();
		Result Delete();
		void Clear();
	}

	/// <summary>
	/// A code: holds the code and reads its description from the code table.
	/// </summary>
	[Serializable]
	public class CodeValue
	{
		private string m_Code = NullDefault.StringDefault;
		private string m_Description;

		public CodeValue(string codeType)
		{
			CodeType = codeType;
		}

		public string CodeType { get; private set; }

		public string Code
		{
			get { return m_Code; }
			set
			{
				m_Code = value == null ? NullDefault.StringDefault : value.Trim();
				m_Description = null;
			}
		}

		public string Description
		{
			get
			{
				if (m_Description == null)
					m_Description = m_Code.Length == 0 ? NullDefault.StringDefault : Converter.CastToString(
						Database.Scalar("SELECT Description FROM CodeTable WHERE CodeType = @p0 AND Code = @p1", CodeType, m_Code));
				return m_Description;
			}
		}

		/// <summary>
		/// True where the code is empty or stands in the code table.
		/// </summary>
		public bool IsValid
		{
			get { return m_Code.Length == 0 || Description.Length > 0; }
		}

		/// <summary>
		/// The codes of this code type with their descriptions.
		/// </summary>
		public DataTable Codes()
		{
			return Database.Query("SELECT Code, Description FROM CodeTable WHERE CodeType = @p0 ORDER BY Code", CodeType);
		}

		public override string ToString()
		{
			return m_Code;
		}
	}

	/// <summary>
	/// A business component: its properties are columns of its tables (see <see cref="ComponentMap"/>).
	/// </summary>
	[Serializable]
	public abstract class BusinessComponent : IComponent
	{
		[ThreadStatic]
		private static int m_ReferenceDepth;

		protected BusinessComponent()
		{
			AutoLoad = true;
		}

		#region Properties
		[NotMapped]
		public SystemUser User { get; set; }
		[NotMapped]
		public bool AutoLoad { get; set; }
		[NotMapped]
		public bool ProcessCollectionsRecursively { get; set; }
		[NotMapped]
		public bool IsLoaded { get; protected set; }

		protected ComponentMap Map
		{
			get { return ComponentMap.For(GetType()); }
		}

		/// <summary>
		/// The value of the key property.
		/// </summary>
		[NotMapped]
		public object KeyValue
		{
			get { return Map.Key.GetValue(this, null); }
			set { Map.Key.SetValue(this, Map.Key.PropertyType == typeof(int) ? (object)Converter.CastToInt(value) : Converter.CastToString(value), null); }
		}

		public bool HasKey
		{
			get
			{
				object key = KeyValue;
				return key is int ? (int)key != 0 : !String.IsNullOrEmpty((string)key);
			}
		}

		/// <summary>
		/// The name of the property that LoadByID looks for.
		/// </summary>
		public virtual string IDProperty
		{
			get { return "ID"; }
		}

		/// <summary>
		/// A component this one refers to, made when first asked for.
		/// </summary>
		protected T Ref<T>(ref T field) where T : BusinessComponent, new()
		{
			if (field == null)
				field = new T { User = User };
			return field;
		}
		#endregion

		#region Load
		/// <summary>
		/// Loads the first row that meets the operatives; NoDataFound where there is none.
		/// </summary>
		public virtual Result Load(DBOperativeCollection connectors, DBOperativeCollection operatives)
		{
			return LoadFirst(operatives, null, new List<object>());
		}

		protected Result LoadFirst(DBOperativeCollection operatives, string condition, List<object> parameters)
		{
			DataTable table = Map.Query(operatives, condition, parameters);
			if (table.Rows.Count == 0)
				return Result.NoDataFound;
			Map.Fill(this, table.Rows[0]);
			IsLoaded = true;
			return Result.Success;
		}

		/// <summary>
		/// Loads the first row whose columns hold the values set on this component.
		/// </summary>
		public virtual Result Load()
		{
			DBOperativeCollection operatives = Map.Example(this, Map.Columns, GetType().Name);
			if (HasKey)
				operatives.Add(new IDOperativeByCommonID(null, GetType().Name + "." + Map.Key.Name, KeyValue));
			return Load(null, operatives);
		}

		public virtual Result LoadByKey()
		{
			DBOperativeCollection operatives = new DBOperativeCollection();
			operatives.Add(new IDOperativeByCommonID(null, GetType().Name + "." + Map.Key.Name, KeyValue));
			return Load(null, operatives);
		}

		public virtual Result LoadByID()
		{
			PropertyInfo id = GetType().GetProperty(IDProperty);
			DBOperativeCollection operatives = new DBOperativeCollection();
			operatives.Add(new IDOperativeByCommonID(null, GetType().Name + "." + IDProperty, id.GetValue(this, null)));
			return Load(null, operatives);
		}

		/// <summary>
		/// Loads a component that another one refers to, two levels deep at most.
		/// </summary>
		internal void LoadReference()
		{
			if (!HasKey || m_ReferenceDepth >= 2)
				return;
			m_ReferenceDepth++;
			try
			{
				LoadByKey();
			}
			finally
			{
				m_ReferenceDepth--;
			}
		}
		#endregion

		#region Save and delete
		/// <summary>
		/// Inserts the component where it has no key yet (or its key is new), else updates it.
		/// </summary>
		public virtual Result Save()
		{
			Result result = Validate();
			if (!result.IsSuccess)
				return result;
			ComponentMap map = Map;
			bool serial = map.Key.PropertyType == typeof(int);
			for (int i = 0; i < map.Tables.Count; i++)
			{
				ComponentMap.TableMap table = map.Tables[i];
				List<object> values = new List<object>();
				foreach (PropertyInfo property in table.Columns)
					values.Add(ComponentMap.ToColumn(property.GetValue(this, null)));
				if (HasKey && Update(table, values) > 0)
					continue;
				bool withKey = HasKey || !serial || i > 0;
				List<string> columns = new List<string>(), parameters = new List<string>();
				List<object> insert = new List<object>();
				if (withKey)
					insert.Add(KeyValue);
				insert.AddRange(values);
				if (withKey)
					columns.Add(map.Key.Name);
				foreach (PropertyInfo property in table.Columns)
					columns.Add(property.Name);
				for (int p = 0; p < insert.Count; p++)
					parameters.Add("@p" + p);
				string sql = "INSERT INTO " + table.Name + (columns.Count == 0 ? " DEFAULT VALUES" : " (" + String.Join(", ", columns.ToArray())
					+ ") VALUES (" + String.Join(", ", parameters.ToArray()) + ")") + " RETURNING " + map.Key.Name;
				object key = Database.Scalar(sql, insert.ToArray());
				KeyValue = key;
			}
			IsLoaded = true;
			return result;
		}

		private int Update(ComponentMap.TableMap table, List<object> values)
		{
			if (table.Columns.Count == 0)
				return Database.Scalar("SELECT 1 FROM " + table.Name + " WHERE " + Map.Key.Name + " = @p0", KeyValue) == null ? 0 : 1;
			StringBuilder sets = new StringBuilder();
			for (int i = 0; i < table.Columns.Count; i++)
				sets.Append((i > 0 ? ", " : "") + table.Columns[i].Name + " = @p" + (i + 1));
			List<object> parameters = new List<object> { KeyValue };
			parameters.AddRange(values);
			return Database.Execute("UPDATE " + table.Name + " SET " + sets + " WHERE " + Map.Key.Name + " = @p0", parameters.ToArray());
		}

		/// <summary>
		/// Checks the component before it is saved: each code must stand in its code table.
		/// </summary>
		public virtual Result Validate()
		{
			Result result = Result.Success;
			foreach (PropertyInfo property in Map.Columns)
			{
				object value = property.GetValue(this, null);
				CodeValue code = value as CodeValue;
				if (code != null && !code.IsValid)
					result += new Result(this, Result.CodeRaiseError, ResultSeverity.Error, "Invalid " + property.Name + " code " + code.Code + ".");
				BusinessComponent reference = value as BusinessComponent;
				PropertyInfo id = reference == null || reference.IDProperty == reference.Map.Key.Name ? null : reference.GetType().GetProperty(reference.IDProperty);
				string text = id == null ? null : Converter.CastToString(id.GetValue(reference, null));
				if (reference != null && !reference.HasKey && !String.IsNullOrEmpty(text) && !reference.LoadByID().IsSuccess)
					result += new Result(this, Result.CodeRaiseError, ResultSeverity.Error, "No " + property.Name + " " + text + ".");
			}
			return result;
		}

		public virtual Result Delete()
		{
			ComponentMap map = Map;
			for (int i = map.Tables.Count - 1; i >= 0; i--)
				Database.Execute("DELETE FROM " + map.Tables[i].Name + " WHERE " + map.Key.Name + " = @p0", KeyValue);
			IsLoaded = false;
			return Result.Success;
		}
		#endregion

		/// <summary>
		/// Sets every mapped property back to its empty value.
		/// </summary>
		public virtual void Clear()
		{
			KeyValue = null;
			foreach (PropertyInfo property in Map.Columns)
			{
				if (property.PropertyType == typeof(CodeValue))
					((CodeValue)property.GetValue(this, null)).Code = null;
				else if (typeof(BusinessComponent).IsAssignableFrom(property.PropertyType))
					property.SetValue(this, null, null);
				else
					ComponentMap.FromColumn(property, this, null);
			}
			IsLoaded = false;
		}
	}
}
