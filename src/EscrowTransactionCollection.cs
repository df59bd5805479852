/*
 * Serializable concrete collection of escrow transactions. Both constructors hand off to the base
 * class, which sets the table, the key column and the parent account link.
 */
using System;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core;

namespace Welririx.Resources
{
	[Serializable]
	public class EscrowTransactionCollection : EscrowTransactionCollectionBase, IEscrowTransactionCollection
	{
		public EscrowTransactionCollection() : base() {}

		public EscrowTransactionCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
	}
}
