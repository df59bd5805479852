/*
 * Adds no behavior to the generated EscrowPaymentCollectionBase; table name, key column, defaults
 * and data access all come from that base class.
 */
namespace Welririx.Resources
{
	using System;


	using System.Xml.Serialization;

	using System.Runtime.Serialization;

	using System.ComponentModel;




	using Welririx.Core;

	using Welririx.Core.Business;

	using Welririx.Core.QueryManagement;

	using Welririx.Core.Data;

	using Welririx.Core.Data.Paging;

	using Welririx.Core.Data.Schema;



	/// <summary>Business Domain Collection Component.</summary>

	[Serializable]

	public class EscrowPaymentCollection : EscrowPaymentCollectionBase, IEscrowPaymentCollection
	{

		//---- CONSTRUCTOR BEGIN



		/// <summary>Create a new EscrowPaymentCollection component.</summary>

		public EscrowPaymentCollection() : base()

		{

		}





		/// <summary>
		/// Used for deserialization; the base constructor still sets the ESCROWPAYMENT table, adds
		/// the ESCROWPAYKEY key column and calls SetDefaultValues.
		/// </summary>
		public EscrowPaymentCollection(SerializationInfo info, StreamingContext context) : base(info, context)

		{

		}







		//---- CONSTRUCTOR END

		

	}

}
