/*
 * Adds nothing beyond a parameterless constructor; the base constructor it chains to sets the
 * table, key column and default values.
 */
using System.Xml.Serialization;

using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;

namespace Welririx.Resources
{
	/// <summary>
	/// ResourcePoolTypeCollection
	/// </summary>

	public class ResourcePoolTypeCollection: ResourcePoolTypeCollectionBase, IResourcePoolTypeCollection
	{
		public ResourcePoolTypeCollection() : base() {}
	}

}
