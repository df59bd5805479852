using Welririx.Core.Business;
namespace Welririx.Resources
{
	/// <summary>
	/// Filter properties of the pool employee collection.
	/// </summary>
	public interface IPoolEmployeeCollectionBase : IComponent
	{
		string Employee { get; set; }
		int ResourcePool { get; set; }
	}

	/// <summary>
	/// Marker interface for the pool employee collection.
	/// </summary>
	public interface IPoolEmployeeCollection : IPoolEmployeeCollectionBase
	{
	}
}
