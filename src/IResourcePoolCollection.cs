using Welririx.Core.Business;
namespace Welririx.Resources
{
	/// <summary>
	/// Base interface of the resource pool collection.
	/// </summary>
	public interface IResourcePoolCollectionBase : IComponent
	{
	}

	/// <summary>
	/// Marker interface for the resource pool collection.
	/// </summary>
	public interface IResourcePoolCollection : IResourcePoolCollectionBase
	{
	}
}
