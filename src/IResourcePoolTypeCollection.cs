using Welririx.Core.Business;
namespace Welririx.Resources
{
	/// <summary>
	/// Filter properties of the resource pool definition collection.
	/// </summary>
	public interface IResourcePoolTypeCollectionBase : IComponent
	{
		string ID { get; set; }
		int ResourcePoolKey { get; set; }
	}

	/// <summary>
	/// Marker interface for the resource pool definition collection.
	/// </summary>
	public interface IResourcePoolTypeCollection : IResourcePoolTypeCollectionBase
	{
	}
}
