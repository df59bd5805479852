namespace Welririx.Resources
{
	using System;

	using Welririx.Core;

	using Welririx.Core.Business;

	using Welririx.Core.Data;


	using System.Xml.Serialization;

	using System.Runtime.Serialization;







	/// <summary>

	/// Resource business domain component.

	/// </summary>

	[Serializable]

	public class EscrowPayment : EscrowPaymentBase, IEscrowPayment
	{

		//---- CONSTRUCTOR BEGIN

		public EscrowPayment ()
		{
		}

		/// <summary>
		/// Serialization constructor: the base class restores the state, so no field work is needed
		/// here.
		/// </summary>
		public EscrowPayment (SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		//---- CONSTRUCTOR END

		/// <summary>

		/// Add the record to the database.

		/// This method will start a transaction and add the record. 

		/// </summary>

		/// <returns></returns>

		public Result AddPayment ()
		{

			// Goes through the virtual Add, so the transactional override below runs, and any
			// subclass override of it as well.
			return Add ();

		}

		

		/// <summary>

		/// Save the record to the database.

		/// This method will start a transaction and save the record. 

		/// This is a overloaded method and can be called in addition to the original method defined in the base class. 

		/// </summary>

		public Result UpdatePayment ()
		{

			return Update ();

		}
		
		public override Result Add()
		{
			Result res = Result.Success;			
			
			// Begin, commit and rollback must all use the same name. If the transaction fails to
			// begin, nothing is written and that failed result is returned.
			res = BeginTransaction("A_1031_6705");
			if (res.IsSuccess)
			{
				try
				{
					// A failed internal add is rolled back, and its errors are kept by appending
					// the rollback result rather than replacing it.
					res = AddInternal();
					if (res.IsSuccess)
						res = CommitTransaction("A_1031_6705");
					else
						res += RollBackTransaction("A_1031_6705");
				}
				catch (Exception ex)
				{
					// An exception keeps the result from before the throw, adds the rollback
					// outcome, then adds error 2031 carrying the exception. Nothing is rethrown.
					res += RollBackTransaction("A_1031_6705");
					res += new Result(2031, ResultSeverity.Error, ex);
				}
			}
			return res;
		}
		
		
		public override Result Delete()
		{
			Result res = Result.Success;			
			
			res = BeginTransaction("D_1031_6705");
			if (res.IsSuccess)
			{
				try
				{
					// Delete runs in its own transaction, and error 2033 marks a delete that threw
					// an exception.
					res = DeleteInternal();
					if (res.IsSuccess)
						res = CommitTransaction("D_1031_6705");
					else
						res += RollBackTransaction("D_1031_6705");
				}
				catch (Exception ex)
				{
					res += RollBackTransaction("D_1031_6705");
					res += new Result(2033, ResultSeverity.Error, ex);

				}
			}
			return res;
		}
		
		
		public override Result Update()
		{
			Result res = Result.Success;			
			
			res = BeginTransaction("U_1031_6705");
			if (res.IsSuccess)
			{
				try
				{
					// Update follows the same pattern, and error 2032 marks an update that threw
					// an exception.
					res = UpdateInternal();
					if (res.IsSuccess)
						res = CommitTransaction("U_1031_6705");
					else
						res += RollBackTransaction("U_1031_6705");
				}
				catch (Exception ex)
				{
					res += RollBackTransaction("U_1031_6705");
					res += new Result(2032, ResultSeverity.Error, ex);
				}
			}
			return res;
		}

		

	}

}
