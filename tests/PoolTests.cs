/*
 * Tests resource pools, pool types and pool members against a fresh database per test. Pools and
 * employees are added first. Pool types refer to a pool by code, and members refer to an employee
 * and a pool type key. The tests check adding, reloading by key, updating and deleting, the error
 * items given when a referenced row is missing, and collections loaded by setting a filter
 * property. A pool must be saved before its types, and a type before its members.
 */
using System;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Xunit;

namespace Welririx.Resources.Tests
{
	public class PoolTests : IDisposable
	{
		private readonly TestDatabase db = new TestDatabase();

		public void Dispose() { db.Dispose(); }

		/// <summary>
		/// Saves a pool with only its code set.
		/// </summary>
		private void AddPool(string code)
		{
			IResourcePool pool = db.New<IResourcePool>("ResourcePool");
			pool.Code = code;
			TestDatabase.Ok(pool.Add());
		}

		private void AddEmployee(string id)
		{
			IEmployee employee = db.New<IEmployee>("Employee");
			employee.EmployeeID = id;
			TestDatabase.Ok(employee.Add());
		}

		/// <summary>
		/// The pool is a new component with only the code set, so a pool with that code must
		/// already be saved. Each call adds a new type row, even for the same pool.
		/// </summary>
		private IResourcePoolType AddPoolType(string poolCode, int maximum)
		{
			IResourcePoolType type = db.New<IResourcePoolType>("ResourcePoolType");
			IResourcePool pool = db.New<IResourcePool>("ResourcePool");
			pool.Code = poolCode;
			type.ID = pool;
			type.MaximumNumberOfEmployees = maximum;
			TestDatabase.Ok(type.Add());
			return type;
		}

		/// <summary>
		/// Returns the Result without checking it, so the refusal tests can inspect its error
		/// items.
		/// </summary>
		private Result AddPoolEmployee(string employee, int poolKey)
		{
			IPoolEmployee member = db.New<IPoolEmployee>("PoolEmployee");
			member.Employee = employee;
			member.ResourcePool = poolKey;
			return member.Add();
		}

		[Fact]
		public void PoolTypeIsAddedLoadedUpdatedAndDeleted()
		{
			AddPool("CLERKS");
			IResourcePoolType first = AddPoolType("CLERKS", 3);
			IResourcePoolType second = AddPoolType("CLERKS", 4);
			// Keys come out above 1 and consecutive, so the second type's key is the first plus 1.
			Assert.True(first.ResourcePoolKey > 1);
			Assert.Equal(first.ResourcePoolKey + 1, second.ResourcePoolKey);

			IResourcePoolType loaded = db.New<IResourcePoolType>("ResourcePoolType");
			loaded.ResourcePoolKey = first.ResourcePoolKey;
			Assert.Equal(3, loaded.MaximumNumberOfEmployees);
			// Reading ID on the loaded type yields the referenced pool, whose code is CLERKS.
			Assert.Equal("CLERKS", loaded.ID.Code);

			loaded.Comments = "Front desk";
			TestDatabase.Ok(loaded.Update());
			Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Resources.POOLDEFN WHERE COMMENTS = 'Front desk'"));

			TestDatabase.Ok(loaded.Delete());
			// Pool types are stored in POOLDEFN, so a zero count for this key shows the delete
			// removed the row.
			Assert.Equal(0, db.Count("SELECT COUNT(*) FROM Resources.POOLDEFN WHERE POOLKEY = " + first.ResourcePoolKey));
		}

		[Fact]
		public void PoolTypeOfAMissingPoolIsRefused()
		{
			IResourcePoolType type = db.New<IResourcePoolType>("ResourcePoolType");
			IResourcePool pool = db.New<IResourcePool>("ResourcePool");
			pool.Code = "NOPE";
			type.ID = pool;

			Result result = type.Add();

			// Pool NOPE was never added, so Add fails with item 2400001 and writes nothing.
			TestDatabase.Refused(result, 2400001);
			Assert.Equal(0, db.Count("SELECT COUNT(*) FROM Resources.POOLDEFN WHERE POOLKEY > 1"));
		}

		[Fact]
		public void PoolEmployeeIsAddedLoadedAndDeletedAndReadThroughItsPoolType()
		{
			AddPool("CLERKS");
			AddEmployee("E7");
			IResourcePoolType type = AddPoolType("CLERKS", 3);
			TestDatabase.Ok(AddPoolEmployee("E7", type.ResourcePoolKey));

			IPoolEmployee loaded = db.New<IPoolEmployee>("PoolEmployee");
			loaded.Employee = "E7";
			loaded.ResourcePool = type.ResourcePoolKey;
			// Unlike the other reloads, this one sets both Employee and ResourcePool and calls
			// LoadByKey explicitly before checking IsLoaded.
			TestDatabase.Ok(loaded.LoadByKey());
			Assert.True(loaded.IsLoaded);
			// ResourcePool_Reference gives the pool type behind the ResourcePool key.
			Assert.Equal(type.ResourcePoolKey, loaded.ResourcePool_Reference.ResourcePoolKey);

			IResourcePoolType reread = db.New<IResourcePoolType>("ResourcePoolType");
			reread.ResourcePoolKey = type.ResourcePoolKey;
			// Reading PoolEmployees from the reloaded type lists its members, and Single requires
			// E7 to be the only one.
			ComponentCollection members = (ComponentCollection)reread.PoolEmployees;
			Assert.Equal("E7", ((IPoolEmployee)members.Cast<IComponent>().Single()).Employee);

			TestDatabase.Ok(loaded.Delete());
			Assert.Equal(0, db.Count("SELECT COUNT(*) FROM Resources.POOLEMP WHERE EMPID = 'E7'"));
		}

		/// <summary>
		/// In the first case, the unknown employee NOBODY with an existing pool type gives 2404001.
		/// In the second, the existing employee E7 with pool key 99, which no type has, gives
		/// 2404004.
		/// </summary>
		[Theory]
		[InlineData("NOBODY", true, 2404001)]
		[InlineData("E7", false, 2404004)]
		public void PoolEmployeeWithAMissingEmployeeOrPoolIsRefused(string employee, bool poolExists, long code)
		{
			AddPool("CLERKS");
			AddEmployee("E7");
			// When poolExists is false no type is added at all, so key 99 matches nothing.
			int poolKey = poolExists ? AddPoolType("CLERKS", 3).ResourcePoolKey : 99;

			Result result = AddPoolEmployee(employee, poolKey);

			TestDatabase.Refused(result, code);
			Assert.Equal(0, db.Count("SELECT COUNT(*) FROM Resources.POOLEMP WHERE POOLKEY > 1"));
		}

		[Fact]
		public void CollectionsLoadTheRowsOfTheirFilter()
		{
			AddPool("CLERKS");
			AddPool("GUARDS");
			AddEmployee("E7");
			AddEmployee("E8");
			// CLERKS gets two types, with maximums 3 and 5, and GUARDS gets one, with maximum 2.
			// Only the first CLERKS type gets the members E7 and E8.
			IResourcePoolType clerks = AddPoolType("CLERKS", 3);
			AddPoolType("CLERKS", 5);
			AddPoolType("GUARDS", 2);
			TestDatabase.Ok(AddPoolEmployee("E7", clerks.ResourcePoolKey));
			TestDatabase.Ok(AddPoolEmployee("E8", clerks.ResourcePoolKey));

			ResourcePoolTypeCollection types = db.New<ResourcePoolTypeCollection>("ResourcePoolTypeCollection");
			// Setting ID to a pool code filters by that pool, so the GUARDS type with maximum 2
			// stays out.
			types.ID = "CLERKS";
			Assert.Equal(new[] { 3, 5 }, types.Cast<IResourcePoolType>().Select(t => t.MaximumNumberOfEmployees).OrderBy(m => m));

			PoolEmployeeCollection members = db.New<PoolEmployeeCollection>("PoolEmployeeCollection");
			members.ResourcePool = clerks.ResourcePoolKey;
			Assert.Equal(new[] { "E7", "E8" }, members.Cast<IPoolEmployee>().Select(m => m.Employee).OrderBy(e => e));

			ResourcePoolCollection pools = db.New<ResourcePoolCollection>("ResourcePoolCollection");
			pools.Code = "GUARDS";
			Assert.Equal("GUARDS", pools.Cast<IResourcePool>().Single().Code);

			ResourcePoolTypeCollection none = db.New<ResourcePoolTypeCollection>("ResourcePoolTypeCollection");
			none.ID = "COOKS";
			// No pool COOKS exists, so LoadByKey reports no data and the collection stays empty.
			Assert.True(none.LoadByKey().IsNoDataFound);
			Assert.Equal(0, none.Count);
		}
	}
}
