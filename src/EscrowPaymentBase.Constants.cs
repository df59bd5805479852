namespace Welririx.Resources
{
	public abstract partial class EscrowPaymentBase
	{
		/// <summary>Constants of the EscrowPayment component.</summary>
		public static class ECT
		{
			/// <summary>The licence of the component: none, as SystemLicense.</summary>
			public const string LICENSE = "";
		}

		/// <summary>Column names of the ESCROWPAYMENT table.</summary>
		public static class ECV
		{
			public const string ESCROWPAYKEY = "ESCROWPAYKEY";
			public const string TAKENBY = "TAKENBY";
		}
	}
}
