namespace Welririx.Resources
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	/// <summary>
	/// The concrete implementation of a strongly typed collection object.
	/// </summary>
	[Serializable()]
	public class EscrowAccountCollection : EscrowAccountCollectionBase, IEscrowAccountCollection
	{

		/// <summary>
		/// Public constructor
		/// </summary>
		public EscrowAccountCollection() : base() {}


		/// <summary>
		/// Constructor for serialization
		/// </summary>
		public EscrowAccountCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Loads a EscrowAccountCollection object from the database.
		/// </summary>
		/// <param name="select">Descendant collections to load.</param>
		/// <param name="where">Where clause.</param>
		/// <returns>Result of the load operation.</returns>
		public Result Load( Welririx.Core.Data.DBOperativeCollection select , Welririx.Core.Data.DBOperativeCollection where )
		{
			Result res = Result.Success;
			// Forwards to the base five-argument Load with null, false and true in the last three
			// slots, the same call LoadApplicantEscrowAccounts makes, so both entry points load
			// the same way.
			res += Load( select , where , null , false , true );
			return res;
		}
		
		/// <summary>
		/// Loads a EscrowAccountCollection object from the database.
		/// </summary>
		/// <param name="ApplicantKey">Applicant key</param>
		/// <returns>Result of the load operation.</returns>
		public Result LoadApplicantEscrowAccounts( int ApplicantKey )
		{
			// Starts from Success and adds the load result with +=, so the caller gets whatever
			// Load reports.
			Result res = Result.Success;
			Welririx.Core.Data.DBOperativeCollection select = new Welririx.Core.Data.DBOperativeCollection();
			// The select list names the EscrowAccount type itself.
			select.Add(new IDOperativeByCommonID("Resources", "EscrowAccount"));
			
			Welririx.Core.Data.DBOperativeCollection where = new Welririx.Core.Data.DBOperativeCollection();
			where.Add(new IDOperativeByCommonID("Resources", "EscrowAccount.AccountHolder", ComparisonOperator.Equal, ApplicantKey));
			
			res += Load( select , where , null , false , true );
			return res;
		}
	}
}
