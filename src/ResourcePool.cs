namespace Welririx.Resources
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	/// <summary>
	/// ResourcePool object.
	/// </summary>
	[Serializable()]
	public class ResourcePool : ResourcePoolBase, IResourcePool
	{
		/// <summary>
		/// Creates a new ResourcePool object.
		/// </summary>
		public ResourcePool()
		{
		}//public ResourcePool()


		/// <summary>
		/// Creates a serialized version of ResourcePool
		/// </summary>
		
		public ResourcePool(SerializationInfo info, StreamingContext context)
			: base (info, context)
		{
		}//public ResourcePool()
		#region Public Methods

		/// <summary>
		/// Insert a new record into database.
		/// </summary>
		/// <requirements>Only for internal use.</requirements>
		/// <example>
		/// <code>
		/// Result operationResult = objResourcePool.Add();
		///	if(operationResult.IsSuccess)
		///	{
		///		....
		///	}
		/// </code>
		/// </example>
		/// <returns>A <see cref="Result" /> object indicating the success or failure of the Add call.</returns>
		public override Result Add()
		{
			Result oOpResult = Result.Success;

			// The same transaction name is passed to begin, commit and rollback, so all three must
			// be changed together.
			oOpResult = this.BeginTransaction("A_1031_2405");
			// If the transaction cannot be started, AddInternal is never called and the begin
			// failure is returned as is.
			if (oOpResult.IsSuccess)
			{
				try
				{
					oOpResult = AddInternal();
					if (oOpResult.IsSuccess)
					{
						// On success the commit result replaces the insert result, so a failed
						// commit is what the caller sees.
						oOpResult = CommitTransaction("A_1031_2405");
					}
					else
					{
						// The rollback result is appended with += rather than assigned, so the
						// errors from AddInternal stay in the returned result.
						oOpResult += RollBackTransaction("A_1031_2405");
					}
				}
				catch (Exception oException)
				{
					// If AddInternal throws, the rollback runs first and the exception is then
					// wrapped as error 2031. Any earlier result already held is kept.
					oOpResult += RollBackTransaction("A_1031_2405");
					oOpResult += new Result(2031L, ResultSeverity.Severity_Error, oException);
				}
			}
			return oOpResult;
		}//		public override Result Add()

		/// <summary>
		/// Delete the database record.
		/// </summary>
		/// <requirements>Only for internal use.</requirements>
		/// <example>
		/// <code>
		/// Result operationResult = objResourcePool.Delete();
		///	if(operationResult.IsSuccess)
		///	{
		///		....
		///	}
		/// </code>
		/// </example>
		/// <returns>A <see cref="Result" /> object indicating the success or failure of the Delete call.</returns>
		public override Result Delete()
		{
			Result oOpResult = Result.Success;
			// Delete follows the same pattern as Add, with its own transaction name. Exceptions
			// are reported as error 2033.
			oOpResult = BeginTransaction("D_1031_2405");
			if (oOpResult.IsSuccess)
			{
				try
				{
					oOpResult = DeleteInternal();
					if (oOpResult.IsSuccess)
					{
						oOpResult = CommitTransaction("D_1031_2405");
					}
					else
					{
						oOpResult += RollBackTransaction("D_1031_2405");
					}
				}
				catch (Exception oException)
				{
					oOpResult += RollBackTransaction("D_1031_2405");
					// This is error 2033 here, against 2031 for Add and 2032 for Update, so
					// callers can tell which operation failed.
					oOpResult += new Result(2033L, ResultSeverity.Severity_Error, oException);
				}
			}
			return oOpResult;
		}//		public override Result Delete()

		/// <summary>
		/// Update the database.
		/// </summary>
		/// <requirements>Only for internal use.</requirements>
		/// <example>
		/// <code>
		/// Result operationResult = objResourcePool.Update();
		///	if(operationResult.IsSuccess)
		///	{
		///		....
		///	}
		/// </code>
		/// </example>
		/// <returns>A <see cref="Result" /> object indicating the success or failure of the Update call.</returns>
		public override Result Update()
		{
			Result oOpResult = Result.Success;
			// Update follows the same pattern as Add, with its own transaction name. Exceptions
			// are reported as error 2032.
			oOpResult = BeginTransaction("U_1031_2405");
			if (oOpResult.IsSuccess)
			{
				try
				{
					oOpResult = UpdateInternal();
					if (oOpResult.IsSuccess)
					{
						oOpResult = CommitTransaction("U_1031_2405");
					}
					else
					{
						oOpResult += RollBackTransaction("U_1031_2405");
					}
				}
				catch (Exception oException)
				{
					oOpResult += RollBackTransaction("U_1031_2405");
					oOpResult += new Result(2032L, ResultSeverity.Severity_Error, oException);
				}
			}
			return oOpResult;
		}//		public override Result Update()
		#endregion Public Methods
	}//public class ResourcePool : ResourcePoolBase, IResourcePool
}//namespace Welririx.Resources
