using System;
using System.Reflection;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.UI.Web
{
	/// <summary>
	/// Reads and writes the property a control's Bind names: "&lt;CompList id&gt;.&lt;property path&gt;".
	/// </summary>
	public static class Binding
	{
		private static object Walk(ComponentList components, string bind, out PropertyInfo last)
		{
			last = null;
			string[] path = bind.Split('.');
			object target = components.GetByID(path[0]);
			for (int i = 1; i < path.Length && target != null; i++)
			{
				PropertyInfo property = target.GetType().GetProperty(path[i]);
				if (property == null)
					throw new ArgumentException("No property " + path[i] + " in " + bind);
				if (i == path.Length - 1)
				{
					last = property;
					return target;
				}
				target = property.GetValue(target, null);
			}
			return target;
		}

		/// <summary>
		/// The value at a property path of an item ("UnitType.Code"); null where the path leads nowhere.
		/// </summary>
		public static object GetPathValue(object item, string path)
		{
			foreach (string part in path.Split('.'))
			{
				PropertyInfo property = item == null ? null : item.GetType().GetProperty(part);
				item = property == null ? null : property.GetValue(item, null);
			}
			return item;
		}

		public static object GetValue(ComponentList components, string bind)
		{
			PropertyInfo property;
			object target = Walk(components, bind, out property);
			if (target == null)
				return null;
			return property == null ? target : property.GetValue(target, null);
		}

		/// <summary>
		/// The type of the bound property; null where the path leads nowhere.
		/// </summary>
		public static Type GetPropertyType(ComponentList components, string bind)
		{
			PropertyInfo property;
			object target = Walk(components, bind, out property);
			return target == null || property == null ? null : property.PropertyType;
		}

		/// <summary>
		/// Sets the bound property; fails where the value is not one of the property's type.
		/// </summary>
		public static Result SetValue(ComponentList components, string bind, object value)
		{
			PropertyInfo property;
			object target = Walk(components, bind, out property);
			if (target == null || property == null || !property.CanWrite)
				return Result.Success;
			object converted;
			if (!Converter.TryConvert(value, property.PropertyType, out converted))
				return new Result(Result.CodeRaiseError, ResultSeverity.Error, ServerApplication.Strings.GetLocalString("InvalidValue"));
			BusinessComponent component = target as BusinessComponent;
			if (component != null && property.Name == component.IDProperty && !Equals(converted, property.GetValue(target, null)))
				component.KeyValue = null;
			property.SetValue(target, converted, null);
			return Result.Success;
		}
	}
}
