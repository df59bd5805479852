using System;
using System.Runtime.Serialization;

namespace Welririx.Resources
{
	/// <summary>
	/// The concrete class of the MiscellaneousPaymentType code table; add, update and delete are the base
	/// class's.
	/// </summary>
	[Serializable]
	public class MiscellaneousPaymentType : MiscellaneousPaymentTypeBase, IMiscellaneousPaymentType
	{
		public MiscellaneousPaymentType() : base() {}

		public MiscellaneousPaymentType(SerializationInfo info, StreamingContext context) : base(info, context) {}
	}
}
