using Welririx.Core.Business;
namespace Welririx.Resources
{
	/// <summary>
	/// Key of an employee (EMPLOYEE).
	/// </summary>
	public interface IEmployeeBase : IComponent
	{
		string EmployeeID { get; set; }
	}

	/// <summary>
	/// Marker interface for the employee.
	/// </summary>
	public interface IEmployee : IEmployeeBase
	{
	}
}
