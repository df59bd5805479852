/*
 * Wraps each add, delete and update of a pool employee record in a named transaction. Each method
 * starts the transaction and runs the matching internal operation. It then commits on success, or
 * rolls back on a failed result or a thrown exception, and adds the rollback outcome and an error
 * code to the returned Result.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.Resources
{
	public class PoolEmployee:PoolEmployeeBase, IPoolEmployee

	{
		#region overrides
		/// <summary>
		/// Performs an Add Business Logic Function
		/// </summary>
		public override Result Add()
		{
			Result oResult = Result.Success;

			// If the transaction cannot be started, AddInternal is never run and that failing
			// result is returned unchanged.
			oResult = BeginTransaction("A_1031_2404");

			if (oResult.IsSuccess)
			{
				try 
				{
					oResult = AddInternal();
				
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("A_1031_2404");
					}
					else
					{
						// The rollback result is added to the failure rather than replacing it, so
						// the caller still sees why AddInternal failed.
						oResult += RollBackTransaction("A_1031_2404");			
					}
				}
				catch (System.Exception p_Exp)
				{
					oResult += RollBackTransaction("A_1031_2404");
					// Error code 2031 marks an exception during add; Delete uses 2033 and Update
					// uses 2032 in the same way.
					oResult += new Result(2031, ResultSeverity.Error, p_Exp);
				}
			}
			return oResult;
		}

		/// <summary>
		/// Performs a Delete Business Logic Function
		/// </summary>
		public override Result Delete()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction("D_1031_2404");

			if (oResult.IsSuccess)
			{
				try
				{
					oResult = DeleteInternal();
				
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("D_1031_2404");
					}
					else
					{
						oResult += RollBackTransaction("D_1031_2404");			
					}
				}
				catch (System.Exception p_Exp)
				{
					oResult += RollBackTransaction("D_1031_2404");
					oResult += new Result(2033, ResultSeverity.Error, p_Exp);
				}
			}
			return oResult;
		}

		/// <summary>
		/// Performs an Update logic flow
		/// </summary>
		public override Result Update()
		{
			Result oResult = Result.Success;
			
			oResult = BeginTransaction("U_1031_2404");

			if (oResult.IsSuccess)
			{
				try
				{
					oResult = UpdateInternal();
				
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("U_1031_2404");
					}
					else
					{
						oResult += RollBackTransaction("U_1031_2404");			
					}
				}
				catch (System.Exception p_Exp)
				{
					oResult += RollBackTransaction("U_1031_2404");
					oResult += new Result(2032, ResultSeverity.Error, p_Exp);
				}
			}
			return oResult;
		}
		#endregion
	}
}
