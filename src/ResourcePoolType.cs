/*
 * Add, Delete and Update each run the matching internal step from the base class inside a
 * transaction. Each one begins the transaction, runs the step, and then commits on success or
 * rolls back on failure or exception. Each operation uses its own transaction name and its own
 * error code for exceptions. Results are combined with +=, so a rollback outcome or logged
 * exception is added to the failing result rather than replacing it.
 */
using System;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
using Welririx.Core.Business;

namespace Welririx.Resources
{
	/// <summary>
	/// ResourcePoolType
	/// </summary>

	public class ResourcePoolType : ResourcePoolTypeBase, IResourcePoolType
	{
		public override Result Add()
		{
			Result thisResult = Result.Success;

			// Begin the transaction
			thisResult = this.BeginTransaction( "A_1031_2400" );
			// If the transaction cannot begin, the internal step never runs and the begin failure
			// is returned as is.
			if( thisResult.IsSuccess )
			{
				try
				{
					thisResult = this.AddInternal();
					// A commit replaces the result, while a rollback is added to it, so the caller
					// still sees why the add failed.
					if( thisResult.IsSuccess )
						thisResult = this.CommitTransaction( "A_1031_2400" );
					else
						thisResult += this.RollBackTransaction( "A_1031_2400" );
				}
				catch( Exception ex )
				{
					// Roll the transaction back
					thisResult += this.RollBackTransaction( "A_1031_2400" );
					// Log the exception
					thisResult += new Result( 2031, ResultSeverity.Error, ex );
				}
			}
			return thisResult;
		}

		public override Result Delete()
		{
			Result thisResult = Result.Success;

			// Begin the transaction
			thisResult =  this.BeginTransaction( "D_1031_2400" );
			if( thisResult.IsSuccess )
			{
				try
				{
					// The same begin, run, commit-or-rollback pattern as Add, under the delete
					// transaction name.
					thisResult = this.DeleteInternal();
					if( thisResult.IsSuccess )
						thisResult = this.CommitTransaction( "D_1031_2400" );
					else
						thisResult += this.RollBackTransaction( "D_1031_2400" );
				}
				catch( Exception ex )
				{
					// Roll the transaction back
					thisResult += this.RollBackTransaction( "D_1031_2400" );
					// Log the exception
					thisResult += new Result( 2033, ResultSeverity.Error, ex );
				}
			}
			return thisResult;
		}

		public override Result Update()
		{
			Result thisResult = Result.Success;

			// Begin the transaction
			thisResult =  this.BeginTransaction( "U_1031_2400" );

			if( thisResult.IsSuccess )
			{
				try
				{
					thisResult = this.UpdateInternal();
					if( thisResult.IsSuccess )
						thisResult = this.CommitTransaction( "U_1031_2400" );
					else
						thisResult += this.RollBackTransaction( "U_1031_2400" );
				}
				catch( Exception ex )
				{
					// Roll the transaction back
					thisResult += this.RollBackTransaction( "U_1031_2400");
					// Log the exception
					thisResult += new Result( 2032, ResultSeverity.Error, ex );
				}
			}
			return thisResult;
		}

	}
}
