/*
 * Saves an escrow transaction record through Add, Update and Delete. Each one runs inside a named
 * database transaction that commits only when every step succeeds and rolls back otherwise. Add
 * fills in a missing date and employee, stores withdrawals as negative amounts, inserts the row
 * and stamps the escrow account's last transaction time. AddTransaction and UpdateTransaction
 * simply forward to Add and Update.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.AccessControl;

namespace Welririx.Resources
{
	[Serializable]
	public class EscrowTransaction : EscrowTransactionBase, IEscrowTransaction
	{
		public EscrowTransaction() : base() {}

		public EscrowTransaction(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

		public Result AddTransaction()
		{
			return this.Add();
		}
		
		public Result UpdateTransaction()
		{
			return this.Update();
		}
		public override Result Add()
		{
			Result result = Result.Success;
			
			// A date at or before DateTime.MinValue counts as unset, so the current local time is
			// used.
			if (this.TransactionDateTime <= DateTime.MinValue)
			{
				this.TransactionDateTime = DateTime.Now;
			}
			
			// A blank or all-space employee ID is replaced with the current user's employee.
			if (this.TransactionBy.EmployeeID.Trim().Length == 0)
			{
				this.TransactionBy = this.UserInfo.Employee;
			}
			
			if (result.IsSuccess) 
			{
				if(this.TransactionType == EscrowTransactionType.Withdrawal)
				{
					// Withdrawals are stored as negative amounts, so 250.00 entered as a
					// withdrawal is saved as -250.00.
					this.TransactionAmount = -Math.Abs(this.TransactionAmount);
				}
			}
			
			if (result.IsSuccess)
			{
				result = this.BeginTransaction("A_1031_6703");
				
				if (result.IsSuccess)
				{
					try
					{
						result = this.AddInternal();
						
						if (result.IsSuccess)
						{
							// The account update shares the open transaction, so if it fails the
							// inserted row is rolled back too.
							EscrowAccount.LastTransactionDateTime = this.TransactionDateTime;
							result = EscrowAccount.Update();
						}
						
						if (result.IsSuccess)
						{
							result = this.CommitTransaction("A_1031_6703");
						}
						else
						{
							// The rollback result is added to the failing result, so the caller
							// gets both.
							result += this.RollBackTransaction("A_1031_6703");
						}
					}
					catch (Exception e)
					{
						result += this.RollBackTransaction("A_1031_6703");
						
						// An exception becomes a critical result with code 2031; Update uses 2032
						// and Delete uses 2033.
						result += new Result(2031, ResultSeverity.Critical, e);
					}
				}
			}
			
			return result;
		}	
		public override Result Delete()
		{
			Result result = Result.Success;
			
			result = this.BeginTransaction("D_1031_6703");
			
			if (result.IsSuccess)
			{
				try
				{
					result = this.DeleteInternal();
					
					if (result.IsSuccess)
					{
						result = this.CommitTransaction("D_1031_6703");
					}
					else
					{
						result += this.RollBackTransaction("D_1031_6703");
					}
				}
				catch (Exception e)
				{
					result += this.RollBackTransaction("D_1031_6703");
					
					result += new Result(2033, ResultSeverity.Critical, e);
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// Unlike Add, Update keeps the date and amount sign as given and only fills in a blank
		/// employee.
		/// </summary>
		public override Result Update()
		{
			Result result = Result.Success;
			
			if (this.TransactionBy.EmployeeID.Trim().Length == 0)
			{
				this.TransactionBy = this.UserInfo.Employee;
			}
			
			result = this.BeginTransaction("U_1031_6703");
			
			if (result.IsSuccess)
			{
				try
				{
					result = this.UpdateInternal();
					
					if (result.IsSuccess)
					{	
						result = this.CommitTransaction("U_1031_6703");
					}
					else
					{
						result += this.RollBackTransaction("U_1031_6703");
					}
				}
				catch (Exception e)
				{
					result += this.RollBackTransaction("U_1031_6703");
					
					result += new Result(2032, ResultSeverity.Critical, e);
				}
			}
			
			return result;
		}
	}
}
