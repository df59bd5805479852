using Welririx.Core;
using Welririx.Core.Business;
namespace Welririx.Resources
{
	/// <summary>
	/// 	Implements the ResourcePoolCollection component class.
	/// </summary>
	public class ResourcePoolCollection: ResourcePoolCollectionBase, IResourcePoolCollection
	{
		#region Constructors and Destructor 
		/// <summary>
		/// 	Initializes a new instance of the <see cref="ResourcePoolCollection"/> class.
		/// </summary>
		public ResourcePoolCollection()
		{
			// The base constructor has already run at this point, setting this same table name and
			// calling SetDefaultValues.
			m_sTableName = "TBL319";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CODE"));
		} //ResourcePoolCollection()

		#endregion

		/// <summary>
		/// 	Moniker of the child type.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				// Must match the moniker returned by ResourcePoolCollectionBase.
				return "Welririx.Resources.ResourcePool";
			} // get 
		} // ChildMoniker

	} // ResourcePoolCollection
} // Welririx.Resources
