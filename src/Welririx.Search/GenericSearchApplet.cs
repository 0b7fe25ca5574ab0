using System;
using Welririx.Core;

namespace Welririx.Search
{
	/// <summary>
	/// The search of the components of one class: its view is named after the class
	/// (Search/EmployeeSearch.ascx) and its grid's columns name their cells after it ("Employee.Name").
	/// </summary>
	public class GenericSearchApplet : SearchApplet
	{
		/// <summary>
		/// The search of the class the moniker names; a row's key is its key field's value.
		/// </summary>
		public Result InitView(bool isModal, bool search, string moniker, string keyField)
		{
			object component = NewComponent(moniker);
			string name = component.GetType().Name;
			CompList.Add(component, name);
			return InitView(isModal, search, PagePath + "/Search/" + name + "Search.ascx");
		}
	}
}
