using Welririx.Core.Business;
namespace Welririx.Resources
{
	/// <summary>
	/// Properties of an employee assigned to a resource pool (POOLEMP).
	/// </summary>
	public interface IPoolEmployeeBase : IComponent
	{
		string Employee { get; set; }
		IEmployee Employee_Reference { get; set; }
		int ResourcePool { get; set; }
		IResourcePoolType ResourcePool_Reference { get; set; }
	}

	/// <summary>
	/// Marker interface for the pool employee.
	/// </summary>
	public interface IPoolEmployee : IPoolEmployeeBase
	{
	}
}
