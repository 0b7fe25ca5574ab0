using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using Welririx.Core.Data;
using Welririx.Core.Security;

namespace Welririx.Core.Business
{
	/// <summary>
	/// The components of one class that belong together. The public properties a collection class
	/// declares (it or a base class of it below ComponentCollection) are its filter: Load() loads the
	/// items whose property of that name holds the value set.
	/// </summary>
	[Serializable]
	public class ComponentCollection : IEnumerable
	{
		private readonly List<BusinessComponent> m_Items = new List<BusinessComponent>();
		private readonly Type m_ItemType;
		private string m_OrderBy;

		public ComponentCollection(Type itemType)
		{
			m_ItemType = itemType;
		}

		public SystemUser User { get; set; }
		public bool AutoLoad { get; set; }
		public bool ProcessCollectionsRecursively { get; set; }

		public Type ItemType
		{
			get { return m_ItemType; }
		}

		/// <summary>
		/// Loads the items in the order of the property (then of their keys, in the same direction).
		/// </summary>
		public void SetOrderBy(string property, OrderByDirection direction)
		{
			m_OrderBy = property + (direction == OrderByDirection.Descending ? " DESC" : "");
		}

		public int Count
		{
			get { return m_Items.Count; }
		}

		public BusinessComponent this[int index]
		{
			get { return m_Items[index]; }
		}

		public Result Add(IComponent item)
		{
			m_Items.Add((BusinessComponent)item);
			return Result.Success;
		}

		public Result Remove(IComponent item)
		{
			m_Items.Remove((BusinessComponent)item);
			return Result.Success;
		}

		public void Clear()
		{
			m_Items.Clear();
		}

		public IEnumerator GetEnumerator()
		{
			return m_Items.GetEnumerator();
		}

		/// <summary>
		/// Loads the items that meet the filter properties set on this collection.
		/// </summary>
		public virtual Result Load()
		{
			ComponentMap map = ComponentMap.For(m_ItemType);
			List<PropertyInfo> filters = new List<PropertyInfo>(GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance));
			Type generic = typeof(ComponentCollection<>).MakeGenericType(m_ItemType);
			filters.RemoveAll(p => !p.CanWrite || p.GetIndexParameters().Length > 0 || p.DeclaringType.IsAssignableFrom(generic));
			return Load(null, map.Example(this, filters, m_ItemType.Name));
		}

		/// <summary>
		/// Loads every item that meets the operatives, in key order.
		/// </summary>
		public virtual Result Load(DBOperativeCollection connectors, DBOperativeCollection operatives)
		{
			m_Items.Clear();
			ComponentMap map = ComponentMap.For(m_ItemType);
			foreach (DataRow row in map.Query(operatives, null, new List<object>(), m_OrderBy).Rows)
			{
				BusinessComponent item = (BusinessComponent)Activator.CreateInstance(m_ItemType);
				item.User = User;
				map.Fill(item, row);
				m_Items.Add(item);
			}
			return m_Items.Count == 0 ? Result.NoDataFound : Result.Success;
		}

		public virtual Result Save()
		{
			Result result = Result.Success;
			foreach (BusinessComponent item in m_Items)
				result += item.Save();
			return result;
		}
	}

	/// <summary>
	/// A list of components of one kind, as a search's results name it.
	/// </summary>
	public class GenericCollection<T> : List<T>
	{
	}

	/// <summary>
	/// A collection of items of class T.
	/// </summary>
	[Serializable]
	public class ComponentCollection<T> : ComponentCollection where T : BusinessComponent
	{
		public ComponentCollection()
			: base(typeof(T))
		{
		}
	}

	/// <summary>
	/// The components an applet works on, by id (the first part of a control's Bind).
	/// </summary>
	[Serializable]
	public class ComponentList
	{
		private readonly Dictionary<string, object> m_Components = new Dictionary<string, object>();

		public SystemUser User { get; set; }

		public void Add(object component, string id)
		{
			m_Components[id] = component;
		}

		/// <summary>
		/// Makes the component named by the moniker and adds it under the id.
		/// </summary>
		public void Add(string moniker, string id)
		{
			Add(ServerApplication.NewComponent(moniker, User), id);
		}

		public object GetByID(string id)
		{
			object component;
			return id != null && m_Components.TryGetValue(id, out component) ? component : null;
		}

		public object GetById(string id)
		{
			return GetByID(id);
		}

		public T GetById<T>(string id)
		{
			return (T)GetByID(id);
		}

		public void Remove(string id)
		{
			m_Components.Remove(id);
		}

		public void ClearData()
		{
			m_Components.Clear();
		}
	}
}
