namespace Welririx.Resources
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	#region === ResourcePoolBase class ================================

	/// <summary>
	/// Provides common properties and methods for Welririx.Resources.ResourcePool.
	/// </summary>
	[GeneratedCode ("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ResourcePoolBase : ComponentCode, IResourcePoolBase
	{
		#region Constructors

		protected static SchemaTable m_SchemaTable;
		private static Object m_SchemaTableSync = new Object(); 
		ResourcePoolBaseData _resourcePoolBaseData = new ResourcePoolBaseData();

		/// <summary>
		/// Creates a new ResourcePoolBase object.
		/// </summary>
		public ResourcePoolBase()
		:base()   
		{
			Init(@"TBL319", @"ResourcePool", @"CODE", @"DESCRIPT", @"EFFDATE", @"EXPDATE");		
			_componentCodeData	= _resourcePoolBaseData;
			SetDefaultValues();
		}//public ResourcePoolBase()


		/// <summary>
		/// Creates a serialized version of ResourcePoolBase
		/// </summary>
		
		public ResourcePoolBase(SerializationInfo info, StreamingContext context)
			: base (info, context)
		{
			Init(@"TBL319", @"ResourcePool", @"CODE", @"DESCRIPT", @"EFFDATE", @"EXPDATE");		
			_componentCodeData	= _resourcePoolBaseData;
			SetDefaultValues();
		}//public ResourcePoolBase()

		#endregion Constructors

		#region Public Properties

		/// <summary>   
		/// Check whether the component is effective.
		/// </summary>
		/// <value>Whether the component is effective. Value: true if the object is effective; false otherwise.</value>
		public override bool IsEffective
		{
			get 
			{
				if ((ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= System.DateTime.Now.Date) && (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= System.DateTime.Now.Date))
					return true;
				else
					return false;
			}
		}//public override bool IsEffective { get; }
		


		/// <summary>
		/// Return the license category for this component
		/// </summary>
		public override string SystemLicense 
		{ 
			get 
			{
				return "";
			}
		}//public override string SystemLicense { get; }

		/// <summary>
		/// For internal use only.
		/// </summary>
		[ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.ShowToCompanyOnly)]
		public override IComponentData UnderlyingDataStore
		{
			get	
			{
				return _resourcePoolBaseData;
			}
		}
		#endregion Public Properties
		#region Protected Routines

		/// <summary>
		/// Determine if any required fields are not set.
		/// </summary>
		/// <example>
		/// <code>
		/// public Result CheckAllRequired()
		/// {
		///		Result oResult = base.CheckAllRequired();
		///
		///		foreach(Error oError in oResult)
		///		{
		///			if (oError.ID == 34101)
		///			{
		///				oResult += Result.DEF_CREATE_BASIC_ERROR(AppFrameErrors.REQUIRED_SAVE_MANAGER);
		///			}
		///		}
		///		if(NAME == @"")
		///		{
		///			oResult += new Result(useful error ID, ResultSeverity.Severity_Error, LoadLocalString("NAME required"));
		///		}
		///		if(FRIENDLYNAME == @"")
		///		{
		///			oResult += new Result(useful error ID, ResultSeverity.Severity_Error, LoadLocalString("FRIENDLYNAME required"));
		///		}
		///	
		///		return oResult;
		/// }
		/// </code>
		/// </example>
		/// <returns>A <see cref="Result" /> object indicating the success or failure of the CheckAllRequired call.</returns>	
		protected override Result CheckAllRequired()
		{
			return base.CheckAllRequired();
		}//protected override Result CheckAllRequired()

		/// <summary>
		/// Determine if all "one-to-many" child components are also valid.
		/// </summary>
		/// <example>
		/// <code>
		/// public Result CheckChildrenInDatabase()
		/// {
		///		Result oResult = base.CheckChildrenInDatabase();
		///
		///		foreach(Error oError in oResult)
		///		{
		///			if (oError.ID == 3427)
		///			{
		///				oResult += Result.DEF_CREATE_BASIC_ERROR(AppFrameErrors.CHILDREN_SAVE_MANAGER );
		///			}
		///		}
		///
		///		return oResult;
		/// }
		/// </code>
		/// </example>
		/// <returns>A <see cref="Result" /> object indicating the success or failure of the CheckChildrenInDatabase call.</returns>	
		protected override Result CheckChildrenInDatabase()
		{
			return base.CheckChildrenInDatabase();
		}//protected override Result CheckChildrenInDatabase()

		#endregion Protected Routines
		#region Public Routines

		/// <summary>
		/// Retrieve the value of the source property by its name.
		/// </summary>
		/// <param name="name">The name of the property.</param>
		/// <returns>The value of the property.</returns>
		public override object GetDataValue(string name)
		{			
			object oValue = null;
			switch (name.ToUpper())
			{

				case @"ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _resourcePoolBaseData.ADDBY;
					break;
				case @"ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _resourcePoolBaseData.ADDDTTM;
					break;
				case @"CODE":
					oValue = _resourcePoolBaseData.CODE;
					break;
				case @"DESCRIPT":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _resourcePoolBaseData.DESCRIPT;
					break;
				case @"EFFDATE":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _resourcePoolBaseData.EFFDATE;
					break;
				case @"EXPDATE":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _resourcePoolBaseData.EXPDATE;
					break;
				case @"MODBY":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _resourcePoolBaseData.MODBY;
					break;
				case @"MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _resourcePoolBaseData.MODDTTM;
					break;
				default:			
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		}//public override object GetDataValue(string name)

		/// <summary>
		/// Detailed information on relationships between tables would be found here such as which child tables the current table serves and which parent codes the current table has.
		/// </summary>
		/// <param name="oFKRelationships">A collection of <see cref="RelationPool" /> objects that define the primary-foreign key relationships.</param>
		/// <returns>A <see cref="Result" /> object indicating the success or failure of GetFKRelationships.</returns>
		 public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			return Result.Success;
		}//public static Result GetFKRelationships(ref RelationPool oFKRelationships)


		/// <summary>
		/// Get the Schema table for current  object.
		/// </summary>
		/// <param name="oTable">A <see cref="SchemaTable" /> class reference with proper Schema  information.</param>
		/// <returns> Result of GetSchemaTable call.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
					if ( m_SchemaTable == null  )
			{
				lock(m_SchemaTableSync)
				{
					if ( m_SchemaTable == null  )
					{
						oTable					= new SchemaTable();
						oTable.Name				= "TBL319";
						oTable.Owner			= "Resources";
						oTable.CommonID			= "ResourcePool";
						oTable.ProductFamily	= "Resources";
						oTable.HasNullRec		= true;
						oTable.Moniker			= "Welririx.Resources.ResourcePool"; 
						oTable.TableType		= TableType.IgnoreAuthentication
													| TableType.ParameterWithAP;
// Columns
						SchemaColumn colADDBY	= new SchemaColumn();
						colADDBY.Name					= "ADDBY";
						colADDBY.CommonID				= "AddedBy";
						colADDBY.DataType				= "V";
						colADDBY.ParentObject			= oTable;
						colADDBY.Length					= 30;
						colADDBY.UseSearchOrder			= 0;
						colADDBY.ShowSearchOrder		= 0;
						colADDBY.DefaultValue			= @""; 
						colADDBY.HasCheckConstraint		= false; 
						oTable.Columns.Add( "ADDBY" , colADDBY ); 
						SchemaColumn colADDDTTM	= new SchemaColumn();
						colADDDTTM.Name					= "ADDDTTM";
						colADDDTTM.CommonID				= "AddedDateTime";
						colADDDTTM.DataType				= "T";
						colADDDTTM.ParentObject			= oTable;
						colADDDTTM.Length				= 0;
						colADDDTTM.UseSearchOrder		= 0;
						colADDDTTM.ShowSearchOrder		= 0;
						colADDDTTM.DefaultValue			= @"GETDATE()"; 
						colADDDTTM.HasCheckConstraint	= false; 
						oTable.Columns.Add( "ADDDTTM" , colADDDTTM ); 
						SchemaColumn colCODE	= new SchemaColumn();
						colCODE.Name					= "CODE";
						colCODE.CommonID				= "Code";
						colCODE.DataType				= "V";
						colCODE.ParentObject			= oTable;
						colCODE.Length					= 10;
						colCODE.UseSearchOrder			= 1;
						colCODE.ShowSearchOrder			= 1;
						colCODE.DefaultValue			= @""; 
						colCODE.HasCheckConstraint		= false; 
						colCODE.Key 					= @"PRIMARY";
						oTable.PrimaryKeyColl.Add( "CODE" );
						oTable.Columns.Add( "CODE" , colCODE ); 
						SchemaColumn colDESCRIPT	= new SchemaColumn();
						colDESCRIPT.Name					= "DESCRIPT";
						colDESCRIPT.CommonID				= "Description";
						colDESCRIPT.DataType				= "V";
						colDESCRIPT.ParentObject			= oTable;
						colDESCRIPT.Length					= 300;
						colDESCRIPT.UseSearchOrder			= 2;
						colDESCRIPT.ShowSearchOrder		= 2;
						colDESCRIPT.DefaultValue			= @""; 
						colDESCRIPT.HasCheckConstraint		= false; 
						oTable.Columns.Add( "DESCRIPT" , colDESCRIPT ); 
						SchemaColumn colEFFDATE	= new SchemaColumn();
						colEFFDATE.Name					= "EFFDATE";
						colEFFDATE.CommonID				= "EffectiveDate";
						colEFFDATE.DataType				= "T";
						colEFFDATE.ParentObject			= oTable;
						colEFFDATE.Length				= 0;
						colEFFDATE.UseSearchOrder		= 0;
						colEFFDATE.ShowSearchOrder		= 3;
						colEFFDATE.DefaultValue			= @""; 
						colEFFDATE.HasCheckConstraint	= false; 
						oTable.Columns.Add( "EFFDATE" , colEFFDATE ); 
						SchemaColumn colEXPDATE	= new SchemaColumn();
						colEXPDATE.Name					= "EXPDATE";
						colEXPDATE.CommonID				= "ExpireDate";
						colEXPDATE.DataType				= "T";
						colEXPDATE.ParentObject			= oTable;
						colEXPDATE.Length				= 0;
						colEXPDATE.UseSearchOrder		= 0;
						colEXPDATE.ShowSearchOrder		= 4;
						colEXPDATE.DefaultValue			= @""; 
						colEXPDATE.HasCheckConstraint	= false; 
						oTable.Columns.Add( "EXPDATE" , colEXPDATE ); 
						SchemaColumn colMODBY	= new SchemaColumn();
						colMODBY.Name					= "MODBY";
						colMODBY.CommonID				= "LastModifiedBy";
						colMODBY.DataType				= "V";
						colMODBY.ParentObject			= oTable;
						colMODBY.Length					= 30;
						colMODBY.UseSearchOrder			= 0;
						colMODBY.ShowSearchOrder		= 0;
						colMODBY.DefaultValue			= @""; 
						colMODBY.HasCheckConstraint		= false; 
						oTable.Columns.Add( "MODBY" , colMODBY ); 
						SchemaColumn colMODDTTM	= new SchemaColumn();
						colMODDTTM.Name					= "MODDTTM";
						colMODDTTM.CommonID				= "LastModifiedDateTime";
						colMODDTTM.DataType				= "T";
						colMODDTTM.ParentObject			= oTable;
						colMODDTTM.Length				= 0;
						colMODDTTM.UseSearchOrder		= 0;
						colMODDTTM.ShowSearchOrder		= 0;
						colMODDTTM.DefaultValue			= @""; 
						colMODDTTM.HasCheckConstraint	= false; 
						oTable.Columns.Add( "MODDTTM" , colMODDTTM ); 
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}//public static Result ResourcePool.GetSchemaTable(out SchemaTable oTable)


		/// <summary>
		/// For a given foreign key common ID, get the name of the table that contains the foreign key.
		/// </summary>
		/// <param name="sFKCommonID" type="string">
		///     <para>
		/// The FK Common ID.
		/// </para>
		/// </param>
		/// <returns>The table name.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}//public static string GetTableNameOfChildCollection(string sFKCommonID)

		/// <summary>
		/// Retrieve the table schema.
		/// </summary>
		/// <param name="oTable">The Table schema.</param>
		/// <returns>Whether the call is successful.</returns>	
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if(oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}//protected override Result GetTheSchemaTable(out SchemaTable oTable)


		/// <summary>
		/// Change the value of the source property by its name.
		/// </summary>
		/// <param name="name">The name of the property.</param>
		/// <param name="value">The value of the property.</param>
		/// <returns>A <see cref="Result" /> object.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				case @"ADDBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if(value is String)
					{
						if( (String)value != _resourcePoolBaseData.ADDBY)
						{
							_resourcePoolBaseData.SetDirty(@"ADDBY"); 
							_resourcePoolBaseData.ADDBY = (String)value;
							InternalOnPropertyChanged(@"ADDBY", _resourcePoolBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
							_resourcePoolBaseData.SetNull(@"ADDBY");
						else
							_resourcePoolBaseData.SetNotNull(@"ADDBY");
					}//if(value is String)
					else
					{
						oResult = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Severity_Error, LoadLocalString("Component_ErrorInvalidValue", name, @"System.String", Convert.ToString(value)));
					}//else
					break;
				}//case @"ADDBY":
				case @"ADDDTTM":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if(value is DateTime)
					{
						if((DateTime)value != _resourcePoolBaseData.ADDDTTM)
						{
							_resourcePoolBaseData.SetDirty(@"ADDDTTM"); 
							_resourcePoolBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged(@"ADDDTTM", _resourcePoolBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
							_resourcePoolBaseData.SetNull(@"ADDDTTM");
						else
							_resourcePoolBaseData.SetNotNull(@"ADDDTTM");
					}//if(value is DateTime)
					else
					{
						oResult = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Severity_Error, LoadLocalString("Component_ErrorInvalidValue", name, @"System.DateTime", Convert.ToString(value)));
					}//else
					break;
				}//case @"ADDDTTM":
				case @"CODE":
				{
					if(value is String)
					{
						if( (String)value != _resourcePoolBaseData.CODE)
						{
							_resourcePoolBaseData.SetDirty(@"CODE"); 
							IsValid = false;
							IsLoaded = false;
							_resourcePoolBaseData.CODE = (String)value;
							NotifyParent();
							InternalOnPropertyChanged(@"CODE", _resourcePoolBaseData.CODE);
						}
						if (Component.IsEmptyValue(value))
							_resourcePoolBaseData.SetNull(@"CODE");
						else
							_resourcePoolBaseData.SetNotNull(@"CODE");
					}//if(value is String)
					else
					{
						oResult = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Severity_Error, LoadLocalString("Component_ErrorInvalidValue", name, @"System.String", Convert.ToString(value)));
					}//else
					break;
				}//case @"CODE":
				case @"DESCRIPT":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if(value is String)
					{
						if( (String)value != _resourcePoolBaseData.DESCRIPT)
						{
							_resourcePoolBaseData.SetDirty(@"DESCRIPT"); 
							_resourcePoolBaseData.DESCRIPT = (String)value;
							InternalOnPropertyChanged(@"DESCRIPT", _resourcePoolBaseData.DESCRIPT);
						}
						if (Component.IsEmptyValue(value))
							_resourcePoolBaseData.SetNull(@"DESCRIPT");
						else
							_resourcePoolBaseData.SetNotNull(@"DESCRIPT");
					}//if(value is String)
					else
					{
						oResult = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Severity_Error, LoadLocalString("Component_ErrorInvalidValue", name, @"System.String", Convert.ToString(value)));
					}//else
					break;
				}//case @"DESCRIPT":
				case @"EFFDATE":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if(value is DateTime)
					{
						if((DateTime)value != _resourcePoolBaseData.EFFDATE)
						{
							_resourcePoolBaseData.SetDirty(@"EFFDATE"); 
							_resourcePoolBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged(@"EFFDATE", _resourcePoolBaseData.EFFDATE);
						}
						if (Component.IsEmptyValue(value))
							_resourcePoolBaseData.SetNull(@"EFFDATE");
						else
							_resourcePoolBaseData.SetNotNull(@"EFFDATE");
					}//if(value is DateTime)
					else
					{
						oResult = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Severity_Error, LoadLocalString("Component_ErrorInvalidValue", name, @"System.DateTime", Convert.ToString(value)));
					}//else
					break;
				}//case @"EFFDATE":
				case @"EXPDATE":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if(value is DateTime)
					{
						if((DateTime)value != _resourcePoolBaseData.EXPDATE)
						{
							_resourcePoolBaseData.SetDirty(@"EXPDATE"); 
							_resourcePoolBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged(@"EXPDATE", _resourcePoolBaseData.EXPDATE);
						}
						if (Component.IsEmptyValue(value))
							_resourcePoolBaseData.SetNull(@"EXPDATE");
						else
							_resourcePoolBaseData.SetNotNull(@"EXPDATE");
					}//if(value is DateTime)
					else
					{
						oResult = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Severity_Error, LoadLocalString("Component_ErrorInvalidValue", name, @"System.DateTime", Convert.ToString(value)));
					}//else
					break;
				}//case @"EXPDATE":
				case @"MODBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if(value is String)
					{
						if( (String)value != _resourcePoolBaseData.MODBY)
						{
							_resourcePoolBaseData.SetDirty(@"MODBY"); 
							_resourcePoolBaseData.MODBY = (String)value;
							InternalOnPropertyChanged(@"MODBY", _resourcePoolBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
							_resourcePoolBaseData.SetNull(@"MODBY");
						else
							_resourcePoolBaseData.SetNotNull(@"MODBY");
					}//if(value is String)
					else
					{
						oResult = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Severity_Error, LoadLocalString("Component_ErrorInvalidValue", name, @"System.String", Convert.ToString(value)));
					}//else
					break;
				}//case @"MODBY":
				case @"MODDTTM":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if(value is DateTime)
					{
						if((DateTime)value != _resourcePoolBaseData.MODDTTM)
						{
							_resourcePoolBaseData.SetDirty(@"MODDTTM"); 
							_resourcePoolBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged(@"MODDTTM", _resourcePoolBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
							_resourcePoolBaseData.SetNull(@"MODDTTM");
						else
							_resourcePoolBaseData.SetNotNull(@"MODDTTM");
					}//if(value is DateTime)
					else
					{
						oResult = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Severity_Error, LoadLocalString("Component_ErrorInvalidValue", name, @"System.DateTime", Convert.ToString(value)));
					}//else
					break;
				}//case @"MODDTTM":
				default:				
				{
					oResult = base.SetDataValue(name, value);
					break;
				}
			}
			return oResult;
		}//public override Result SetDataValue(string name, object value)

		/// <summary>
		/// Set default values for all non-null properties.
		/// </summary>
		public override void SetDefaultValues()
		{
			_resourcePoolBaseData.ADDBY = NullDefault.StringDefault;
			_resourcePoolBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_resourcePoolBaseData.CODE = NullDefault.StringDefault;
			_resourcePoolBaseData.DESCRIPT = NullDefault.StringDefault;
			_resourcePoolBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_resourcePoolBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_resourcePoolBaseData.MODBY = NullDefault.StringDefault;
			_resourcePoolBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}//public override void SetDefaultValues()
		#endregion Public Routines


		#region Class ResourcePoolBaseData =========================
		
		/// <summary>
		/// Provides storage for Welririx.Resources.ResourcePool properties.
		/// </summary>
		[Serializable]
		[GeneratedCode ("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ResourcePoolBaseData : ComponentCodeData<ResourcePoolBaseData>, IComponentCodeData
		{
			
			/// <summary>
			/// Creates a new ResourcePoolBaseData object.
			/// </summary>
			public ResourcePoolBaseData()
			:base(8)   
			{
			}
			#region Public Properties


			#endregion Public Properties

           	#region Public Routines

			/// <summary>
			/// This method returns the index number of a particular column.
			/// </summary>
			/// <param name="name">The name of the column.</param>
			/// <returns>The index number of the column, or -1 if the column is unknown.</returns>
			public override int GetColumnIndex(string name)
			{
				int nIndex = -1;		
				switch (name.ToUpper())
				{
					case @"ADDBY":
					{
						
						nIndex = 0;
						break;
					}//case @"ADDBY":
					case @"ADDDTTM":
					{
						
						nIndex = 1;
						break;
					}//case @"ADDDTTM":
					case @"CODE":
					{
						
						nIndex = 2;
						break;
					}//case @"CODE":
					case @"DESCRIPT":
					{
						
						nIndex = 3;
						break;
					}//case @"DESCRIPT":
					case @"EFFDATE":
					{
						
						nIndex = 4;
						break;
					}//case @"EFFDATE":
					case @"EXPDATE":
					{
						
						nIndex = 5;
						break;
					}//case @"EXPDATE":
					case @"MODBY":
					{
						
						nIndex = 6;
						break;
					}//case @"MODBY":
					case @"MODDTTM":
					{
						
						nIndex = 7;
						break;
					}//case @"MODDTTM":
				}

				return nIndex;
			}//public override int GetColumnIndex(string name)

			/// <summary>
			/// Overridden Copy function to keep original data immutable
			/// </summary>
			/// <param name="from"> Copying from object </param>
			/// <param name="to"> Copy to object </param>
			
			protected override void Copy(ResourcePoolBaseData from, ResourcePoolBaseData to) 
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}   
		#endregion Public Routines

			#region Implementation IComponentCodeData

			
			DateTime IComponentCodeData.ADDDTTM
			{
				get { return base.ADDDTTM; }
				set { base.ADDDTTM = value; }
			}

			
			string IComponentCodeData.ADDBY
			{
				get { return base.ADDBY; }
				set { base.ADDBY = value; }
			}

			
			string IComponentCodeData.MODBY
			{
				get { return base.MODBY; }
				set { base.MODBY = value; }
			}

			
			DateTime IComponentCodeData.MODDTTM
			{
				get { return base.MODDTTM; }
				set { base.MODDTTM = value; }
			}

			
			DateTime IComponentCodeData.EFFDATE
			{
				get { return base.EFFDATE; }
				set { base.EFFDATE = value; }
			}

			
			DateTime IComponentCodeData.EXPDATE
			{
				get { return base.EXPDATE; }
				set { base.EXPDATE = value; }
			}

			
			string IComponentCodeData.CODE
			{
				get { return base.CODE; }
				set { base.CODE = value; }
			}

			
			string IComponentCodeData.DESCRIPT
			{
				get { return base.DESCRIPT; }
				set { base.DESCRIPT = value; }
			}
			#endregion Implementation IComponentCodeData

		}//public class ResourcePoolBaseData
		#endregion Class ResourcePoolBaseData
	}//public abstract class ResourcePoolBase
	#endregion ResourcePoolBase class
}//namespace Welririx.Resources
