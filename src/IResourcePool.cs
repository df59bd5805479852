using Welririx.Core.Business;
namespace Welririx.Resources
{
	/// <summary>
	/// Resource pool code table (TBL319).
	/// </summary>
	public interface IResourcePoolBase : IComponentCode
	{
	}

	/// <summary>
	/// Marker interface for the resource pool.
	/// </summary>
	public interface IResourcePool : IResourcePoolBase
	{
	}
}
