using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Security;
using Welririx.Core.Utils;
using Welririx.Core.Globalization;     
using Welririx;
namespace Welririx.Resources
{
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class PoolEmployeeBase : Welririx.Core.Business.Component, IPoolEmployeeBase
    {
        ///<summary>
        /// Static instance of the schema table for this component.
        ///</summary>
        protected static SchemaTable  m_SchemaTable; 
        static private object m_SchemaTableSync = new object();


        /// <summary>
        /// The underlying data store of the Component
        /// </summary>
        PoolEmployeeBaseData _poolEmployeeBaseData = new PoolEmployeeBaseData();


        /// <summary>
        /// Constructor for the component that initializes key columns
        /// </summary>
        public PoolEmployeeBase()
        {
            m_sTableName = "POOLEMP";
            KeyColumns.Add(new DBRef(m_sTableName, "EMPID"));
            KeyColumns.Add(new DBRef(m_sTableName, "POOLKEY"));

            ParentLinkages.Add(new DBParentLinkage("POOLKEY", "POOLKEY", "POOLDEFN"));

            SetDefaultValues();
        }
        /// <summary>
        /// For serialization
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public PoolEmployeeBase( SerializationInfo info, StreamingContext context ) : base(info, context)
        {
            m_sTableName = "POOLEMP";
            KeyColumns.Add(new DBRef(m_sTableName, "EMPID"));
            KeyColumns.Add(new DBRef(m_sTableName, "POOLKEY"));
            ParentLinkages.Add(new DBParentLinkage("POOLKEY", "POOLKEY", "POOLDEFN"));
            SetDefaultValues();
        }

        /// <summary>
        /// Employee.
        /// </summary>
		public virtual string Employee
		{
			get
			{
				return _poolEmployeeBaseData.EMPID;
			}
			set
			{
				bool notifyParent  = false;
				bool valueChanged = false;

				if ( _poolEmployeeBaseData.EMPID != value )
				{
					_poolEmployeeBaseData.SetDirty("EMPID");
					valueChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					notifyParent = true;
				}
				
				if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
				{
					_poolEmployeeBaseData.SetNull("EMPID");
					_poolEmployeeBaseData.EMPID = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_poolEmployeeBaseData.SetNotNull("EMPID");
					_poolEmployeeBaseData.EMPID = value;
				}
				
				if (notifyParent) NotifyParent();
				if (valueChanged)	InternalOnPropertyChanged("EMPID", _poolEmployeeBaseData.EMPID);
			}
		}

        /// <summary>
        /// Employee.
        /// </summary>
        public virtual IEmployee Employee_Reference
        {
            get
            {
                Result result = null;
                IComponent component = null;

                if (_poolEmployeeBaseData.EMPID == NullDefault.StringDefault)
                {
                    _poolEmployeeBaseData.EMPID = " ";
                    _poolEmployeeBaseData.SetNotNull("EMPID");
                }
                result = GetChild("Welririx.Resources.Employee", "Employee_Reference", ref component, true);

				if (result[0].Code == (long)MessageCode.NewChildItemCreated) 
				{
				    ((IEmployee)component).EmployeeID = _poolEmployeeBaseData.EMPID;
				}
				else if (component != null)
				{
					_poolEmployeeBaseData.EMPID = ((IEmployee)component).EmployeeID;
					InternalOnPropertyChanged("EMPID", _poolEmployeeBaseData.EMPID);
				}
				return (IEmployee)component;
            }
            
            set
            {
                bool notifyParent  = false;
                bool valueChanged = false;

                if (((value == null) && (_poolEmployeeBaseData.EMPID != NullDefault.StringDefault)) || ((value != null) && (_poolEmployeeBaseData.EMPID != value.EmployeeID)))
                {
					_poolEmployeeBaseData.SetDirty("EMPID");
					valueChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					notifyParent = true;
                }
                if ((value == null) || (value.EmployeeID == ""))
                {
                    RemoveChild("Welririx.Resources.Employee", "Employee_Reference");
                    _poolEmployeeBaseData.EMPID = " ";
                }
                else
                {
                    SetChild("Welririx.Resources.Employee", "Employee_Reference", value);
                    _poolEmployeeBaseData.EMPID =  value.EmployeeID;
                }
                _poolEmployeeBaseData.SetNotNull("EMPID");


								if (notifyParent) NotifyParent();
				if (valueChanged)	InternalOnPropertyChanged("EMPID", _poolEmployeeBaseData.EMPID);
            }
        }

        /// <summary>
        /// Resource Pool.
        /// </summary>
		public virtual int ResourcePool
		{
			get
			{
				return _poolEmployeeBaseData.POOLKEY;
			}
			set
			{
				bool notifyParent  = false;
				bool valueChanged = false;

				if ( _poolEmployeeBaseData.POOLKEY != value )
				{
					_poolEmployeeBaseData.SetDirty("POOLKEY");
					valueChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					notifyParent = true;
				}
				
				if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
				{
					_poolEmployeeBaseData.SetNull("POOLKEY");
					_poolEmployeeBaseData.POOLKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_poolEmployeeBaseData.SetNotNull("POOLKEY");
					_poolEmployeeBaseData.POOLKEY = value;
				}
				
				if (notifyParent) NotifyParent();
				if (valueChanged)	InternalOnPropertyChanged("POOLKEY", _poolEmployeeBaseData.POOLKEY);
			}
		}

        /// <summary>
        /// Resource Pool.
        /// </summary>
        public virtual IResourcePoolType ResourcePool_Reference
        {
            get
            {
                Result result = null;
                IComponent component = null;

                if (_poolEmployeeBaseData.POOLKEY == NullDefault.IntDefault)
                {
                    _poolEmployeeBaseData.POOLKEY = 1;
                    _poolEmployeeBaseData.SetNotNull("POOLKEY");
                }
                result = GetChild("Welririx.Resources.ResourcePoolType", "ResourcePool_Reference", ref component, true);

				if (result[0].Code == (long)MessageCode.NewChildItemCreated) 
				{
				    ((IResourcePoolType)component).ResourcePoolKey = _poolEmployeeBaseData.POOLKEY;
				}
				else if (component != null)
				{
					_poolEmployeeBaseData.POOLKEY = ((IResourcePoolType)component).ResourcePoolKey;
					InternalOnPropertyChanged("POOLKEY", _poolEmployeeBaseData.POOLKEY);
				}
				return (IResourcePoolType)component;
            }
            
            set
            {
                bool notifyParent  = false;
                bool valueChanged = false;

                if (((value == null) && (_poolEmployeeBaseData.POOLKEY != NullDefault.IntDefault)) || ((value != null) && (_poolEmployeeBaseData.POOLKEY != value.ResourcePoolKey)))
                {
					_poolEmployeeBaseData.SetDirty("POOLKEY");
					valueChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					notifyParent = true;
                }
                if ((value == null) || (value.ResourcePoolKey == 0))
                {
                    RemoveChild("Welririx.Resources.ResourcePoolType", "ResourcePool_Reference");
                    _poolEmployeeBaseData.POOLKEY = 1;
                }
                else
                {
                    SetChild("Welririx.Resources.ResourcePoolType", "ResourcePool_Reference", value);
                    _poolEmployeeBaseData.POOLKEY =  value.ResourcePoolKey;
                }
                _poolEmployeeBaseData.SetNotNull("POOLKEY");


								if (notifyParent) NotifyParent();
				if (valueChanged)	InternalOnPropertyChanged("POOLKEY", _poolEmployeeBaseData.POOLKEY);
            }
        }

        #region Component Implementation


        /// <summary>
        /// System license.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "";
            }
        }
        
        /// <summary>
        /// The underlying data store of the Component
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.None)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _poolEmployeeBaseData;
            }
        }
        #endregion

        #region CheckRequired

        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;
            Result childResult = Result.Success;

            result = base.CheckAllRequired();

            if (IsNull( "EMPID" ))
            {
            result = result.Add( new Result(2404002,ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", "Employee","PoolEmployee")));
            }
            if (Employee_Reference != null)
            {
                childResult = Employee_Reference.CheckRequiredIDs();
            }
            if( Employee_Reference.IsNullRec == true || IsNull("EMPID") || !childResult.IsSuccess)
            {
                result = result.Add(childResult);
                result = result.Add( new Result(2404000,ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", "Employee_Reference","PoolEmployee")));
            }
            if (IsNull( "POOLKEY" ))
            {
            result = result.Add( new Result(2404005,ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", "ResourcePool","PoolEmployee")));
            }
            if (ResourcePool_Reference != null)
            {
                childResult = ResourcePool_Reference.CheckRequiredIDs();
            }
            if( ResourcePool_Reference.IsNullRec == true || IsNull("POOLKEY") || !childResult.IsSuccess)
            {
                result = result.Add(childResult);
                result = result.Add( new Result(2404003,ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", "ResourcePool_Reference","PoolEmployee")));
            }
        
            return result;
        
        }//eof CheckAllRequired

        #endregion


        #region CheckChildrenInDatabase

        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            Result childResult = Result.Success;
            result = base.CheckChildrenInDatabase();

            //FK
            if (Employee_Reference != null)
            {
                childResult = Employee_Reference.CheckInDatabase();
                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(2404001, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "Employee_Reference")));
                    result = result.Add(childResult);
                }
                else if (IsDirty("EMPID") && !Employee_Reference.IsEffective && Employee_Reference.IsLoaded)
                {
                    result = result.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "Employee_Reference")));
                }
                else Employee_Reference = Employee_Reference;
            }
            //FK
            if (ResourcePool_Reference != null)
            {
                childResult = ResourcePool_Reference.CheckInDatabase();
                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(2404004, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "ResourcePool_Reference")));
                    result = result.Add(childResult);
                }
                else if (IsDirty("POOLKEY") && !ResourcePool_Reference.IsEffective && ResourcePool_Reference.IsLoaded)
                {
                    result = result.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "ResourcePool_Reference")));
                }
                else ResourcePool_Reference = ResourcePool_Reference;
            }

            return result;
        }//eof CheckChildrenInDatabase


        #endregion


        #region Attribute/Value Pair Interface
        /// <summary>
        /// Determines the value of a specified column.
        /// </summary>
        /// <param name="name">
        /// The name of the desired column.
        /// </param>
        /// <returns>
        /// The value of the specified column
        /// </returns>

        public override object GetDataValue(string name)
        {
            object value = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _poolEmployeeBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _poolEmployeeBaseData.ADDDTTM;
                    break;
                case "EMPID":
                    value = _poolEmployeeBaseData.EMPID;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _poolEmployeeBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _poolEmployeeBaseData.MODDTTM;
                    break;
                case "POOLKEY":
                    value = _poolEmployeeBaseData.POOLKEY;
                    break;

            
                default:
                    value = base.GetDataValue(name);
                    break;
            }
            return value;
        }

        #endregion

        #region Relationship Strategy


        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			return Result.Success;
		}//GetFKRelationships

        #endregion

        
        /// <summary>
        /// Gets the SchemaTable.
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
			
			if (m_SchemaTable == null)
			{
                lock (m_SchemaTableSync)
                {
					if (m_SchemaTable == null) 
					{
						oTable = new SchemaTable();
						oTable.Name = "POOLEMP";
						oTable.Owner = "Resources";
						oTable.CommonID = "PoolEmployee";
						oTable.ProductFamily = "Resources";
						oTable.HasNullRec = true;          
						oTable.Moniker = "Welririx.Resources.PoolEmployee";
						oTable.TableType = TableType.TABLE;
						SchemaColumn schemaColumn;

						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "ADDBY";
						schemaColumn.CommonID = @"AddedBy";
						schemaColumn.DataType = "V";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = 30;
						schemaColumn.UseSearchOrder = 0;
						schemaColumn.ShowSearchOrder = 0;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", schemaColumn);				
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "ADDDTTM";
						schemaColumn.CommonID = @"AddedDateTime";
						schemaColumn.DataType = "T";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = 0;
						schemaColumn.UseSearchOrder = 0;
						schemaColumn.ShowSearchOrder = 0;
						schemaColumn.DefaultValue = "GETDATE()";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", schemaColumn);				
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "EMPID";
						schemaColumn.CommonID = @"Employee";
						schemaColumn.DataType = "V";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = 12;
						schemaColumn.UseSearchOrder = 0;
						schemaColumn.ShowSearchOrder = 0;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						schemaColumn.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("EMPID");
						oTable.Columns.Add("EMPID", schemaColumn);				
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "MODBY";
						schemaColumn.CommonID = @"LastModifiedBy";
						schemaColumn.DataType = "V";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = 30;
						schemaColumn.UseSearchOrder = 0;
						schemaColumn.ShowSearchOrder = 0;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", schemaColumn);				
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "MODDTTM";
						schemaColumn.CommonID = @"LastModifiedDateTime";
						schemaColumn.DataType = "T";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = 0;
						schemaColumn.UseSearchOrder = 0;
						schemaColumn.ShowSearchOrder = 0;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", schemaColumn);				
						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "POOLKEY";
						schemaColumn.CommonID = @"ResourcePool";
						schemaColumn.DataType = "I";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = 0;
						schemaColumn.UseSearchOrder = 0;
						schemaColumn.ShowSearchOrder = 0;
						schemaColumn.DefaultValue = "";
						schemaColumn.HasCheckConstraint = false;
						schemaColumn.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("POOLKEY");
						oTable.Columns.Add("POOLKEY", schemaColumn);				
						m_SchemaTable = oTable;
					} // if cached schema table is still null
                } // end lock
			}
			oTable = m_SchemaTable;
			
		    return result;
        }

		public static string GetTableNameOfChildCollection( string sFKCommonID )
		{
            return null;
		}//eof GetTableNameOfChildCollection

        /// <summary>
        /// Gets the SchemaTable for this component and appends the columns of it's parent classes.
        /// </summary>
		protected override Result GetTheSchemaTable( out SchemaTable oTable)
		{
			Result result = Result.Success;
            oTable = null;
			
			result  = GetSchemaTable( out oTable);
				
			if (result.IsSuccess)
			{
			    result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}//eof GetTheSchemaTable


        /// <summary>
        /// Sets the value of the specified parameter based on the the parameter's name
        /// </summary>
        /// <param name="name">
        /// The name of the desired parameter.
        /// </param>
        /// <param name="value">
        /// The value to set in the desired parameter.
        /// </param>
        /// <returns>
        /// A result object that indicates if the task succeeded and how to handle if it didn't
        /// </returns>

        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _poolEmployeeBaseData.ADDBY)
                        {
                            _poolEmployeeBaseData.SetDirty("ADDBY");
                            _poolEmployeeBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _poolEmployeeBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _poolEmployeeBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _poolEmployeeBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
            result = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _poolEmployeeBaseData.ADDDTTM)
                        {
                            _poolEmployeeBaseData.SetDirty("ADDDTTM");
                            _poolEmployeeBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _poolEmployeeBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _poolEmployeeBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _poolEmployeeBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
            result = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "EMPID":
                    if (value is string)
                    {
                        if ((string)value != _poolEmployeeBaseData.EMPID)
                        {
                            _poolEmployeeBaseData.SetDirty("EMPID");
                            IsValid = false;
                            IsLoaded = false;
							_poolEmployeeBaseData.EMPID = (string)value;
                            NotifyParent();
                            InternalOnPropertyChanged("EMPID", _poolEmployeeBaseData.EMPID);
                        }
                        if (IsEmptyValue(value))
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
            result = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _poolEmployeeBaseData.MODBY)
                        {
                            _poolEmployeeBaseData.SetDirty("MODBY");
                            _poolEmployeeBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _poolEmployeeBaseData.MODBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _poolEmployeeBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _poolEmployeeBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
            result = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _poolEmployeeBaseData.MODDTTM)
                        {
                            _poolEmployeeBaseData.SetDirty("MODDTTM");
                            _poolEmployeeBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _poolEmployeeBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _poolEmployeeBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _poolEmployeeBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
            result = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "POOLKEY":
                    if (value is int)
                    {
                        if ((int)value != _poolEmployeeBaseData.POOLKEY)
                        {
                            _poolEmployeeBaseData.SetDirty("POOLKEY");
                            IsValid = false;
                            IsLoaded = false;
							_poolEmployeeBaseData.POOLKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("POOLKEY", _poolEmployeeBaseData.POOLKEY);
                        }
                        if (IsEmptyValue(value))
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
            result = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }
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


        /// <summary>
        /// The underlying data store for POOLEMPBase
        /// </summary> 
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class PoolEmployeeBaseData : ComponentData<PoolEmployeeBase.PoolEmployeeBaseData>
        {
	        public string ADDBY;
	        public DateTime ADDDTTM;
	        public string EMPID;
	        public string MODBY;
	        public DateTime MODDTTM;
	        public int POOLKEY;

            public PoolEmployeeBaseData() : base(6)
            {
            }
        
            public override int GetColumnIndex(string name)
            {
                int ordinal = -1;
                switch (name.ToUpper())
                {
                	case "ADDBY":
                		ordinal = 0;
                		break;
                	case "ADDDTTM":
                		ordinal = 1;
                		break;
                	case "EMPID":
                		ordinal = 2;
                		break;
                	case "MODBY":
                		ordinal = 3;
                		break;
                	case "MODDTTM":
                		ordinal = 4;
                		break;
                	case "POOLKEY":
                		ordinal = 5;
                		break;
                	default:
                	    break;
                }
                return ordinal;
            }
        
            protected override void Copy( PoolEmployeeBase.PoolEmployeeBaseData from, PoolEmployeeBase.PoolEmployeeBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.EMPID = from.EMPID;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.POOLKEY = from.POOLKEY;
            } //eof Copy
        } //eof class PoolEmployeeBaseData
    } //eof abstract class PoolEmployeeBase
} //eof namespace
