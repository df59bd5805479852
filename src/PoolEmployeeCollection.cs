/*
 * Exposes the pool employee collection under IPoolEmployeeCollection, adding nothing to its base
 * class.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.Resources
{
	public class PoolEmployeeCollection : PoolEmployeeCollectionBase, IPoolEmployeeCollection

	{
		#region Constructors
		#endregion
	}
}
