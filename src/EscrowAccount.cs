/*
 * Keeps an escrow account whose balance is always the signed sum of its rows in the ESCROWTRN
 * table, and books money movements against it. Transfers, adjustments, deposits, withdrawals, CDR
 * payments, refunds and reversals each check that the account is active and, for most of them,
 * check its minimum or maximum balance limit before writing payment and transaction records inside
 * a named database transaction. Some of these steps also run agency rule events, which can veto
 * the write. The batch methods PayPaymentEscrows and PayDepositEscrows group the rows of a data
 * table by account, point this instance at each account in turn, and add per-payment records and
 * register link records. GetUnpaidEscrowAcctFeeInfo also changes EscrowAccountKey while it builds
 * cashiering charges, and every balance read uses whatever key is current.
 */
using System;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Data;
using Welririx.Core.Personification;
using Welririx.Core.Data.Paging;
using Welririx.Core.IAgency;
using Welririx.Core.EventManagement;
using Welririx.Core.Business;
using Welririx.Core.Logging;
using Welririx.Core.Validation;
using Welririx.Adapter.Data;
using Welririx.Cashiering;
using System.Data;
using System.Collections;

namespace Welririx.Resources
{
	/// <summary>
	/// Summary description for EscrowAccount
	/// </summary>
	[Serializable()]
	public class EscrowAccount : EscrowAccountBase, IEscrowAccount
	{
		/// <summary>
		/// Default class constructor
		/// </summary>
		public EscrowAccount()
		{
		}

		/// <summary>
		/// Class constructor used by serialization.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public EscrowAccount(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
			: base(info, context)
		{
		}

		#region Structure/enumeration definition

		//!! NOTE: proper place to define structure/enumeration is in IEscrowAccount.cs file.
		//!! NOTE: do not change this implementation.

		#endregion

		#region Resource result mesages		

		public struct ResultCodeMsg
		{
			/// <summary>
			/// Message texts used as result messages. The EXCEEDSMaxAmount, LESSTHANMinAmount and
			/// ACCOUNTInactive values equal the local string keys that the methods below pass to
			/// LoadLocalString.
			/// </summary>
			public const String FORMULAFAILEDBeforeAdd = "BeforeAddEscrowAccount rule failed";
			public const String FORMULAFAILEDAfterAdd = "AfterAddEscrowAccount rule failed";
			public const String FALSEBeforeAdd = "Escrow Account is not being added because the BeforeAddEscrowAccount rule returned False";
			public const String FALSEAfterAdd = "Escrow Account is not being added because the AfterAddEscrowAccount rule returned False";
			public const String FORMULAFAILEDBeforeAddDeposit = "BeforeAddEscrowDeposit rule failed";
			public const String FORMULAFAILEDAfterAddDeposit = "AfterAddEscrowDeposit rule failed";
			public const String FALSEBeforeAddDeposit = "The deposit will not be added to the Escrow Account because the BeforeAddEscrowDeposit rule returned False";
			public const String FALSEAfterAddDeposit = "The deposit will not be added to the Escrow Account because the AfterAddEscrowDeposit rule returned False";
			public const String EXCEEDSMaxAmount = "EXCEEDSMaxAmount";
			public const String ERRORTransactionRecord = "Could not create the EscrowTransaction object";
			public const String FALSEBeforeAddCDRRefund = "The Refund Transaction will not be added because the CDRFeeRefundTransactionBeforeAdd rule returned False";
			public const String LESSTHANMinAmount = "LESSTHANMinAmount";
			public const String ACCOUNTInactive = "ACCOUNTInactive";
		}
		#endregion

		#region properties

		public string AccountHolderInfo
		{
			get 
			{
				// Joins first name, last name and address line, adding a separator only when text
				// already precedes it. For example, first name F, last name L and address A give
				// "F L, A", and an empty first name gives "L, A".
				string strHolderInfo = "";
				if(AccountHolder.Identity.FirstName.Length > 0)
				{
					strHolderInfo += AccountHolder.Identity.FirstName;
				}
				if(AccountHolder.Identity.LastName.Length > 0)
				{
					if(strHolderInfo.Length > 0)
					{
						strHolderInfo += " ";
					}
					strHolderInfo += AccountHolder.Identity.LastName;
				}

				if(AccountHolder.AddressLine1.Length > 0)
				{
					if(strHolderInfo.Length > 0)
					{
						strHolderInfo += ", ";
					}
					strHolderInfo += AccountHolder.AddressLine1;
				}
				return strHolderInfo;
			}
			set {}
		}

		public decimal AccountBalance
		{
			get
			{
				// Calls GetAccountBalance on every read and ignores the Result it returns, so a
				// failed query reads as 0. Each read is one database query, and TransferFunds
				// reads this property several times.
				decimal dBalance;
				GetAccountBalance (out dBalance);
				return dBalance;
			}
			set {}
		}

		public decimal AvailableBalance
		{
			get
			{
				// Balance above the account's minimum. For example, a balance of 800 with a
				// minimum of 100 gives 700.
				return AccountBalance-MinimumAccountBalanceValue;
			}
			set {}
		}
		//These are for the CFW grid
		public decimal TotalWithdrawals
		{
			get
			{
				// Each of these totals runs its own SUM query per read through
				// GetTransactionTotal.
				return GetTransactionTotal(EscrowTransactionType.Withdrawal);
			}
			set {}
		}

		public decimal TotalAdjustments
		{
			get
			{
				return GetTransactionTotal(EscrowTransactionType.Adjustment);
			}
			set {}
		}

		public decimal TotalCDRFeePayments
		{
			get{
				return GetTransactionTotal(EscrowTransactionType.PaymentCDR);
			}
			set {}
		}

		// The signed sum of the account's transaction amounts of one type, as the balance sums all types.
		private decimal GetTransactionTotal(EscrowTransactionType eType)
		{
			// Account key and type are bound as parameters, and the type is sent as the enum's
			// integer value.
			string strSQL = "SELECT SUM(TRANS.TRNAMT) TOTAL FROM Resources.ESCROWTRN TRANS WHERE TRANS.ESCROWACCTKEY = @key AND TRANS.TRNTYPE = @type";
			System.Collections.Generic.Dictionary<string, object> oParameters = new System.Collections.Generic.Dictionary<string, object>();
			oParameters["@key"] = this.EscrowAccountKey;
			oParameters["@type"] = (int)eType;
			DataSet ds = null;
			// SUM returns NULL when no row matches, so an account with no transactions of this
			// type gives 0. A failed query also gives 0.
			if (DataServices.ExecSQL(this.UserInfo.UsersDefaultProvider, strSQL, oParameters, ref ds).IsSuccess && ds.Tables[0].Rows[0]["TOTAL"] != DBNull.Value)
			{
				return Convert.ToDecimal(ds.Tables[0].Rows[0]["TOTAL"]);
			}
			return 0;
		}
		#endregion

		#region Public methods

		/// <summary>
		/// Used to transfer funds between Escrow Accounts.  (The EscrowAccountKey is the toAccount key to which funds are transferred).
		/// </summary>
		/// <param name="toAccountKey">The key of the to account record</param>
		/// <param name="transaction">A valid IEscrowTransaction reference that has the transaction amount assigned to it</param>
		/// <returns></returns>
		public Result TransferFunds(int toAccountKey, IEscrowTransaction transaction)
		{
			Result resReturn = Result.Success;
			bool bInTransaction = false;
			try
			{
				// This instance is the account funds leave when the amount is positive, and
				// toAccountKey names the receiving account. A negative amount reverses the
				// direction of flow.
				IEscrowAccount oToAccount = (IEscrowAccount)Welririx.Core.ServerApplication.NewComponent("Welririx.Resources.EscrowAccount",null,UserInfo);
				oToAccount.EscrowAccountKey = toAccountKey;
				resReturn = oToAccount.LoadByKey();

				// If the destination key loads no row, the LoadByKey result is returned as it is,
				// with no checks run and no records written.
				if (resReturn.IsSuccess && !resReturn.IsNoDataFound)
				{
					// Check the status of this account
					if(this.AccountStatus == EscrowAccountStatus.Inactive)
					{
						// The localized text is expected to hold a {0} placeholder, which receives
						// the account number.
						string strMsg = Welririx.Core.ServerApplication.Strings.LoadLocalString("ACCOUNTInactive", this);
						strMsg = string.Format(strMsg, this.AccountNumber);
						resReturn = new Result(this, 6699986, ResultSeverity.Warning, strMsg);
					}

					// Check the status of the to account
					if(resReturn.IsSuccess)
					{
						if(oToAccount.AccountStatus == EscrowAccountStatus.Inactive)
						{
							string strMsg = Welririx.Core.ServerApplication.Strings.LoadLocalString("ACCOUNTInactive", this);
							strMsg = string.Format(strMsg, oToAccount.AccountNumber);
							resReturn = new Result(this, 6699986, ResultSeverity.Warning, strMsg);
						}
					}

					if(resReturn.IsSuccess)
					{					
						IEscrowTransaction oTransaction = (IEscrowTransaction)Welririx.Core.ServerApplication.NewComponent("Welririx.Resources.EscrowTransaction",null,this.UserInfo);

						// A positive amount must leave this account at or above its minimum and
						// keep the destination at or below its maximum. For example, with this
						// balance at 500, a minimum of 100 and an amount of 450, the result is 50,
						// which is below 100, so a warning is returned. With a destination balance
						// of 700, a maximum of 1000 and an amount of 300, the transfer passes.
						if (transaction.TransactionAmount > 0)
						{
							if (this.AccountBalance - transaction.TransactionAmount  < this.MinimumAccountBalanceValue)
							{
								string strMsg = Welririx.Core.ServerApplication.Strings.LoadLocalString("LESSTHANMinAmount", this);
								strMsg = string.Format(strMsg, this.AccountNumber);
								resReturn = new Result(this, 6699987, ResultSeverity.Warning, strMsg);
							}	
			
							if (resReturn.IsSuccess && oToAccount.AccountBalance + transaction.TransactionAmount > oToAccount.MaximumAccountBalanceValue)
							{
								string strMsg = Welririx.Core.ServerApplication.Strings.LoadLocalString("EXCEEDSMaxAmount", oToAccount);
								strMsg = string.Format(strMsg, oToAccount.AccountNumber);
								resReturn = new Result(this, 6699994, ResultSeverity.Warning, strMsg);
							}			
						}
						else
						{
							// A zero or negative amount runs the mirrored checks: the destination
							// must stay at or above its minimum and this account at or below its
							// maximum. For example, an amount of -200 with a destination balance
							// of 150 and a minimum of 0 gives -50, which is rejected. With this
							// balance at 900 and a maximum of 1000, subtracting -200 gives 1100,
							// which is also rejected.
							if (oToAccount.AccountBalance + transaction.TransactionAmount < oToAccount.MinimumAccountBalanceValue)
							{
								string strMsg = Welririx.Core.ServerApplication.Strings.LoadLocalString("LESSTHANMinAmount", oToAccount);
								strMsg = string.Format(strMsg, oToAccount.AccountNumber);
								resReturn = new Result(this, 6699987, ResultSeverity.Warning, strMsg);
							}	
			
							if (resReturn.IsSuccess && this.AccountBalance - transaction.TransactionAmount > this.MaximumAccountBalanceValue)
							{
								string strMsg = Welririx.Core.ServerApplication.Strings.LoadLocalString("EXCEEDSMaxAmount", this);
								strMsg = string.Format(strMsg, this.AccountNumber);
								resReturn = new Result(this, 6699994, ResultSeverity.Warning, strMsg);
							}	
						}

						if (resReturn.IsSuccess)
						{
							// The record on this account carries the negated amount, and the
							// caller's transaction, booked on the destination, keeps the amount as
							// given. For example, 300 writes -300 here and +300 there. Both
							// records are typed Transfer and share the caller's comments.
							oTransaction.EscrowAccount = this;
							transaction.EscrowAccount = oToAccount;
							oTransaction.TransactionAmount = -transaction.TransactionAmount ;
							transaction.TransactionType = EscrowTransactionType.Transfer;
							oTransaction.TransactionType = EscrowTransactionType.Transfer;
							oTransaction.Comments = transaction.Comments;

							// Transfer from one account to the other wont currently generate events.
							// But if we start to add event, like accounting entries, that link to GL accounts - they will need to be distinguished.
							resReturn = this.BeginTransaction("Transfer");
							// Records whether a transaction was opened, so the catch block rolls
							// back only a transaction that exists.
							bInTransaction = resReturn.IsSuccess;

							if (resReturn.IsSuccess)
							{
								// Add the "from" transaction
								resReturn = oTransaction.AddTransaction();

								if (resReturn.IsSuccess)
								{
									// Cross-link the transactions
									transaction.TransferReferenceTransaction = oTransaction;

									// The from record is written first so that the to record can
									// reference it when it is added.
									resReturn = transaction.AddTransaction();

									if (resReturn.IsSuccess)
									{
										// The back reference from the from record to the to record
										// is set only after both exist, so the from record is
										// saved a second time with UpdateTransaction. Any failing
										// step rolls back all three writes.
										oTransaction.TransferReferenceTransaction = transaction;

										resReturn = oTransaction.UpdateTransaction();

										if (resReturn.IsSuccess)
										{
											resReturn = this.CommitTransaction("Transfer");
										}
										else
										{
											resReturn += this.RollBackTransaction("Transfer");
										}
									}
									else
									{
										resReturn += this.RollBackTransaction("Transfer");
									}
								}
								else
								{
									resReturn += this.RollBackTransaction("Transfer");
								}
							}
						}
					}
				}
			}
			catch(Exception e) 
			{
				resReturn = new Result(this, 6699995, ResultSeverity.Exception, 
					e.Message, e);
				// Any exception replaces the result with an exception result, and a rollback is
				// added only if BeginTransaction succeeded.
				if (bInTransaction)
					resReturn += this.RollBackTransaction("Transfer");
			}

			return resReturn;
		}


		/// <summary>
		/// This method finds the other components attached to the Escrow account that are to be added into the charge collection
		/// </summary>
		/// <param name="p_oWheres">a DBOperativeCollection for select conditions on this object</param>
		/// <param name="oCharges">a collection of charges to add to</param>
		/// <returns>a Result object to describe success or failure</returns>
		public Result GetUnpaidEscrowAcctFeeInfo(DBOperativeCollection p_oWheres, ref IChargeCollection oCharges)
		{
			Result resReturn = Result.Success;
			string moduleAbbrv = "Resources";
			
			DBOperativeCollection properties = new DBOperativeCollection();
			CDBSchema dbSchema = null;
			DataSource dsTemp = new DataSource();			
			SchemaLoader schemaLoader = ServerApplication.GetSchemaLoader(this.UserInfo.GetProvider());
	  
			properties.Add(new IDOperativeByCommonID(moduleAbbrv,"EscrowAccount.EscrowAccountKey")); 
			properties.Add(new IDOperativeByCommonID(moduleAbbrv,"EscrowAccount.AccountNumber")); 
			properties.Add(new IDOperativeByCommonID(moduleAbbrv,"EscrowAccount.AccountHolder.ContactKey")); 
			properties.Add(new IDOperativeByCommonID(moduleAbbrv,"EscrowAccount.AccountHolder.Identity.FirstName"));
			properties.Add(new IDOperativeByCommonID(moduleAbbrv,"EscrowAccount.AccountHolder.Identity.LastName"));
			properties.Add(new IDOperativeByCommonID(moduleAbbrv,"EscrowAccount.AccountHolder.AddressLine1"));
			properties.Add(new IDOperativeByCommonID(moduleAbbrv,"EscrowAccount.MaximumAccountBalanceValue"));

			// Generate the schema
			resReturn += schemaLoader.GenerateSchemaByCommonID(moduleAbbrv,"EscrowAccount",ref dbSchema);
            
			// Add properties to the schema.
			ArrayList alAddedProps = new ArrayList();
			// For each where condition with more than two path segments, the path minus its last
			// segment is added to the schema once. For example,
			// "EscrowAccount.AccountHolder.Identity.FirstName" adds
			// "EscrowAccount.AccountHolder.Identity". alAddedProps records each added path so that
			// it is not added twice.
			foreach (IDOperativeByCommonID idop in p_oWheres)
			{
				string[] fullPath = idop.QualifiedCommonID.Split('.');

				// need to include the parent node in addtoschemabycommonid
				// example commonid = EscrowAccount.AccountHolder.Identity
				// need to add parent EscrowAccount.AccountHolder
				if (fullPath.Length > 2)
				{
					string parentNode = fullPath[0];
					for (int i=1; i<fullPath.Length - 1; i++)
					{
						parentNode = parentNode + "." + fullPath[i];
					}

					if (!alAddedProps.Contains(parentNode))
					{
						resReturn += schemaLoader.AddToSchemaByCommonID(moduleAbbrv,parentNode,ref dbSchema);
						if (resReturn.IsSuccess)
						{
							alAddedProps.Add(parentNode);
						}
					}
				}
			}
            
			// The holder and identity nodes are always needed because the selected properties
			// reach into them, so they are added here unless the loop already added them.
			if (!alAddedProps.Contains("EscrowAccount.AccountHolder"))
			{
				resReturn += schemaLoader.AddToSchemaByCommonID(moduleAbbrv,"EscrowAccount.AccountHolder",ref dbSchema);
			}

			if (!alAddedProps.Contains("EscrowAccount.AccountHolder.Identity"))
			{
				resReturn += schemaLoader.AddToSchemaByCommonID(moduleAbbrv,"EscrowAccount.AccountHolder.Identity",ref dbSchema);
			}
            

			if (resReturn.IsSuccess)
			{
				// Initialize the DataSource with the schema
				resReturn += dsTemp.Init(dbSchema,this.UserInfo.GetProvider());
			}

			DataSetPager dspFound = null;
            
			if (resReturn.IsSuccess)
			{
				// The select runs only if schema generation and DataSource initialization
				// succeeded. Otherwise dspFound stays null and no charges are built.
				resReturn += dsTemp.Select_AsSingleTable(properties, p_oWheres, null, ref dspFound);
			}
               
			if (dspFound != null)
			{
				if (dspFound.Tables.Count > 0)
				{
					foreach(DataRow row in dspFound.Tables[0].Rows)
					{
						// create a new charge
						ICharge c = (ICharge)ServerApplication.NewComponent("Welririx.Cashiering.Charge", this.UserInfo);
						// Columns are read by position in the order the properties were added
						// above. Column 2, the contact key, is not used for the charge.
						int escrowKey = Converter.CastToInt(row[0]);
						string accountnumber = row[1].ToString();
						string name = row[3].ToString() + " " + row[4].ToString();
						string address = row[5].ToString();
						decimal dMaxBalance = 0.0M;
						if(row[6] != System.DBNull.Value)
							dMaxBalance = Convert.ToDecimal(row[6]);
						
						// Only accounts with a key above 1 and a positive maximum balance produce
						// a charge. A NULL maximum counts as 0 and is skipped.
						if (escrowKey > 1 && dMaxBalance >0)
						{
							// Points this object at the row's account so that GetAccountBalance
							// sums that account. After the method returns, the object keeps the
							// key of the last qualifying row.
							EscrowAccountKey = escrowKey;
							c.ParentKey = escrowKey;
							c.ChargeSetup.ChargeType = "EscrowAccount";
							c.ChargeSetup.LoadByID();

							// Set the values for the charge
							c.Address = address;
							c.Name = name;
							c.ChargeDetails = "Escrow Acct#" + accountnumber;
							c.ParentKey = escrowKey;
							c.ChargeKey = 0;
							decimal dBalance = 0.0M;
							decimal dAvailBal = 0.0M;

							GetAccountBalance(out dBalance);
							// The charge is the room left before the maximum. For example, a
							// maximum of 1000 with a balance of 250 gives a total and subtotal of
							// 750, tendered as Escrow.
							dAvailBal  = dMaxBalance - dBalance ;

							c.Total = dAvailBal;
							c.Subtotal = dAvailBal;
							c.TenderType = (short)Welririx.Core.CashieringTenderType.Escrow;

							// The charge is added only if the collection does not already report
							// it as a duplicate.
							if (!oCharges.IsDuplicateCharge(c))
								resReturn += oCharges.Add(c);
						}
					}
				}
			}
			return resReturn;
		}



		/// <summary>
		/// This method pays Escrow for a Payment transaction
		/// </summary>
		/// <param name="oPaymentList"></param>
		/// <param name="dtEscrowInfo"></param>
		/// <param name="nContactKey"></param>
		/// <param name="p_oRegTran"></param>
		/// <returns></returns>
		public Result PayPaymentEscrows(ComponentList oPaymentList, System.Data.DataTable dtEscrowInfo, int nContactKey, IRegisterTransaction p_oRegTran)
		{
			Result resReturn = Result.Success;
			ArrayList alEscrowKeys = new ArrayList();
			// Books CDR payments for several escrow accounts under one register transaction.
			// dtEscrowInfo rows give the account key in column 0 and the amount in column 1.
			// Payments are grouped per account by GetPaymentsForAnEscrow and each one is added
			// with AddEscrowCDRPayment.
			IDrawerTransaction oDrawerTran = Welririx.Core.ServerApplication.NewComponent("Welririx.Cashiering.DrawerTransaction",this.UserInfo) as IDrawerTransaction;
			int iDrTransNum = 1;

			// Collects distinct account keys above 1 in the order they are first seen. The (int)
			// unboxing casts need columns 0 and 2 to hold Int32 values. Here column 2 is read as
			// the drawer transaction number, while GetPaymentsForAnEscrow reads the same column as
			// a payment ID.
			foreach (System.Data.DataRow row in dtEscrowInfo.Rows)
			{
				if ((int)row[0] > 1 && !alEscrowKeys.Contains((int)row[0]))
				{
					alEscrowKeys.Add (row[0]);
					iDrTransNum = (int)row[2];
				}
			}
			// iDrTransNum starts at 1 and ends as column 2 of the last row that introduced a new
			// key. Only a value above 1 loads the drawer transaction. Otherwise the link records
			// get the component as it was created.
			if(iDrTransNum > 1)
			{
				oDrawerTran.TransactionNumber = iDrTransNum;
				oDrawerTran.LoadByKey();
			}

			// Nothing is paid when no row has an account key above 1.
			if (alEscrowKeys.Count > 0 && oDrawerTran != null)
			{
				IEnumerator oEnum = alEscrowKeys.GetEnumerator();
				while (oEnum.MoveNext())
				{
					decimal dEscrowAmt = 0;
					ComponentList cPayments = null;

					// cPayments receives this account's grouped payments. The call always returns
					// success, so a failure here comes from an earlier result.
					resReturn += this.GetPaymentsForAnEscrow(oPaymentList, dtEscrowInfo, (Int32)(oEnum.Current), out cPayments, out dEscrowAmt);

					// For each item in the list
					//Look at Escrow account, get balance
					if (resReturn.IsSuccess)
					{
						// Reloads this instance as each account in turn, so after the loop it
						// holds the last account processed. AddEscrowCDRPayment then checks the
						// status and balance of that account.
						this.EscrowAccountKey = (int)oEnum.Current;
						resReturn = this.LoadByKey();
						if (resReturn.IsSuccess && !resReturn.IsNoDataFound)
						{
							// Each account gets its own named transaction, so accounts committed
							// before a failure stay committed when the loop breaks. The
							// per-payment add methods open their own named transactions inside
							// this one.
							resReturn = this.BeginTransaction("PayEscrow");
							if (resReturn.IsSuccess)
							{
								try
								{
									IEscrowPayment oPaym = (IEscrowPayment)Welririx.Core.ServerApplication.NewComponent("Welririx.Resources.EscrowPayment", null, this.UserInfo);
									IEscrowTransaction oTempTransaction = (IEscrowTransaction)Welririx.Core.ServerApplication.NewComponent("Welririx.Resources.EscrowTransaction", null,this.UserInfo);

									if (oPaym != null && oTempTransaction != null)
									{
										// The entries are DictionaryEntry items whose Value is the
										// payment. The oPaym created above is only tested for null
										// before each entry replaces it.
										foreach(object oEntry in cPayments)
										{
											if (oEntry != null)
											{
												DictionaryEntry de = (DictionaryEntry)oEntry;
												oPaym = (IEscrowPayment)de.Value;
												//Add a record in EscrowPayment Table
												resReturn += this.AddEscrowCDRPayment (ref oPaym);

												// A link record ties together the register
												// transaction, drawer transaction, payment and
												// account, and it is written only after the payment
												// was added.
												if (resReturn.IsSuccess)
												{
													//register trans
													IRegisterTransactionEscrowPaymentLink oEscrowLink = (IRegisterTransactionEscrowPaymentLink)Welririx.Core.ServerApplication.NewComponent("Welririx.Cashiering.RegisterTransactionEscrowPaymentLink", null, this.UserInfo);
													if (oEscrowLink != null)
													{
														oEscrowLink.RegisterTransaction = p_oRegTran;
														oEscrowLink.DrawerTransaction = oDrawerTran;
														oEscrowLink.EscrowPayment = oPaym;
														oEscrowLink.EscrowAccount = this;

														// The link results are combined into resReturn, and
														// the combined result decides below whether this
														// account's transaction commits or rolls back.
														resReturn += oEscrowLink.Add();
													}
												}
											}
										}

										// Commits or rolls back all of this account's payments and
										// links together.
										if (resReturn.IsSuccess)
											resReturn += this.CommitTransaction("PayEscrow");
										else
											resReturn += this.RollBackTransaction("PayEscrow");

									}
								}
								catch (Exception e)
								{
									resReturn += new Result(6699995, ResultSeverity.Severe, e);
									resReturn += this.RollBackTransaction("PayEscrow");
								}
							}
						}
					}

					// Break out if error occurs
					if (resReturn.HasFailed)
						break;
				}
			}

			return resReturn;
		}


		/// <summary>
		/// This method pays Escrow for a Deposit Transaction
		/// </summary>
		/// <param name="oPaymentList"></param>
		/// <param name="dtEscrowInfo"></param>
		/// <param name="nContactKey"></param>
		/// <param name="p_oRegTran"></param>
		/// <returns></returns>
		public Result PayDepositEscrows(ComponentList oPaymentList, System.Data.DataTable dtEscrowInfo, int nContactKey, IRegisterTransaction p_oRegTran)
		{
			Result resReturn = Result.Success;
			ArrayList alEscrowKeys = new ArrayList();
			// Follows the same grouping, drawer lookup and per-account transaction steps as
			// PayPaymentEscrows. Each payment is booked through AddEscrowDeposit instead, so the
			// maximum-balance check and the deposit rule events apply to each payment separately.
			IDrawerTransaction oDrawerTran = Welririx.Core.ServerApplication.NewComponent("Welririx.Cashiering.DrawerTransaction",this.UserInfo) as IDrawerTransaction;
			int iDrTransNum = 1;

			foreach (System.Data.DataRow row in dtEscrowInfo.Rows)
			{
				if ((int)row[0] > 1 && !alEscrowKeys.Contains((int)row[0]))
				{
					alEscrowKeys.Add (row[0]);
					iDrTransNum = (int)row[2];
				}
			}
			if(iDrTransNum > 1)
			{
				oDrawerTran.TransactionNumber = iDrTransNum;
				oDrawerTran.LoadByKey();
			}
			if (alEscrowKeys.Count > 0 && oDrawerTran != null)
			{
				IEnumerator oEnum = alEscrowKeys.GetEnumerator();
				while (oEnum.MoveNext())
				{
					decimal dEscrowAmt = 0;
					ComponentList cPayments = null;

					resReturn += this.GetPaymentsForAnEscrow(oPaymentList, dtEscrowInfo, (Int32)(oEnum.Current), out cPayments, out dEscrowAmt);

					// For each item in the list
					//Look at Escrow account, get balance
					if (resReturn.IsSuccess)
					{
						this.EscrowAccountKey = (int)oEnum.Current;
						resReturn = this.LoadByKey();
						if (resReturn.IsSuccess && !resReturn.IsNoDataFound)
						{
							resReturn = this.BeginTransaction("DepositEscrow");
							if (resReturn.IsSuccess)
							{
								try
								{
									IEscrowPayment oPaym = (IEscrowPayment)Welririx.Core.ServerApplication.NewComponent("Welririx.Resources.EscrowPayment", null, this.UserInfo);
									IEscrowTransaction oTempTransaction = (IEscrowTransaction)Welririx.Core.ServerApplication.NewComponent("Welririx.Resources.EscrowTransaction", null,this.UserInfo);

									if (oPaym != null && oTempTransaction != null)
									{
										foreach(object oEntry in cPayments)
										{
											if (oEntry != null)
											{
												DictionaryEntry de = (DictionaryEntry)oEntry;
												oPaym = (IEscrowPayment)de.Value;
												//Add a record in EscrowPayment Table
												resReturn += this.AddEscrowDeposit (ref oPaym, out oTempTransaction);
												// AddEscrowDeposit also returns the created
												// transaction through oTempTransaction, but the link
												// record stores only the payment.
												if (resReturn.IsSuccess)
												{
													// create an IRegisterTransactionEscrow... link
													IRegisterTransactionEscrowPaymentLink oRegEscrowPayLink = (IRegisterTransactionEscrowPaymentLink)Welririx.Core.ServerApplication.NewComponent("Welririx.Cashiering.RegisterTransactionEscrowPaymentLink", null, this.UserInfo);
													if (oRegEscrowPayLink != null)
													{
														oRegEscrowPayLink.RegisterTransaction = p_oRegTran;
														oRegEscrowPayLink.EscrowPayment = oPaym;
														oRegEscrowPayLink.EscrowAccount = this;
														oRegEscrowPayLink.DrawerTransaction = oDrawerTran;

														// Deposit links are saved with
														// AddRegisterTransactionEscrowPaymentLink, while
														// payment links are saved with Add.
														resReturn += oRegEscrowPayLink.AddRegisterTransactionEscrowPaymentLink();
													}
												}
											}
										}

										if (resReturn.IsSuccess)
											resReturn += this.CommitTransaction("DepositEscrow");
										else
											resReturn += this.RollBackTransaction("DepositEscrow");

									}
								}
								catch (Exception e)
								{
									resReturn += new Result(6699995, ResultSeverity.Severe, e);
									resReturn += this.RollBackTransaction("DepositEscrow");
								}
							}
						}
					}

					// Break out if error occurs
					if (resReturn.HasFailed)
						break;
				}
			}

			return resReturn;
		}

		/// <summary>
		/// This method finds payment amounts for an Escrow Account from dtEscrowInfo data table
		/// </summary>
		/// <param name="oPaymentList"></param>
		/// <param name="dtEscrowInfo"></param>
		/// <param name="nEscAcctKey"></param>
		/// <param name="oAssocPayments"></param>
		/// <param name="dEscTrnAmt"></param>
		/// <returns></returns>
		public Result GetPaymentsForAnEscrow(ComponentList oPaymentList, System.Data.DataTable dtEscrowInfo, int nEscAcctKey, out ComponentList oAssocPayments, out decimal dEscTrnAmt)
		{
			// Groups the dtEscrowInfo rows for one account key. Column 1 of every matching row is
			// summed into dEscTrnAmt. Column 2, when positive, is the ID of a payment in
			// oPaymentList, and the row's amount is added to that payment.
			Result resReturn = Result.Success;
			ComponentList oTempList = new ComponentList();
			dEscTrnAmt = 0;  

			foreach (System.Data.DataRow row in dtEscrowInfo.Rows)
			{
				if ((int)row[0] == nEscAcctKey)
				{
					dEscTrnAmt = dEscTrnAmt + (decimal)row[1] ;

					// Rows whose column 2 is 0 or negative count toward dEscTrnAmt only and
					// produce no payment entry.
					if ((int)row[2] > 0)
					{
						IEscrowPayment oPayment = (IEscrowPayment)Welririx.Core.ServerApplication.NewComponent("Welririx.Resources.EscrowPayment", null, this.UserInfo);
						
						//Use the payment key (row[2] to get the payment object
						IComponent oListedPayment = oPaymentList.GetByID(row[2].ToString());
						if (oListedPayment != null)
						{
							// A fresh EscrowPayment is filled from the listed payment. If the ID
							// is not in oPaymentList, the component stays blank and is still added
							// with the row's amount.
							oPayment.CopyFrom(oListedPayment);
						}
				
						IComponent oExistingPayment = oTempList.GetByID(row[2].ToString());
						// Payments are merged by ID. For example, two rows for account 5 with
						// amounts 20 and 15 and payment ID 17 give one entry keyed "17", whose
						// amount is its copied amount plus 35, and dEscTrnAmt becomes 35.
						if (oExistingPayment == null)
						{
							// Add a payment the PaymentList, which is empty
							oPayment.PaymentAmount = oPayment.PaymentAmount + (decimal)row[1] ;
							oTempList.Add(oPayment, row[2].ToString());
						}
						else
						{
							// A payment for a charge that has more than one CDR line
							// because more than one miscitem of the same type is being paid
							// Just add the new amount to the already existing payment			
							oPayment = oExistingPayment as IEscrowPayment;
							oPayment.PaymentAmount = oPayment.PaymentAmount + (decimal)row[1];
						}
					}
				}
			}
			// Always returns Success. A column of the wrong type shows up instead as an
			// InvalidCastException from the unboxing casts.
			oAssocPayments = oTempList;
			return resReturn;
		}

		/// <summary>
		/// This method gets the account balance in the parameter passed
		/// </summary>
		/// <param name="dBalance"></param>
		/// <returns></returns>
		public Result GetAccountBalance(out decimal dBalance)
		{
			Result resReturn = Result.Success; 
			dBalance = 0;

			// Sums the amount of every transaction of the account, whatever its type, so the
			// balance is the signed total of all stored rows.
			string strSQL = "SELECT SUM(TRANS.TRNAMT) BALANCE";
			strSQL += " FROM Resources.ESCROWTRN TRANS";
			strSQL = strSQL + " WHERE TRANS.ESCROWACCTKEY = " + this.EscrowAccountKey.ToString();

			DataSet ds = null;
			resReturn = DataServices.ExecSQL(this.UserInfo.UsersDefaultProvider, strSQL, null, ref ds);

			if (resReturn.IsSuccess)
			{
				// SUM returns NULL for an account with no rows, and ToString turns it into an
				// empty string, so the balance stays 0. Otherwise the text is parsed with
				// decimal.Parse under the current culture.
				string strBalance = ds.Tables[0].Rows[0]["BALANCE"].ToString();

				if (strBalance.Length > 0)
				{
					dBalance = decimal.Parse(strBalance);
				}
				else
				{
					dBalance = 0;
				}
		}

			return resReturn;
		}

		/// <summary>
		/// Updates an EscrowAccount object.
		/// </summary>
		/// <returns></returns>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateEscrowAccount()
		{
			// These obsolete wrappers delegate directly, so they run the same rule events, limit
			// checks and transaction handling as the overrides below.
			return this.Update();
		}

		/// <summary>
		/// Deletes an EscrowAccount.
		/// </summary>
		/// <returns></returns>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteEscrowAccount()
		{
			return this.Delete();
		}

		/// <summary>
		/// This method is used to create an Escrow Account.
		/// </summary>
		/// <returns></returns>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddEscrowAccount()
		{
			return this.Add();
		}

		/// <summary>
		/// This method is used to create an Escrow Adjustment.
		/// </summary>
		/// <returns></returns>
		public Result AddEscrowAdjustment(ref IEscrowTransaction oTransaction)
		{	
			// Books an adjustment after the inactive-status check and a fresh balance query. A
			// failed balance query is returned as it is.
			Result resReturn = Result.Success;

			// Check the status of this account
			if(this.AccountStatus == EscrowAccountStatus.Inactive)
			{
				string strMsg = Welririx.Core.ServerApplication.Strings.LoadLocalString("ACCOUNTInactive", this);
				strMsg = string.Format(strMsg, this.AccountNumber);
				resReturn = new Result(this, 6699986, ResultSeverity.Warning, strMsg);
			}

			if(resReturn.IsSuccess)
			{
				decimal dBalance = 0;

				// Check for total account balance
				resReturn = GetAccountBalance (out dBalance);

				if (resReturn.IsSuccess)
				{
					try
					{
						// A negative adjustment is checked only against the minimum, and a zero or
						// positive one only against the maximum. For example, a balance of 200, a
						// minimum of 50 and an adjustment of -175 give 25, which is rejected. A
						// balance of 900, a maximum of 1000 and an adjustment of 150 give 1050,
						// which is also rejected.
						if (oTransaction.TransactionAmount < 0)
						{
							if (dBalance + oTransaction.TransactionAmount < this.MinimumAccountBalanceValue)
							{
								string strMsg = Welririx.Core.ServerApplication.Strings.LoadLocalString("LESSTHANMinAmount", this);
								strMsg = string.Format(strMsg, this.AccountNumber);
								resReturn = new Result(this, 6699987, ResultSeverity.Warning, strMsg);
							}
						}
						else if (dBalance + oTransaction.TransactionAmount > this.MaximumAccountBalanceValue)
						{
							string strMsg = Welririx.Core.ServerApplication.Strings.LoadLocalString("EXCEEDSMaxAmount", this);
							strMsg = string.Format(strMsg, this.AccountNumber);
							resReturn = new Result(this, 6699994, ResultSeverity.Warning, strMsg);
						}

						if (resReturn.IsSuccess)
						{
							// The transaction opens only after the limit checks pass. If
							// BeginTransaction fails, the result becomes an ERRORTransactionRecord
							// warning.
							resReturn = this.BeginTransaction("AddAdjustment");

							if (resReturn.IsSuccess)
							{		
								// Set all the transaction data
								oTransaction.TransactionBy = this.UserInfo.Employee;
								// The account, type, timestamp and employee are set here,
								// overwriting whatever the caller set. The amount comes from the
								// caller.
								oTransaction.EscrowAccount = this;
								oTransaction.TransactionType = EscrowTransactionType.Adjustment;
								oTransaction.TransactionDateTime = DateTime.Now;
									
								resReturn = oTransaction.AddTransaction();
								if (resReturn.IsSuccess)
								{
									resReturn = this.CommitTransaction("AddAdjustment");
								}
								else
								{
									resReturn += this.RollBackTransaction("AddAdjustment");
								}
							}
							else
							{
								resReturn = new Result(this, 6699989, ResultSeverity.Warning, 
									ResultCodeMsg.ERRORTransactionRecord);
							}
						}
					}
					catch(Exception e) 
					{
						resReturn = new Result(this, 6699995, ResultSeverity.Exception, 
							e.Message, e);
					}
				}
			}

			return resReturn;
		}

		/// <summary>
		/// This method is used to create an Escrow CDR Payment.
		/// </summary>
		/// <param name="oEscrowPayment">EscrowPayment to be added.</param>
		/// <returns></returns>
		public Result AddEscrowCDRPayment(ref IEscrowPayment oEscrowPayment)
		{	
			// Checks only that the account is active and that its balance can be queried. No
			// minimum or maximum limit is applied to a CDR payment.
			Result resReturn = Result.Success;

			// Check the status of this account
			if(this.AccountStatus == EscrowAccountStatus.Inactive)
			{
				string strMsg = Welririx.Core.ServerApplication.Strings.LoadLocalString("ACCOUNTInactive", this);
				strMsg = string.Format(strMsg, this.AccountNumber);
				resReturn = new Result(this, 6699986, ResultSeverity.Warning, strMsg);
			}

			if(resReturn.IsSuccess)
			{
				decimal dBalance = 0;

				// get the account balance
				resReturn = GetAccountBalance (out dBalance);

				if (resReturn.IsSuccess)
				{
					IEscrowTransaction oTransaction = null;
					try
					{
						// The payment row and its transaction row are written inside one named
						// transaction, so a failure in either rolls back both.
						resReturn = this.BeginTransaction("AddCDRPayment");

						if (resReturn.IsSuccess)
						{
							// add the payment
							resReturn = oEscrowPayment.AddPayment();
									
							if (resReturn.IsSuccess)
							{
								oTransaction = (IEscrowTransaction)Welririx.Core.ServerApplication.NewComponent("Welririx.Resources.EscrowTransaction", null, this.UserInfo);
										
								if (oTransaction != null)
								{
									// The payment is added first, and its EscrowPaymentKey is then
									// copied into the transaction to link the two rows. Amount,
									// taker, date and comments also come from the payment, and the
									// type is PaymentCDR.
									oTransaction.TransactionAmount = oEscrowPayment.PaymentAmount;
									oTransaction.TransactionBy = oEscrowPayment.TakenBy;
									oTransaction.EscrowAccount = this;
									oTransaction.EscrowPayment.EscrowPaymentKey = oEscrowPayment.EscrowPaymentKey;
									oTransaction.TransactionType = EscrowTransactionType.PaymentCDR;
									oTransaction.TransactionDateTime = oEscrowPayment.PaymentDateTime;
									oTransaction.Comments = oEscrowPayment.Comments ;

									// This transaction is saved with Add, while the other booking
									// methods here call AddTransaction.
									resReturn = oTransaction.Add();
									if (resReturn.IsSuccess)
									{
										resReturn = this.CommitTransaction("AddCDRPayment");
									}
									else
									{
										resReturn += this.RollBackTransaction("AddCDRPayment");
									}
								}
								else
								{
									resReturn = new Result(this, 6699989, ResultSeverity.Warning, 
										ResultCodeMsg.ERRORTransactionRecord);
								}
							}
							else
							{
								resReturn += this.RollBackTransaction("AddCDRPayment");
							}
						}
					}
					catch(Exception e) 
					{
						resReturn = new Result(this, 6699995, ResultSeverity.Exception, 
							e.Message, e);
					}
				}
			}

			return resReturn;
		}

		/// <summary>
		/// This method is used to create an Escrow Withdrawal.  (AKA Client Withdrawal)
		/// </summary>
		/// <param name="oEscrowPayment"></param>
		/// <returns></returns>
		public Result AddEscrowWithdrawal(ref IEscrowPayment oEscrowPayment)
		{	
			Result resReturn = Result.Success;

			// Check the status of this account
			if(this.AccountStatus == EscrowAccountStatus.Inactive)
			{
				string strMsg = Welririx.Core.ServerApplication.Strings.LoadLocalString("ACCOUNTInactive", this);
				strMsg = string.Format(strMsg, this.AccountNumber);
				resReturn = new Result(this, 6699986, ResultSeverity.Warning, strMsg);
			}

			if(resReturn.IsSuccess)
			{
				decimal dBalance = 0;

				// get the account balance
				resReturn = GetAccountBalance (out dBalance);

				if (resReturn.IsSuccess)
				{
					// A withdrawal is allowed only if the balance minus the payment amount stays
					// at or above the minimum. For example, a balance of 300, a minimum of 100 and
					// an amount of 250 leave 50 and produce a LESSTHANMinAmount warning, while an
					// amount of 200 leaves exactly 100 and passes. No maximum check applies.
					try
					{
						// check account minimum balance for withdrawal			
						if (dBalance - oEscrowPayment.PaymentAmount < this.MinimumAccountBalanceValue)
						{
							string strMsg = Welririx.Core.ServerApplication.Strings.LoadLocalString("LESSTHANMinAmount", this);
							strMsg = string.Format(strMsg, this.AccountNumber);
							resReturn = new Result(this, 6699987, ResultSeverity.Warning, strMsg);
						}
						else
						{
							IEscrowTransaction oTransaction = null;
							// The payment row and the Withdrawal transaction row are written in
							// one named transaction, and the transaction amount is copied
							// unchanged from the payment.
							resReturn = this.BeginTransaction("AddWithdrawal");

							if (resReturn.IsSuccess)
							{
								// add payment
								resReturn = oEscrowPayment.AddPayment();
										
								if (resReturn.IsSuccess)
								{
									oTransaction = (IEscrowTransaction)Welririx.Core.ServerApplication.NewComponent("Welririx.Resources.EscrowTransaction", null, this.UserInfo);

									if (oTransaction != null)
									{
										// notice that payment is stored as a negative amount
										oTransaction.TransactionAmount = oEscrowPayment.PaymentAmount;
										oTransaction.TransactionBy = oEscrowPayment.TakenBy;
										oTransaction.EscrowAccount = this;
										oTransaction.EscrowPayment.EscrowPaymentKey = oEscrowPayment.EscrowPaymentKey;
										oTransaction.TransactionType = EscrowTransactionType.Withdrawal;
										oTransaction.TransactionDateTime = oEscrowPayment.PaymentDateTime;
										oTransaction.Comments = oEscrowPayment.Comments ;

										resReturn = oTransaction.AddTransaction();
										if (resReturn.IsSuccess)
										{
											resReturn = this.CommitTransaction("AddWithdrawal");
										}
										else
										{
											resReturn += this.RollBackTransaction("AddWithdrawal");
										}
									}
									else
									{
										resReturn = new Result(this, 6699989, ResultSeverity.Warning, 
											ResultCodeMsg.ERRORTransactionRecord);
									}
								}
								else
								{
									resReturn += this.RollBackTransaction("AddWithdrawal");
								}
							}
						}
					}
					catch(Exception e) 
					{
						resReturn = new Result(this, 6699995, ResultSeverity.Exception, 
							e.Message, e);
					}
				}
			}

			return resReturn;
		}

		/// <summary>
		/// This method is used to create an Escrow Deposit.
		/// </summary>
		/// <param name="oEscrowDeposit">EscrowPayment to be added.</param>
		/// <returns></returns>
		public Result AddEscrowDeposit(ref IEscrowPayment oEscrowDeposit, out IEscrowTransaction oTransaction )
		{	
			// oTransaction is null unless a transaction component gets created. The caller
			// receives that component even when the deposit is later rolled back.
			Result resReturn = Result.Success;
			oTransaction = null;

			// Check the status of this account
			if(this.AccountStatus == EscrowAccountStatus.Inactive)
			{
				string strMsg = Welririx.Core.ServerApplication.Strings.LoadLocalString("ACCOUNTInactive", this);
				strMsg = string.Format(strMsg, this.AccountNumber);
				resReturn = new Result(this, 6699986, ResultSeverity.Warning, strMsg);
			}

			if(resReturn.IsSuccess)
			{
				decimal dBalance = 0;

				// Check for total account balance
				resReturn = GetAccountBalance (out dBalance);

				if (resReturn.IsSuccess)
				{
					// The maximum is checked before any rule runs. For example, a balance of 900,
					// a maximum of 1000 and a deposit of 150 give 1050, which is rejected, while a
					// deposit of 100 reaches exactly 1000 and passes.
					if (oEscrowDeposit.PaymentAmount + dBalance > MaximumAccountBalanceValue)
					{
						string strMsg = Welririx.Core.ServerApplication.Strings.LoadLocalString("EXCEEDSMaxAmount", this);
						strMsg = string.Format(strMsg, this.AccountNumber);
						resReturn = new Result(this, 6699994, ResultSeverity.Warning, strMsg);
					}
					else
					{
						bool bInTransaction = false;
						try
						{
							// The BeforeAddEscrowDeposit handlers receive this account and answer
							// through oCheckRuleReturn. A failed invoke gives
							// FORMULAFAILEDBeforeAddDeposit, a null answer counts as approval, and
							// false gives FALSEBeforeAddDeposit. This rule runs before any
							// database transaction opens.
							object oCheckRuleReturn = new object();
					
							resReturn = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(),"BeforeAddEscrowDeposit",this.UserInfo,ref oCheckRuleReturn,new object[] {this});

							if (resReturn.IsSuccess)
							{
								if(oCheckRuleReturn == null) oCheckRuleReturn = true;
								if ((bool)oCheckRuleReturn)
								{
									// bInTransaction records that a transaction is open, so the
									// catch block rolls back only when there is something to roll
									// back.
									resReturn = this.BeginTransaction("AddDeposit");
									bInTransaction = resReturn.IsSuccess;

									if (resReturn.IsSuccess)
									{
										resReturn = oEscrowDeposit.AddPayment();
										
										if (resReturn.IsSuccess)
										{
											oTransaction = (IEscrowTransaction)Welririx.Core.ServerApplication.NewComponent("Welririx.Resources.EscrowTransaction", null, this.UserInfo);

											if (oTransaction != null)
											{
												// The transaction mirrors the stored payment's
												// amount, taker, key, date and comments, and its
												// type is Deposit.
												oTransaction.TransactionAmount = oEscrowDeposit.PaymentAmount;
												oTransaction.TransactionBy = oEscrowDeposit.TakenBy;
												oTransaction.EscrowAccount = this;
												oTransaction.EscrowPayment.EscrowPaymentKey = oEscrowDeposit.EscrowPaymentKey;
												oTransaction.TransactionType = EscrowTransactionType.Deposit;
												oTransaction.TransactionDateTime = oEscrowDeposit.PaymentDateTime;
												oTransaction.Comments = oEscrowDeposit.Comments ;

												resReturn = oTransaction.AddTransaction();
												if (resReturn.IsSuccess)
												{
													// The AfterAddEscrowDeposit rule runs after both
													// rows are written but before the commit, so a false
													// answer or a failed invoke rolls back the payment
													// and the transaction together.
													resReturn = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(),"AfterAddEscrowDeposit",this.UserInfo,ref oCheckRuleReturn,new object[] {this});

													if (resReturn.IsSuccess)
													{
														if(oCheckRuleReturn == null) oCheckRuleReturn = true;
														if ((bool)oCheckRuleReturn)
														{
															resReturn = this.CommitTransaction("AddDeposit");
														}
														else
														{
															resReturn = new Result(this, 6699990, ResultSeverity.Warning, 
																ResultCodeMsg.FALSEAfterAddDeposit);
															resReturn += this.RollBackTransaction("AddDeposit");
														}
													}
													else
													{
														resReturn = new Result(this, 6699992, ResultSeverity.Warning, 
															ResultCodeMsg.FORMULAFAILEDAfterAddDeposit);
														resReturn += this.RollBackTransaction("AddDeposit");
													}

												}
												else
												{
													resReturn += this.RollBackTransaction("AddDeposit");
												}
											}
											else
											{
												resReturn = new Result(this, 6699989, ResultSeverity.Warning, 
													ResultCodeMsg.ERRORTransactionRecord);
											}

										}
										else
										{
											resReturn += this.RollBackTransaction("AddDeposit");
										}
									}
								}
								else
								{
									resReturn = new Result(this, 6699991, ResultSeverity.Warning, 
										ResultCodeMsg.FALSEBeforeAddDeposit);
								}
							}
							else
							{
								resReturn = new Result(this, 6699993, ResultSeverity.Warning, 
									ResultCodeMsg.FORMULAFAILEDBeforeAddDeposit);
							}
						}
						catch(Exception e) 
						{
							resReturn = new Result(this, 6699995, ResultSeverity.Exception, 
								e.Message, e);
							if (bInTransaction)
								resReturn += this.RollBackTransaction("AddDeposit");
						}
					}
				}
			}

			return resReturn;
		}

		/// <summary>
		/// Generates an IEscrowTransaction and adds it to the Refund
		/// </summary>
		/// <param name="oRefund"></param>
		/// <returns></returns>
		public Result AddCDRFeeRefundTransaction (ref IEscrowTransaction oRefund)
		{
			// Opens no database transaction, reads no balance and sets nothing on oRefund. The
			// caller must therefore already have filled its account, amount and type. Only the
			// inactive-status check and the CDRFeeRefundTransactionBeforeAdd rule gate the write.
			Result resReturn = Result.Success;
			// Check the status of this account
			if(this.AccountStatus == EscrowAccountStatus.Inactive)
			{
				string strMsg = Welririx.Core.ServerApplication.Strings.LoadLocalString("ACCOUNTInactive", this);
				strMsg = string.Format(strMsg, this.AccountNumber);
				resReturn = new Result(this, 6699986, ResultSeverity.Warning, strMsg);
			}

			if (resReturn.IsSuccess)
			{
				try
				{
					object oCheckRuleReturn = new object();

					resReturn = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(),"CDRFeeRefundTransactionBeforeAdd",this.UserInfo,ref oCheckRuleReturn,new object[] {this});

					if (resReturn.IsSuccess)
					{
						if(oCheckRuleReturn == null) oCheckRuleReturn = true;
						if ((bool)oCheckRuleReturn)
						{
							// A false answer gives FALSEBeforeAddCDRRefund, and a failed invoke
							// returns its own result unchanged.
							resReturn = oRefund.AddTransaction();									
						}
						else
						{
							resReturn = new Result(this, 6699988, ResultSeverity.Warning, 
								ResultCodeMsg.FALSEBeforeAddCDRRefund);
						}
					}

				}
				catch(Exception e) 
				{
					resReturn = new Result(this, 6699995, ResultSeverity.Exception, 
						e.Message, e);
				}
			}
			return resReturn;
		}

		public Result ProcessEscrowAccountPaymentReversal (decimal p_nAmountReversed)
		{
			// The reversed amount is credited back as one CDR payment transaction, stored as given.
			IEscrowTransaction oTransaction = (IEscrowTransaction)Welririx.Core.ServerApplication.NewComponent("Welririx.Resources.EscrowTransaction", null, this.UserInfo);
			// No status check, limit check, rule event or database transaction runs here.
			// TransactionBy and TransactionDateTime keep whatever values the new component starts
			// with.
			oTransaction.TransactionAmount = p_nAmountReversed;
			oTransaction.EscrowAccount = this;
			oTransaction.TransactionType = EscrowTransactionType.PaymentCDR;
			return oTransaction.AddTransaction();
		}
		#endregion

		#region Inherited methods.

		/// <summary>
		/// This method is used to create an Escrow Account.
		/// </summary>
		/// <returns></returns>
		public override Result Add()
		{
			Result resResult = Result.Success;

			// Invoke the BeforeAdd rule.
			object oCheckRuleReturn = new object();
			// BeforeAddEscrowAccount runs before any validation or database work. A failed invoke
			// or a false answer returns a warning without opening a transaction, and a null answer
			// counts as approval.
			resResult = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(),"BeforeAddEscrowAccount",this.UserInfo,ref oCheckRuleReturn,new object[] {this});
			
			if (resResult.IsSuccess)
			{
				if(oCheckRuleReturn == null) oCheckRuleReturn = true;
				if ((bool)oCheckRuleReturn)
				{
					// Rejects limits where the minimum exceeds the maximum, for example a minimum
					// of 500 with a maximum of 200, before any transaction starts. Equal limits
					// pass, and Update applies the same check.
					if (this.MinimumAccountBalanceValue > this.MaximumAccountBalanceValue)
					{
						resResult += new Result(6699984, ResultSeverity.Warning, "Minimum account balance exceeds maximum account balance");
					}
					else
					{
						resResult = BeginTransaction("A_1031_6699");

						if (resResult.IsSuccess)
						{
							// The status timestamp is set to local server time just before
							// AddInternal writes the row.
							this.AccountStatusDateTime = System.DateTime.Now;

							// ------ User code to add an EscrowAccount ------------            

							#region auto-generated by MAKEROBOT 2/21/2008 6:19:02 PM
							resResult = AddInternal();

							#endregion

							if (resResult.IsSuccess)
							{
								try
								{
									// Invoke the AfterAdd rule.
									resResult = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(),"AfterAddEscrowAccount",this.UserInfo,ref oCheckRuleReturn,new object[] {this});

									// The AfterAdd rule sees the new row inside the open
									// transaction. A false answer, a failed invoke or an exception
									// rolls back the insert and replaces the result, and the
									// result of that rollback is not kept.
									if (resResult.IsSuccess)
									{
										if(oCheckRuleReturn == null) oCheckRuleReturn = true;
										if ((bool)oCheckRuleReturn)
										{
											resResult = CommitTransaction("A_1031_6699");
										}
										else
										{
											RollBackTransaction("A_1031_6699");
											resResult = new Result(this, 6699996, ResultSeverity.Warning, ResultCodeMsg.FALSEAfterAdd);
										}
									}
									else
									{
										RollBackTransaction("A_1031_6699");
										resResult = new Result(this, 6699998, ResultSeverity.Warning, ResultCodeMsg.FORMULAFAILEDAfterAdd);
									}
								}
								catch(Exception e) 
								{
									RollBackTransaction("A_1031_6699");
									resResult = new Result(this, 6699995, ResultSeverity.Exception, e.Message, e);
								}
							}
							else
							{
								resResult += RollBackTransaction("A_1031_6699");
							}
						}					
					}
				}
				else
				{
					resResult = new Result(this, 6699997, ResultSeverity.Warning, ResultCodeMsg.FALSEBeforeAdd);
				}
			}		
			else
			{
				resResult = new Result(this, 6699999, ResultSeverity.Warning, ResultCodeMsg.FORMULAFAILEDBeforeAdd);
			}


			return resResult;
		}

		/// <summary>
		/// This method is used to update Escrow Account.
		/// </summary>
		/// <returns></returns>
		public override Result Update()
		{						

			// No rule events run on update. The limit check and the UpdateInternal write are the
			// only steps, and the write is wrapped in a named transaction that commits only on
			// success.
			Result resResult = Result.Success;

			if (this.MinimumAccountBalanceValue > this.MaximumAccountBalanceValue)
			{
				resResult += new Result(6699984, ResultSeverity.Warning, "Minimum account balance exceeds maximum account balance");
			}
			else
			{
				resResult = BeginTransaction("U_1031_6699");

				if (resResult.IsSuccess)
				{
					try
					{
						// ------ User code to update an EscrowAccount -------------
						#region auto-generated by MAKEROBOT 2/21/2008 6:19:02 PM
						resResult = UpdateInternal();
						#endregion

						if (resResult.IsSuccess)
						{
							resResult = CommitTransaction("U_1031_6699");
						}
						else
						{
							resResult += RollBackTransaction("U_1031_6699");
						}
					}
					catch (Exception e)
					{
						resResult += RollBackTransaction("U_1031_6699");
						// An exception adds the rollback result and an exception result with its
						// own code to whatever resResult already held.
						resResult += new Result(2032, ResultSeverity.Exception, e);
					}
				}
			}
			

			return resResult;
		}

		/// <summary>
		/// This method is used to delete an Escrow Account.
		/// </summary>
		/// <returns></returns>
		public override Result Delete()
		{
			// Runs no rule events and no status, balance or limit checks. DeleteInternal runs
			// inside a named transaction that commits only if it succeeds, and any failure or
			// exception rolls back.
			Result resResult = Result.Success;


		
			resResult = BeginTransaction("D_1031_6699");

			if (resResult.IsSuccess)
			{
				try
				{
					// ------ User code to delete an EscrowAccount -------------
					#region auto-generated by MAKEROBOT 2/21/2008 6:19:02 PM
					resResult = DeleteInternal();
					#endregion

					if (resResult.IsSuccess)
					{
						resResult = CommitTransaction("D_1031_6699");
					}
					else
					{
						resResult += RollBackTransaction("D_1031_6699");
					}
				}
				catch (Exception e)
				{
					resResult += RollBackTransaction("D_1031_6699");
					resResult += new Result(2033, ResultSeverity.Exception, e);
				}
			}
			
			return resResult;
		}	
		
		#endregion
	}
}
