using System;
using Welririx.Core.Business;
namespace Welririx.Resources
{
	/// <summary>
	/// Properties of a resource pool definition (POOLDEFN).
	/// </summary>
	public interface IResourcePoolTypeBase : IComponent
	{
		int ResourcePoolKey { get; set; }
		IResourcePool ID { get; set; }
		string Comments { get; set; }
		DateTime EffectiveDateTime { get; set; }
		int MaximumNumberOfEmployees { get; set; }
		IPoolEmployeeCollection PoolEmployees { get; }
	}

	/// <summary>
	/// Marker interface for the resource pool definition.
	/// </summary>
	public interface IResourcePoolType : IResourcePoolTypeBase
	{
	}
}
