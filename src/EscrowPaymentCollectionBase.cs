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



	/// <summary>Business Domain Collection Base Component.</summary>

	/// <remarks>

	/// This file is overwritten each time the component definition file is built.

	/// To extend the functionality of the base component see the override class EscrowPaymentCollection.cs.

	/// </remarks>

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Sample Tools - Component Builder Rev 8.4.0.0", "8.4.0.0")]

    public class EscrowPaymentCollectionBase : ComponentCollection, IEscrowPaymentCollectionBase
    {

		#region ------------- members --------------

		private EscrowPaymentBase.EscrowPaymentBaseData _escrowPaymentBaseData = new EscrowPaymentBase.EscrowPaymentBaseData();

		#endregion



		#region -------------- constructor --------------

		/// <summary>Create new object type database information and default values.</summary>

		public EscrowPaymentCollectionBase() : base()

		{

			// set the sql and key information

			m_sTableName = "ESCROWPAYMENT";

			KeyColumns.Add(new DBRef(m_sTableName, "ESCROWPAYKEY"));



			SetDefaultValues();

		}



		public EscrowPaymentCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)

		{

			// set the sql and key information

			m_sTableName = "ESCROWPAYMENT";

			KeyColumns.Add(new DBRef(m_sTableName, "ESCROWPAYKEY"));



			SetDefaultValues();

		}





		#endregion



		#region -------- component definition ---------



		protected override string ChildMoniker

		{

			get

			{

				return "Welririx.Resources.EscrowPayment";

			}

		}

		#endregion



		#region --------- properties - from dataobject ------------



		public virtual int EscrowPaymentKey

		{

			get

			{

				return _escrowPaymentBaseData.ESCROWPAYKEY;

			}

			set

			{

				bool sendNotifyParent = false;

				bool fSendNotify = false;



				if (_escrowPaymentBaseData.ESCROWPAYKEY != value)

				{

					_escrowPaymentBaseData.SetDirty("ESCROWPAYKEY");

					fSendNotify = true;



					IsValid = false;

					IsLoaded = false;

					sendNotifyParent = true;

				}

				if (Component.IsEmptyValue(value))

				{

					_escrowPaymentBaseData.SetNull("ESCROWPAYKEY");

					_escrowPaymentBaseData.ESCROWPAYKEY = NullDefault.IntDefault;

				}

				else

				{

					_escrowPaymentBaseData.SetNotNull("ESCROWPAYKEY");

					_escrowPaymentBaseData.ESCROWPAYKEY = value;

				}

				if (sendNotifyParent)

					NotifyParent();



				if (fSendNotify)

					InternalOnPropertyChanged("ESCROWPAYKEY", _escrowPaymentBaseData.ESCROWPAYKEY);

			}

		}

		

		public virtual string TakenBy

		{

			get

			{

				if (CanAutoLoad("TAKENBY"))

					LoadByKey();



				return _escrowPaymentBaseData.TAKENBY;

			}

			set

			{

				if (CanAutoLoad("TAKENBY"))

					LoadByKey();



				bool fSendNotify = false;



				if (_escrowPaymentBaseData.TAKENBY != value)

				{

					_escrowPaymentBaseData.SetDirty("TAKENBY");

					fSendNotify = true;



				}

				if (Component.IsEmptyValue(value))

				{

					_escrowPaymentBaseData.SetNull("TAKENBY");

					_escrowPaymentBaseData.TAKENBY = NullDefault.StringDefault;

				}

				else

				{

					_escrowPaymentBaseData.SetNotNull("TAKENBY");

					_escrowPaymentBaseData.TAKENBY = value;

				}

				if (fSendNotify)

				

					InternalOnPropertyChanged("TAKENBY", _escrowPaymentBaseData.TAKENBY);

			}

		}

		
		/// <summary>

		/// System license string identifying a distinct product configuration setting.

		/// </summary>

		public override string SystemLicense { get { return EscrowPaymentBase.ECT.LICENSE; } }





		#endregion



		#region ----------- data store ------------------

		

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Private)]

		public override IComponentData UnderlyingDataStore

		{

			get

			{

				return _escrowPaymentBaseData;

			}

		}



		#region -------------- data methods -------------





		/// <summary>

		/// Get the the data value for the specified field name.

		/// </summary>

		/// <param name="name">The database field name of the value to retrieve.</param>

		/// <returns>The data value for the specified field.</returns>

		public override object GetDataValue(string name)

		{

			object aValue = null;

			switch (name.ToUpper())

			{

				case "ESCROWPAYKEY":

					aValue = _escrowPaymentBaseData.ESCROWPAYKEY;

					break;

				case "TAKENBY":

					if (CanAutoLoad(name))

						LoadByKey();



					aValue = _escrowPaymentBaseData.TAKENBY;

					break;

				default:

					aValue = base.GetDataValue(name);

					break;



			}

			return aValue;

		}





		/// <summary>

		/// Get the the database table schema information.

		/// </summary>

		/// <param name="oTable">The database table schema information for this business domain object.</param>

		/// <returns>

		/// Indication of whether the method succeeded or an application error occurred.

		///	<list type="">

		///		<item><term>AppDBConnectionFailure</term></item>

		///		<item><term>AppDBException</term></item>

		///		<item><term>AppSchemaFailure</term></item>

		///	</list>

		/// </returns>

		public static Result GetSchemaTable(out SchemaTable oTable)

		{

			return EscrowPaymentBase.GetSchemaTable(out oTable);

		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)

		{

			oTable = null;

			return EscrowPaymentBase.GetSchemaTable(out oTable);

		}



		/// <summary>

		/// Set the data value for the specified field name.

		/// </summary>

		/// <param name="name">The database field name of the value to set.</param>

		/// <param name="value">The data value to set.</param>



		public override Result SetDataValue(string name, object value)

		{

			Result res = Result.Success;



			switch (name.ToUpper())

			{

				case EscrowPaymentBase.ECV.ESCROWPAYKEY:		// int:null

                    if (value is int)

                    {

                        if ((int)value != _escrowPaymentBaseData.ESCROWPAYKEY)

						{

							_escrowPaymentBaseData.SetDirty(EscrowPaymentBase.ECV.ESCROWPAYKEY);



                            IsValid = false;

                            IsLoaded = false;

                            _escrowPaymentBaseData.ESCROWPAYKEY = (int)value;



							NotifyParent();

							InternalOnPropertyChanged(EscrowPaymentBase.ECV.ESCROWPAYKEY, _escrowPaymentBaseData.ESCROWPAYKEY);

						}

        					if (Component.IsEmptyValue(value))

        						_escrowPaymentBaseData.SetNull(EscrowPaymentBase.ECV.ESCROWPAYKEY);

        					else

        						_escrowPaymentBaseData.SetNotNull(EscrowPaymentBase.ECV.ESCROWPAYKEY);

        				}

        				else

        					res = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString(PropertyKeys.ERROR_INVALID_VALUE, name, "System.Int32", Convert.ToString(value)));

					break;

				case EscrowPaymentBase.ECV.TAKENBY:		// string:null

					if (CanAutoLoad(name))

						LoadByKey();

                    if (value is string)

        			{

                        if ((string)value != _escrowPaymentBaseData.TAKENBY)

				        {

							_escrowPaymentBaseData.SetDirty(EscrowPaymentBase.ECV.TAKENBY);



						    _escrowPaymentBaseData.TAKENBY = (string)value;

						    InternalOnPropertyChanged(EscrowPaymentBase.ECV.TAKENBY, _escrowPaymentBaseData.TAKENBY);

				        }

        					if (Component.IsEmptyValue(value))

        						_escrowPaymentBaseData.SetNull(EscrowPaymentBase.ECV.TAKENBY);

        					else

        						_escrowPaymentBaseData.SetNotNull(EscrowPaymentBase.ECV.TAKENBY);

        				}

        				else

        					res = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString(PropertyKeys.ERROR_INVALID_VALUE, name, "System.String", Convert.ToString(value)));

					break;

				default:

					res = base.SetDataValue(name, value);

					break;

			}



			return res;

		}





		/// <summary>

		/// Set the default data for the business domain object.

		/// </summary>

		/// <remarks>

		/// This method will set the business domain object's internal fields to

		/// their default values. This method will set the DBRef.NullDefault values

		/// for value types and the Component.Defaults.xxxDefault control values for reference types.

		/// </remarks>

		public override void SetDefaultValues()

		{

			_escrowPaymentBaseData.ADDBY = NullDefault.StringDefault;

			_escrowPaymentBaseData.ADDDTTM = NullDefault.DateTimeDefault;

			_escrowPaymentBaseData.CARDAUTH = NullDefault.StringDefault;

			_escrowPaymentBaseData.CARDBANK = NullDefault.StringDefault;

			_escrowPaymentBaseData.CARDEXPDT = NullDefault.DateTimeDefault;

			_escrowPaymentBaseData.CARDNAME = NullDefault.StringDefault;

			_escrowPaymentBaseData.CARDNO = NullDefault.StringDefault;

			_escrowPaymentBaseData.CARDTYPE = NullDefault.StringDefault;

			_escrowPaymentBaseData.CHECKBANK = NullDefault.StringDefault;

			_escrowPaymentBaseData.CHECKID = NullDefault.StringDefault;

			_escrowPaymentBaseData.CHECKNAME = NullDefault.StringDefault;

			_escrowPaymentBaseData.CHECKNO = NullDefault.StringDefault;

			_escrowPaymentBaseData.COMMENTS = NullDefault.StringDefault;

			_escrowPaymentBaseData.ESCROWPAYKEY = NullDefault.IntDefault;

			_escrowPaymentBaseData.MODBY = NullDefault.StringDefault;

			_escrowPaymentBaseData.MODDTTM = NullDefault.DateTimeDefault;

			_escrowPaymentBaseData.PAYAMT = NullDefault.DecimalDefault;

			_escrowPaymentBaseData.PAYDTTM = NullDefault.DateTimeDefault;

			_escrowPaymentBaseData.PAYMETHOD = NullDefault.IntDefault;

			_escrowPaymentBaseData.REGTRNNO = NullDefault.IntDefault;

			_escrowPaymentBaseData.TAKENBY = NullDefault.StringDefault;



			base.SetDefaultValues();

		}





		#endregion







		#endregion



	}

}
