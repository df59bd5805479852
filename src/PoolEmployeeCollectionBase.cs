using System;
using System.CodeDom.Compiler;
using System.ComponentModel; //IListSource
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.Resources
{
	/// <summary>
	/// POOLEMP (child of POOLDEFN) 
	/// </summary>
	[GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class PoolEmployeeCollectionBase : Welririx.Core.Business.ComponentCollection
	{
		private Welririx.Resources.PoolEmployeeBase.PoolEmployeeBaseData _poolEmployeeBaseData = new Welririx.Resources.PoolEmployeeBase.PoolEmployeeBaseData();
		#region Constructors
		public PoolEmployeeCollectionBase():base()
		{
			m_sTableName="POOLEMP";
			KeyColumns.Add(new DBRef(m_sTableName,"EMPID"));
			KeyColumns.Add(new DBRef(m_sTableName,"POOLKEY"));
			ParentLinkages.Add(new DBParentLinkage("POOLKEY", "POOLKEY","POOLDEFN"));
			SetDefaultValues();
		}

		public PoolEmployeeCollectionBase (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info,context)
		{
			m_sTableName="POOLEMP";
			KeyColumns.Add(new DBRef(m_sTableName,"EMPID"));
			KeyColumns.Add(new DBRef(m_sTableName,"POOLKEY"));
			ParentLinkages.Add(new DBParentLinkage("POOLKEY", "POOLKEY","POOLDEFN"));
			SetDefaultValues();
		}
		#endregion

		#region Metadata properties
		/// <summary>
		/// Get the Moniker of the Component
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.Resources.PoolEmployee";
			}
		}
		#endregion
		#region Public properties
		/// <summary>
		/// EMPID. Employee/person ID 
		/// </summary>
		public virtual string Employee
		{
			get
			{
				return _poolEmployeeBaseData.EMPID;
			}
			set
			{
				bool bDoNotify = false;
				bool bDoInternalPropertyNotify = false;
				if (_poolEmployeeBaseData.EMPID != value) 
				{
					_poolEmployeeBaseData.SetDirty("EMPID");
					bDoInternalPropertyNotify = true;
					IsValid = false;
					IsLoaded = false;
					bDoNotify = true;
				}

				if (Component.IsEmptyValue(value) == true)
				{
					_poolEmployeeBaseData.SetNull("EMPID");
					_poolEmployeeBaseData.EMPID = NullDefault.StringDefault;
				}
				else
				{
					 _poolEmployeeBaseData.SetNotNull("EMPID");
					_poolEmployeeBaseData.EMPID = value;
				}

				if (bDoNotify)
				{
					NotifyParent();
				}

				if (bDoInternalPropertyNotify)
				{
					this.InternalOnPropertyChanged("EMPID", _poolEmployeeBaseData.EMPID);
				}
			}
		}

		/// <summary>
		/// POOLKEY. Resource pool key 
		/// </summary>
		public virtual int ResourcePool
		{
			get
			{
				return _poolEmployeeBaseData.POOLKEY;
			}
			set
			{
				bool bDoNotify = false;
				bool bDoInternalPropertyNotify = false;
				if (_poolEmployeeBaseData.POOLKEY != value) 
				{
					_poolEmployeeBaseData.SetDirty("POOLKEY");
					bDoInternalPropertyNotify = true;
					IsValid = false;
					IsLoaded = false;
					bDoNotify = true;
				}

				if (Component.IsEmptyValue(value) == true)
				{
					_poolEmployeeBaseData.SetNull("POOLKEY");
					_poolEmployeeBaseData.POOLKEY = NullDefault.IntDefault;
				}
				else
				{
					 _poolEmployeeBaseData.SetNotNull("POOLKEY");
					_poolEmployeeBaseData.POOLKEY = value;
				}

				if (bDoNotify)
				{
					NotifyParent();
				}

				if (bDoInternalPropertyNotify)
				{
					this.InternalOnPropertyChanged("POOLKEY", _poolEmployeeBaseData.POOLKEY);
				}
			}
		}
		/// <summary> 
		/// Return the SystemLicense required to use this component  
		/// <value>
		/// This should return a string with the system license required
		/// to use this component. Return "" for no license requirements. 
		/// </value>
		/// </summary> 
		public override string SystemLicense
		{
			get
			{
				return "" ;
			}
		}
		/// <summary> 
		/// Returns the underlying data store for this component. The nature of the 
		/// data store is dependent on the implementation of this method by the 
		/// classes deriving from this class. (No doubt this will be either a row in
		/// a database table or a recordset).
		/// <value>This should return the object that contains the data
		/// for this component</value>
		/// </summary> 
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _poolEmployeeBaseData;
			}
		}
		#endregion
		#region Public methods

		/// <summary>
		/// Retrieves the data corresponding to a property name.
		/// This is used instead of reflection to set properties from their names
		/// </summary>
		/// <param name="name">The DataName of the component</param>
		/// <returns>The data requested</returns>
		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch (name.ToUpper())
			{
				case "EMPID":
		        {
		            oValue = _poolEmployeeBaseData.EMPID;
		            break;
		        }
				case "POOLKEY":
		        {
		            oValue = _poolEmployeeBaseData.POOLKEY;
		            break;
		        }
				default:
		        {
		            oValue = base.GetDataValue(name);
		            break;
		        }
			}
			return oValue;
		}
		
		/// <summary> 
		/// Gets the schema table for the object
		/// </summary> 
		/// <param name="oTable">A SchemaTable object</param>
		/// <returns>
		/// Success or Failure
		/// Provides access to the schema definition  
		/// </returns> 
		public static Result GetSchemaTable(out SchemaTable oTable)
		{				
			return PoolEmployeeBase.GetSchemaTable(out oTable);
		}
		/// <summary> 
		/// This gets the schema table for the object
		/// </summary> 
		/// <param name="oTable">A SchemaTable object containing the table schema</param>
		/// <returns>
		/// Success or Failure
		/// Provides access to the schema definition  
		/// </returns> 
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return PoolEmployeeBase.GetSchemaTable(out oTable);
		}
	
		/// <summary>
		/// Sets the data corresponding to a name to the value passed.
		/// This is used instead of reflection to set properties from their names.
		/// </summary>
		/// <param name="name">The DataName of the component</param>
		/// <param name="value">The value to set</param>
		/// <returns>
		/// Success or Failure
		/// </returns>
		public override Result SetDataValue(string name,object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				case "EMPID":
		        {		            
					if (value is string)
					{		            
						if ((string)value != _poolEmployeeBaseData.EMPID)
						{
							_poolEmployeeBaseData.SetDirty("EMPID");	

							this.IsValid = false;
							this.IsLoaded = false;
							_poolEmployeeBaseData.EMPID = (string)value;
							
							NotifyParent();
							this.InternalOnPropertyChanged("EMPID", _poolEmployeeBaseData.EMPID);
						}

						if (Component.IsEmptyValue(value)==true)
						{
							_poolEmployeeBaseData.SetNull("EMPID");
						}
						else
						{
							_poolEmployeeBaseData.SetNotNull("EMPID");
						}
					}
					else
					{
						oResult = new Result((long)Welririx.Core.MessageCodes.Component_ErrorInvalidValue, 
											ResultSeverity.Error,
											base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))											
											);
					};
		            break;
		        }
				case "POOLKEY":
		        {		            
					if (value is int)
					{		            
						if ((int)value != _poolEmployeeBaseData.POOLKEY)
						{
							_poolEmployeeBaseData.SetDirty("POOLKEY");	

							this.IsValid = false;
							this.IsLoaded = false;
							_poolEmployeeBaseData.POOLKEY = (int)value;
							
							NotifyParent();
							this.InternalOnPropertyChanged("POOLKEY", _poolEmployeeBaseData.POOLKEY);
						}

						if (Component.IsEmptyValue(value)==true)
						{
							_poolEmployeeBaseData.SetNull("POOLKEY");
						}
						else
						{
							_poolEmployeeBaseData.SetNotNull("POOLKEY");
						}
					}
					else
					{
						oResult = new Result((long)Welririx.Core.MessageCodes.Component_ErrorInvalidValue, 
											ResultSeverity.Error,
											base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value))											
											);
					};
		            break;
		        }
				default:
		        {
		            oResult = base.SetDataValue(name,value);
		            break;
		        }
			}
			return oResult;
		}
		/// <summary>
		/// Sets the data variables to their default values.
		/// </summary>
		public override void SetDefaultValues()
		{
		    _poolEmployeeBaseData.ADDBY = NullDefault.StringDefault;
		    _poolEmployeeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
		    _poolEmployeeBaseData.EMPID = NullDefault.StringDefault;
		    _poolEmployeeBaseData.MODBY = NullDefault.StringDefault;
		    _poolEmployeeBaseData.MODDTTM = NullDefault.DateTimeDefault;
		    _poolEmployeeBaseData.POOLKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		#endregion
	}
}
