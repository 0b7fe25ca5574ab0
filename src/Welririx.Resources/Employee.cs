using System;

namespace Welririx.Resources
{
	/// <summary>
	/// The employees, as their searches name them.
	/// </summary>
	public class Employee : Welririx.Core.Security.Employee
	{
	}
}
