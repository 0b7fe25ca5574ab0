// Stand-in for the platform's signed-in user. Sign-in is not part of the Sewer module: the user
// is the one named by the appSetting "Welririx.UserName" in web.config, and its rights are the
// rows of the table UserRight.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using Welririx.Core.Data;

namespace Welririx.Core.Security
{
	/// <summary>
	/// The employee record of a user (table Employee), as the records that name an employee refer to it.
	/// </summary>
	[Serializable]
	[Welririx.Core.Business.Table("Employee", "EmployeeID")]
	public class Employee : Welririx.Core.Business.BusinessComponent
	{
		public string EmployeeID { get; set; } = NullDefault.StringDefault;
		public string Name { get; set; } = NullDefault.StringDefault;

		public override string IDProperty
		{
			get { return "EmployeeID"; }
		}

		/// <summary>
		/// Takes the other employee's ID and name.
		/// </summary>
		public Result CopyFrom(Employee other)
		{
			EmployeeID = other.EmployeeID;
			Name = other.Name;
			return Result.Success;
		}
	}

	/// <summary>
	/// The current user and the rights it holds.
	/// </summary>
	[Serializable]
	public class SystemUser
	{
		private HashSet<int> m_Rights;

		public string UserName { get; private set; }
		public Employee Employee { get; private set; }

		public SystemUser(string userName)
		{
			UserName = userName;
			Employee = new Employee { EmployeeID = userName, Name = userName };
		}

		/// <summary>
		/// The user named in the configuration.
		/// </summary>
		public static SystemUser Configured
		{
			get { return new SystemUser(ConfigurationManager.AppSettings["Welririx.UserName"] ?? System.Environment.GetEnvironmentVariable("WELRIRIX_USER") ?? "sewer"); }
		}

		/// <summary>
		/// True where the user holds the numbered right.
		/// </summary>
		public bool HasAccess(int right)
		{
			if (m_Rights == null)
			{
				m_Rights = new HashSet<int>();
				foreach (DataRow row in Database.Query("SELECT RightKey FROM UserRight WHERE UserName = @p0", UserName).Rows)
					m_Rights.Add(Converter.CastToInt(row[0]));
			}
			return m_Rights.Contains(right);
		}
	}
}
