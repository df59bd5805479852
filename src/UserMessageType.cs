/*
 * Wraps the base class's add, update and delete operations in a named transaction each, committing
 * when the inner operation succeeds and rolling back when it fails or throws, and returns the
 * combined Result to the caller.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.Resources
{
	#region UserMessageType

	[Serializable]
	public class UserMessageType : Welririx.Resources.UserMessageTypeBase, Welririx.Resources.IUserMessageType
	{
		public UserMessageType() : base()
		{
		}
		public UserMessageType(SerializationInfo info, StreamingContext context) : base(info,context)
		{
		}

		#region ServerCrud functions
		
		/// <summary>
		/// Adds a new record to the Database.
		/// </summary>
		public override Welririx.Core.Result Add()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			// The same transaction name is passed to begin, commit and rollback within this
			// method.
			result = base.BeginTransaction("A_1031_9285");
			// If the transaction cannot start, AddInternal never runs and the begin result is
			// returned unchanged.
			if(result.IsSuccess)
			{
				try
				{
					result = base.AddInternal();
					if (result.IsSuccess)
					{
						// Assignment replaces the add result, so the caller sees the commit
						// outcome.
						result = base.CommitTransaction("A_1031_9285");
					}
					else
					{
						// += keeps the failed add result and appends the rollback outcome.
						result += base.RollBackTransaction("A_1031_9285");
					}
				}
				catch (Exception ex)
				{
					result += base.RollBackTransaction("A_1031_9285");						
					// Code 2031 marks an exception during add and carries the exception itself.
					result += new Welririx.Core.Result(2031, Welririx.Core.ResultSeverity.Error, ex);
				}
			}
			return result;		
		}
		
		/// <summary>
		/// Updates the current record to the Database.
		/// </summary>
		public override Welririx.Core.Result Update()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			result = base.BeginTransaction("U_1031_9285");
			if(result.IsSuccess)
			{
				try
				{
					result = base.UpdateInternal();
					if (result.IsSuccess)
					{
						// As in Add, the commit result replaces the update result.
						result = base.CommitTransaction("U_1031_9285");
					}
					else
					{
						result += base.RollBackTransaction("U_1031_9285");
					}
				}
				catch (Exception ex)
				{
					result += base.RollBackTransaction("U_1031_9285");						
					// Code 2032 distinguishes update exceptions from add (2031) and delete (2033).
					result += new Welririx.Core.Result(2032, Welririx.Core.ResultSeverity.Error, ex);
				}
			}
			return result;		
		}
		
		/// <summary>
		/// Deletes the current record from the Database
		/// </summary>
		public override Welririx.Core.Result Delete()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			result = base.BeginTransaction("D_1031_9285");
			if(result.IsSuccess)
			{
				try
				{
					result = base.DeleteInternal();
					if (result.IsSuccess)
					{
						result = base.CommitTransaction("D_1031_9285");
					}
					else
					{
						result += base.RollBackTransaction("D_1031_9285");
					}
				}
				catch (Exception ex)
				{
					result += base.RollBackTransaction("D_1031_9285");						
					// The error result is appended after the rollback result.
					result += new Welririx.Core.Result(2033, Welririx.Core.ResultSeverity.Error, ex);
				}
			}
			return result;		
		}
		#endregion
	}
	#endregion
}
