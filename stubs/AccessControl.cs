// Stand-in for the framework's Welririx.Core.AccessControl (the real framework is not available): the
// user's context and the access-user interfaces.
using System;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.Core.AccessControl
{
	/// <summary>The current user: name, database and employee.</summary>
	public class UserInfo
	{
		private readonly DataProvider m_Provider;
		private readonly string m_EmployeeID;
		private IEmployee m_Employee;

		public UserInfo(DataProvider provider, string userName, string employeeID)
		{
			m_Provider = provider;
			UserName = userName;
			m_EmployeeID = employeeID;
		}

		public string UserName { get; private set; }

		public DataProvider GetProvider() { return m_Provider; }

		public DataProvider UsersDefaultProvider { get { return m_Provider; } }

		/// <summary>The user's employee record.</summary>
		public IEmployee Employee
		{
			get
			{
				if (m_Employee == null && !string.IsNullOrEmpty(m_EmployeeID))
				{
					m_Employee = (IEmployee)ServerApplication.NewComponent("Welririx.Resources.Employee", this);
					if (m_Employee != null)
						m_Employee.EmployeeID = m_EmployeeID;
				}
				return m_Employee;
			}
		}
	}

	public interface IAccessUserBase : IComponent
	{
		int UserKey { get; set; }
	}

	public interface IAccessUser : IAccessUserBase { }
}
