using System;
using System.CodeDom.Compiler;
using System.Resources;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
    /// <summary>
    /// A list of resources employed to complete work.
    /// </summary>
    /// <remarks>
    /// <p>
    /// The ResourcePoolType component is used to record a list of resources (employees) employed to complete work. The information can be used for labor cost accumulation and maximum capacity calculations.
    /// </p>
    /// <explain_more>
    /// <p>
    /// Each ResourcePoolType record is comprised of:
    /// </p>
    /// <ul>
    /// <li>
    /// The list of employees associated with this resource pool
    /// </li>
    /// <li>
    /// The maximum number of employees that can be associated with this pool
    /// </li>
    /// <li>
    /// The ResourcePool moniker (ID) used to uniquely identify the record
    /// </li>
    /// <li>
    /// An optional comment string to hold additional information about the resources
    /// </li>
    /// </ul>
    /// </explain_more>
    /// </remarks>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ResourcePoolTypeBase : Component, IResourcePoolTypeBase
    {
        /// <summary>
        /// Data object to hold the database fields for ResourcePoolTypeBase.
        /// </summary>
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ResourcePoolTypeBaseData : ComponentData<ResourcePoolTypeBaseData>
        {
            #pragma warning disable 1591
            public string ADDBY;
            public DateTime ADDDTTM;
            public string COMMENTS;
            public string COMMENTS_SEARCH;
            public DateTime EFFECTDTTM;
            public int MAXEMP;
            public string MODBY;
            public DateTime MODDTTM;
            public string POOLID;
            public int POOLKEY;
            #pragma warning restore 1591
            
            public ResourcePoolTypeBaseData() : base(10)
            {
            }
            
            /// <summary>
            /// Returns the sequence of column definitions for the given type.
            /// Overwritten in each subclass.
            /// </summary>
            /// <param name="name">Name of the column.</param>
            /// <returns>Index Position ofItem</returns>
            public override int GetColumnIndex(string name)
            {
                int iReturnNbr = -1;

                switch (name.ToUpper()) 
                {
                    case "ADDBY":
                        iReturnNbr = 0;
                        break;
                    case "ADDDTTM":
                        iReturnNbr = 1;
                        break;
                    case "COMMENTS":
                        iReturnNbr = 2;
                        break;
                    case "COMMENTS_SEARCH":
                        iReturnNbr = 3;
                        break;
                    case "EFFECTDTTM":
                        iReturnNbr = 4;
                        break;
                    case "MAXEMP":
                        iReturnNbr = 5;
                        break;
                    case "MODBY":
                        iReturnNbr = 6;
                        break;
                    case "MODDTTM":
                        iReturnNbr = 7;
                        break;
                    case "POOLID":
                        iReturnNbr = 8;
                        break;
                    case "POOLKEY":
                        iReturnNbr = 9;
                        break;
                }
                return iReturnNbr;
            }

            protected override void Copy(ResourcePoolTypeBaseData from, ResourcePoolTypeBaseData to)
            {
                
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.COMMENTS = from.COMMENTS;
                to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
                to.EFFECTDTTM = from.EFFECTDTTM;
                to.MAXEMP = from.MAXEMP;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.POOLID = from.POOLID;
                to.POOLKEY = from.POOLKEY;
            }
        }
        
        //  ===============================================
        //  Raw underlying data store for this component
        //  ===============================================

        // Schema object to avoid repeated loads of the metadata
        protected static SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();
        /// <summary>
        /// Underlying dataholder for this Resource Pool Type component
        /// </summary>
        private ResourcePoolTypeBaseData _resourcePoolTypeBaseData = new ResourcePoolTypeBaseData();

        public ResourcePoolTypeBase()
        {
            //  Initialize primary key columns
            //  Initialize table name and add default key
            this.m_sTableName = "POOLDEFN";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "POOLKEY"));
            this.SetDefaultValues();
        }
        
        /// <summary>
        /// Deserialization constructor for ResourcePoolTypeBase.
        /// </summary>
        public ResourcePoolTypeBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            //  Initialize primary key columns
            //  Initialize table name and add default key
            this.m_sTableName = "POOLDEFN";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "POOLKEY"));
            this.SetDefaultValues();
        }

        public virtual string Comments
        {
            get
            {
                #pragma warning disable 162
                if (this.CanAutoLoad("COMMENTS"))
                {
                    this.LoadByKey();
                }
                #pragma warning restore 162
                return this._resourcePoolTypeBaseData.COMMENTS;
            }
            set
            {
                #pragma warning disable 162
                if (this.CanAutoLoad("COMMENTS"))
                {
                    this.LoadByKey();
                }
                #pragma warning restore 162

                bool didChange = false;
                if (this._resourcePoolTypeBaseData.COMMENTS != value)
                {
                    this._resourcePoolTypeBaseData.SetDirty("COMMENTS");
                    didChange = true;
                }

                if (IsEmptyValue(value))
                {
                    this._resourcePoolTypeBaseData.SetNull("COMMENTS");
                    this._resourcePoolTypeBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else
                {
                    this._resourcePoolTypeBaseData.SetNotNull("COMMENTS");
                    this._resourcePoolTypeBaseData.COMMENTS = value;
                }
                
                if (didChange) InternalOnPropertyChanged("COMMENTS", this._resourcePoolTypeBaseData.COMMENTS);
            }
        }

        public virtual DateTime EffectiveDateTime
        {
            get
            {
                #pragma warning disable 162
                if (this.CanAutoLoad("EFFECTDTTM"))
                {
                    this.LoadByKey();
                }
                #pragma warning restore 162
                return this._resourcePoolTypeBaseData.EFFECTDTTM;
            }
            set
            {
                #pragma warning disable 162
                if (this.CanAutoLoad("EFFECTDTTM"))
                {
                    this.LoadByKey();
                }
                #pragma warning restore 162

                bool didChange = false;
                if (this._resourcePoolTypeBaseData.EFFECTDTTM != value)
                {
                    this._resourcePoolTypeBaseData.SetDirty("EFFECTDTTM");
                    didChange = true;
                }

                if (IsEmptyValue(value))
                {
                    this._resourcePoolTypeBaseData.SetNull("EFFECTDTTM");
                    this._resourcePoolTypeBaseData.EFFECTDTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                    this._resourcePoolTypeBaseData.SetNotNull("EFFECTDTTM");
                    this._resourcePoolTypeBaseData.EFFECTDTTM = value;
                }
                
                if (didChange) InternalOnPropertyChanged("EFFECTDTTM", this._resourcePoolTypeBaseData.EFFECTDTTM);
            }
        }

        public virtual IResourcePool ID
        {
            get
            {
            #pragma warning disable 162
            if (this.CanAutoLoad("POOLID"))
            {
                this.LoadByKey();
            }
            #pragma warning restore 162
            Result results = null;
            IComponent oTheChild = null;
            if (_resourcePoolTypeBaseData.POOLID == NullDefault.StringDefault)
            {
                _resourcePoolTypeBaseData.POOLID = " ";
                _resourcePoolTypeBaseData.SetNotNull("POOLID");
            }
            results = this.GetChild("Welririx.Resources.ResourcePool", "ID", ref oTheChild, /* Load */ true);
            //  This will load and then find o_id
            if (results[0].Code == (long)MessageCode.NewChildItemCreated)
            {
                //  No rows found,child created explicitly set child code to bo_id
                ((IResourcePool)oTheChild).Code = this._resourcePoolTypeBaseData.POOLID;
            }
            else if (oTheChild != null)
            {
                //  Set bo_id to child code or " " if child does not exist
                this._resourcePoolTypeBaseData.POOLID = ((IResourcePool)oTheChild).Code;
                this.InternalOnPropertyChanged("POOLID", this._resourcePoolTypeBaseData.POOLID);
            }
            return (IResourcePool) oTheChild;
            }
            set
            {
            #pragma warning disable 162
            if (this.CanAutoLoad("POOLID"))
            {
                this.LoadByKey();
            }
            #pragma warning restore 162
            
            bool didChange = false;
            if ((value == null && this._resourcePoolTypeBaseData.POOLID != NullDefault.StringDefault) || 
                (value != null && this._resourcePoolTypeBaseData.POOLID != value.Code))
            {
                this._resourcePoolTypeBaseData.SetDirty("POOLID");
                didChange = true;
            }
            
            if (value == null || value.Code == "")
            {
                //  Clear Child for an update
                this.RemoveChild("Welririx.Resources.ResourcePool", "ID");
                this._resourcePoolTypeBaseData.POOLID = " ";
            }
            else
            {
                this.SetChild("Welririx.Resources.ResourcePool", "ID", value);
                this._resourcePoolTypeBaseData.POOLID = value.Code;
            }
            this._resourcePoolTypeBaseData.SetNotNull("POOLID");
            if (didChange) InternalOnPropertyChanged("POOLID", this._resourcePoolTypeBaseData.POOLID);
            }
        }

        public virtual int MaximumNumberOfEmployees
        {
            get
            {
                #pragma warning disable 162
                if (this.CanAutoLoad("MAXEMP"))
                {
                    this.LoadByKey();
                }
                #pragma warning restore 162
                return this._resourcePoolTypeBaseData.MAXEMP;
            }
            set
            {
                #pragma warning disable 162
                if (this.CanAutoLoad("MAXEMP"))
                {
                    this.LoadByKey();
                }
                #pragma warning restore 162

                bool didChange = false;
                if (this._resourcePoolTypeBaseData.MAXEMP != value)
                {
                    this._resourcePoolTypeBaseData.SetDirty("MAXEMP");
                    didChange = true;
                }

                if (IsEmptyValue(value))
                {
                    this._resourcePoolTypeBaseData.SetNull("MAXEMP");
                    this._resourcePoolTypeBaseData.MAXEMP = NullDefault.IntDefault;
                }
                else
                {
                    this._resourcePoolTypeBaseData.SetNotNull("MAXEMP");
                    this._resourcePoolTypeBaseData.MAXEMP = value;
                }
                
                if (didChange) InternalOnPropertyChanged("MAXEMP", this._resourcePoolTypeBaseData.MAXEMP);
            }
        }

        public virtual IPoolEmployeeCollection PoolEmployees
        {
            get
            {
            IComponent theComp = null;
            Result results =  this.GetChild("Welririx.Resources.PoolEmployeeCollection", "PoolEmployees", ref theComp);
            if (results[0].Code == (long)MessageCode.NewChildItemCreated)
            {
                ((IPoolEmployeeCollectionBase) theComp).ResourcePool = this._resourcePoolTypeBaseData.POOLKEY;
            }
            return (IPoolEmployeeCollection) theComp;
            }
        }        

        public virtual int ResourcePoolKey
        {
            get
            {
                //  If the find order is primary key AFTER auto commentstring,
                //  we cannot use the primary key to tell if we are loaded or not.
                return this._resourcePoolTypeBaseData.POOLKEY;
            }
            set
            {
                bool didChangeButNotNotified = false;
                bool didChange = false;
                if (this._resourcePoolTypeBaseData.POOLKEY != value)
                {
                    this._resourcePoolTypeBaseData.SetDirty("POOLKEY");
                    didChange = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    didChangeButNotNotified = true;
                }

                if (IsEmptyValue(value))
                {
                    this._resourcePoolTypeBaseData.SetNull("POOLKEY");
                    this._resourcePoolTypeBaseData.POOLKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._resourcePoolTypeBaseData.SetNotNull("POOLKEY");
                    this._resourcePoolTypeBaseData.POOLKEY = value;
                }
                
                if (didChangeButNotNotified) this.NotifyParent();
                if (didChange) InternalOnPropertyChanged("POOLKEY", this._resourcePoolTypeBaseData.POOLKEY);
            }
        }
        
        public override string SystemLicense
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Return the underlying data store for this ResourcePoolTypeBase.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.PackageLocal)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return this._resourcePoolTypeBaseData;
            }
        }

        /// <summary>
        /// This method only checks for the Requireds by talking to the 
        /// ComponentData and Schema metadata.
        /// </summary>	
        protected override Result CheckAllRequired()
        {
            //  Default to success
            Result results = Result.Success;
            //  For each required field, check if it is loaded, and update results
            //  Call parent class first as we are going to overwrite results
            results = base.CheckAllRequired();
            if (this.IsNull("POOLKEY") && this.ComponentStatus != ComponentProcessStatus.Delete)
            {
                results = results.Add(new Result(2400002L, ResultSeverity.Failure, this.LoadLocalString("Component_ErrorRequired", new string[] {"ResourcePoolKey" , "ResourcePoolType"})));
            }

            return results;
        }

        /// <summary>
        /// Checks that all child objects exist in the database and are effective.
        /// </summary>
        protected override Result CheckChildrenInDatabase()
        {
            //  Default to success
            Result results = Result.Success; 
            Result subresults = Result.Success;

            //  Call parent object
            results = base.CheckChildrenInDatabase();
            
            //  Loop through objects and check
            if (this.ID != null)
            {
                subresults = this.ID.CheckInDatabase();
                if (subresults.IsSuccess == false)
                {
                    results = results.Add(new Result(2400001L, ResultSeverity.Failure, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"ID"})));
                    results = results.Add(subresults);
                }
                else if (this.IsDirty("POOLID") && !this.ID.IsEffective && this.ID.IsLoaded)
                {
                    results = results.Add(new Result(2029L, ResultSeverity.Failure, this.LoadLocalString("Component_ErrorNotEffective", new string[] {"ID"})));
                }
                else
                {
                    //  If child has no error, Resync ForeignKey
                    this.ID = this.ID; //  Resync IDs
                }
            }
            return results;
        }
        
        public override object GetDataValue(string name)
        {
            object returnValue = null;
            switch (name.ToUpper()) 
            {
                case "ADDBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    returnValue = this._resourcePoolTypeBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    returnValue = this._resourcePoolTypeBaseData.ADDDTTM;
                    break;
                case "COMMENTS":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    returnValue = this._resourcePoolTypeBaseData.COMMENTS;
                    break;
                case "COMMENTS_SEARCH":
                    returnValue = this._resourcePoolTypeBaseData.COMMENTS_SEARCH;
                    break;
                case "EFFECTDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    returnValue = this._resourcePoolTypeBaseData.EFFECTDTTM;
                    break;
                case "MAXEMP":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    returnValue = this._resourcePoolTypeBaseData.MAXEMP;
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    returnValue = this._resourcePoolTypeBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    returnValue = this._resourcePoolTypeBaseData.MODDTTM;
                    break;
                case "POOLID":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    returnValue = this._resourcePoolTypeBaseData.POOLID;
                    break;
                case "POOLKEY":
                    returnValue = this._resourcePoolTypeBaseData.POOLKEY;
                    break;
                default:
                    returnValue = base.GetDataValue(name);
                    break;
            }
            return returnValue;
        }

        /// <summary>
        /// Returns a collection of FK Relationships for this object
        /// </summary>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result results = Result.Success;

            if (false == oFKRelationships.ContainsKey("FK_POOLDEFN_POOLID1"))
            {
                CRelation thisRelation = new CRelation();
                thisRelation.Name = "FK_POOLDEFN_POOLID";
                thisRelation.FromProdFamAndTable = "Resources.POOLDEFN";
                thisRelation.FromKey = "POOLID";
                thisRelation.ToProdFamAndTable = "Resources.TBL319";
                thisRelation.ToKey = "CODE";
                thisRelation.CommonID="ResourcePoolTypes";
                oFKRelationships.Add("FK_POOLDEFN_POOLID1", thisRelation);
            }
            return results;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            //  Initialize the variables
            Result results = Result.Success;
            //  Load only the columns from this table, get parent ones later
            if (m_SchemaTable == null)
                {
                    lock (m_SchemaTableSync)
                    {
                        if (m_SchemaTable == null)
                        {
                            oTable = new SchemaTable();

                            oTable.Name = "POOLDEFN";
                            oTable.Owner = "Resources";
                            oTable.CommonID = "ResourcePoolType";
                            oTable.ProductFamily = "Resources";
                            oTable.HasNullRec = true;
                            oTable.Moniker = "Welririx.Resources.ResourcePoolType";
                            oTable.TableType = TableType.Table;

                            //  Setup the columns in the table

                            SchemaColumn oColADDBY = new SchemaColumn();
                            oColADDBY.Name = "ADDBY";
                            oColADDBY.CommonID = "AddedBy";
                            oColADDBY.DataType = "V";
                            oColADDBY.ParentObject = oTable;
                            oColADDBY.Length = ((short) (30));
                            oColADDBY.UseSearchOrder = ((short) (0));
                            oColADDBY.ShowSearchOrder = ((short) (0));
                            oColADDBY.DefaultValue = "";
                            oColADDBY.HasCheckConstraint = false;

                            oTable.Columns.Add("ADDBY", oColADDBY);

                            SchemaColumn oColADDDTTM = new SchemaColumn();
                            oColADDDTTM.Name = "ADDDTTM";
                            oColADDDTTM.CommonID = "AddedDateTime";
                            oColADDDTTM.DataType = "T";
                            oColADDDTTM.ParentObject = oTable;
                            oColADDDTTM.Length = ((short) (0));
                            oColADDDTTM.UseSearchOrder = ((short) (0));
                            oColADDDTTM.ShowSearchOrder = ((short) (0));
                            oColADDDTTM.DefaultValue = "GETDATE()";
                            oColADDDTTM.HasCheckConstraint = false;

                            oTable.Columns.Add("ADDDTTM", oColADDDTTM);

                            SchemaColumn oColCOMMENTS = new SchemaColumn();
                            oColCOMMENTS.Name = "COMMENTS";
                            oColCOMMENTS.CommonID = "Comments";
                            oColCOMMENTS.DataType = "L";
                            oColCOMMENTS.ParentObject = oTable;
                            oColCOMMENTS.Length = ((short) (0));
                            oColCOMMENTS.UseSearchOrder = ((short) (4));
                            oColCOMMENTS.ShowSearchOrder = ((short) (4));
                            oColCOMMENTS.DefaultValue = "";
                            oColCOMMENTS.HasCheckConstraint = false;

                            oTable.Columns.Add("COMMENTS", oColCOMMENTS);

                            SchemaColumn oColCOMMENTS_SEARCH = new SchemaColumn();
                            oColCOMMENTS_SEARCH.Name = "COMMENTS_SEARCH";
                            oColCOMMENTS_SEARCH.CommonID = "";
                            oColCOMMENTS_SEARCH.DataType = "V";
                            oColCOMMENTS_SEARCH.ParentObject = oTable;
                            oColCOMMENTS_SEARCH.Length = ((short) (2000));
                            oColCOMMENTS_SEARCH.UseSearchOrder = ((short) (0));
                            oColCOMMENTS_SEARCH.ShowSearchOrder = ((short) (0));
                            oColCOMMENTS_SEARCH.DefaultValue = "";
                            oColCOMMENTS_SEARCH.HasCheckConstraint = false;

                            oTable.Columns.Add("COMMENTS_SEARCH", oColCOMMENTS_SEARCH);

                            SchemaColumn oColEFFECTDTTM = new SchemaColumn();
                            oColEFFECTDTTM.Name = "EFFECTDTTM";
                            oColEFFECTDTTM.CommonID = "EffectiveDateTime";
                            oColEFFECTDTTM.DataType = "T";
                            oColEFFECTDTTM.ParentObject = oTable;
                            oColEFFECTDTTM.Length = ((short) (0));
                            oColEFFECTDTTM.UseSearchOrder = ((short) (3));
                            oColEFFECTDTTM.ShowSearchOrder = ((short) (3));
                            oColEFFECTDTTM.DefaultValue = "";
                            oColEFFECTDTTM.HasCheckConstraint = false;

                            oTable.Columns.Add("EFFECTDTTM", oColEFFECTDTTM);

                            SchemaColumn oColPOOLID = new SchemaColumn();
                            oColPOOLID.Name = "POOLID";
                            oColPOOLID.CommonID = "ID";
                            oColPOOLID.DataType = "V";
                            oColPOOLID.ParentObject = oTable;
                            oColPOOLID.Length = ((short) (10));
                            oColPOOLID.UseSearchOrder = ((short) (1));
                            oColPOOLID.ShowSearchOrder = ((short) (1));
                            oColPOOLID.DefaultValue = " ";
                            oColPOOLID.HasCheckConstraint = false;
                            oColPOOLID.FKey = "Resources.TBL319";
                            oColPOOLID.FKeyAsCommonID = "Resources.ResourcePool";
                            oColPOOLID.FKeyColName = "CODE";

                            oTable.Columns.Add("POOLID", oColPOOLID);

                            SchemaColumn oColMODBY = new SchemaColumn();
                            oColMODBY.Name = "MODBY";
                            oColMODBY.CommonID = "LastModifiedBy";
                            oColMODBY.DataType = "V";
                            oColMODBY.ParentObject = oTable;
                            oColMODBY.Length = ((short) (30));
                            oColMODBY.UseSearchOrder = ((short) (0));
                            oColMODBY.ShowSearchOrder = ((short) (0));
                            oColMODBY.DefaultValue = "";
                            oColMODBY.HasCheckConstraint = false;

                            oTable.Columns.Add("MODBY", oColMODBY);

                            SchemaColumn oColMODDTTM = new SchemaColumn();
                            oColMODDTTM.Name = "MODDTTM";
                            oColMODDTTM.CommonID = "LastModifiedDateTime";
                            oColMODDTTM.DataType = "T";
                            oColMODDTTM.ParentObject = oTable;
                            oColMODDTTM.Length = ((short) (0));
                            oColMODDTTM.UseSearchOrder = ((short) (0));
                            oColMODDTTM.ShowSearchOrder = ((short) (0));
                            oColMODDTTM.DefaultValue = "";
                            oColMODDTTM.HasCheckConstraint = false;

                            oTable.Columns.Add("MODDTTM", oColMODDTTM);

                            SchemaColumn oColMAXEMP = new SchemaColumn();
                            oColMAXEMP.Name = "MAXEMP";
                            oColMAXEMP.CommonID = "MaximumNumberOfEmployees";
                            oColMAXEMP.DataType = "I";
                            oColMAXEMP.ParentObject = oTable;
                            oColMAXEMP.Length = ((short) (0));
                            oColMAXEMP.UseSearchOrder = ((short) (2));
                            oColMAXEMP.ShowSearchOrder = ((short) (2));
                            oColMAXEMP.DefaultValue = "";
                            oColMAXEMP.HasCheckConstraint = false;

                            oTable.Columns.Add("MAXEMP", oColMAXEMP);

                            SchemaColumn oColPOOLKEY = new SchemaColumn();
                            oColPOOLKEY.Name = "POOLKEY";
                            oColPOOLKEY.CommonID = "ResourcePoolKey";
                            oColPOOLKEY.DataType = "I";
                            oColPOOLKEY.ParentObject = oTable;
                            oColPOOLKEY.Length = ((short) (0));
                            oColPOOLKEY.UseSearchOrder = ((short) (0));
                            oColPOOLKEY.ShowSearchOrder = ((short) (0));
                            oColPOOLKEY.DefaultValue = "";
                            oColPOOLKEY.HasCheckConstraint = false;
                            oColPOOLKEY.Key = "PRIMARY";
                            oColPOOLKEY.RefTable = "ZEQ_POOLDEFN";
                            oTable.PrimaryKeyColl.Add("POOLKEY");

                            oTable.Columns.Add("POOLKEY", oColPOOLKEY);

                            m_SchemaTable = oTable;
                        }
                    }
                }
            oTable = m_SchemaTable;
            return results;
        }

       /// <summary>
        /// Returns the underlying table name for the child collection corresponding to sFKCommonID.
        /// </summary>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            if (sFKCommonID.CompareTo("PoolEmployees") == 0)
            {
                return "Resources.PoolEmployee";
            }
            return null;
        }
		

        /// <summary>
        /// Returns the schema table for this object
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            //  Initialize the variables
            Result results = Result.Success;
            oTable = null;

            //  Get this type and parent class's schema table
            results = ResourcePoolTypeBase.GetSchemaTable(out oTable);
            {
                if(results.IsSuccess) 
                {
                    results = AppendParentClassColumnsToSchema(ref oTable);
                }
            }           
            return results;
        }
            
        public override Result SetDataValue(string name, object value)
        {
            Result results = Result.Success;
            switch (name.ToUpper()) 
            {
                case "ADDBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._resourcePoolTypeBaseData.ADDBY)
                        {
                            this._resourcePoolTypeBaseData.SetDirty("ADDBY");
                            this._resourcePoolTypeBaseData.ADDBY = ((string) (value));
                            this.InternalOnPropertyChanged("ADDBY", this._resourcePoolTypeBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._resourcePoolTypeBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            this._resourcePoolTypeBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else 
                    {
                    results = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._resourcePoolTypeBaseData.ADDDTTM)
                        {
                            this._resourcePoolTypeBaseData.SetDirty("ADDDTTM");
                            this._resourcePoolTypeBaseData.ADDDTTM = ((System.DateTime) (value));
                            this.InternalOnPropertyChanged("ADDDTTM", this._resourcePoolTypeBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._resourcePoolTypeBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            this._resourcePoolTypeBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else 
                    {
                    results = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "COMMENTS":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._resourcePoolTypeBaseData.COMMENTS)
                        {
                            this._resourcePoolTypeBaseData.SetDirty("COMMENTS");
                            this._resourcePoolTypeBaseData.COMMENTS = ((string) (value));
                            this.InternalOnPropertyChanged("COMMENTS", this._resourcePoolTypeBaseData.COMMENTS);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._resourcePoolTypeBaseData.SetNull("COMMENTS");
                        }
                        else
                        {
                            this._resourcePoolTypeBaseData.SetNotNull("COMMENTS");
                        }
                    }
                    else 
                    {
                    results = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "COMMENTS_SEARCH":
                    if (value is string)
                    {
                        if ((string)value != this._resourcePoolTypeBaseData.COMMENTS_SEARCH)
                        {
                            this._resourcePoolTypeBaseData.SetDirty("COMMENTS_SEARCH");
                            this._resourcePoolTypeBaseData.COMMENTS_SEARCH = ((string) (value));
                            this.InternalOnPropertyChanged("COMMENTS_SEARCH", this._resourcePoolTypeBaseData.COMMENTS_SEARCH);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._resourcePoolTypeBaseData.SetNull("COMMENTS_SEARCH");
                        }
                        else
                        {
                            this._resourcePoolTypeBaseData.SetNotNull("COMMENTS_SEARCH");
                        }
                    }
                    else 
                    {
                    results = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "EFFECTDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._resourcePoolTypeBaseData.EFFECTDTTM)
                        {
                            this._resourcePoolTypeBaseData.SetDirty("EFFECTDTTM");
                            this._resourcePoolTypeBaseData.EFFECTDTTM = ((System.DateTime) (value));
                            this.InternalOnPropertyChanged("EFFECTDTTM", this._resourcePoolTypeBaseData.EFFECTDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._resourcePoolTypeBaseData.SetNull("EFFECTDTTM");
                        }
                        else
                        {
                            this._resourcePoolTypeBaseData.SetNotNull("EFFECTDTTM");
                        }
                    }
                    else 
                    {
                    results = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "MAXEMP":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != this._resourcePoolTypeBaseData.MAXEMP)
                        {
                            this._resourcePoolTypeBaseData.SetDirty("MAXEMP");
                            this._resourcePoolTypeBaseData.MAXEMP = ((int) (value));
                            this.InternalOnPropertyChanged("MAXEMP", this._resourcePoolTypeBaseData.MAXEMP);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._resourcePoolTypeBaseData.SetNull("MAXEMP");
                        }
                        else
                        {
                            this._resourcePoolTypeBaseData.SetNotNull("MAXEMP");
                        }
                    }
                    else 
                    {
                    results = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._resourcePoolTypeBaseData.MODBY)
                        {
                            this._resourcePoolTypeBaseData.SetDirty("MODBY");
                            this._resourcePoolTypeBaseData.MODBY = ((string) (value));
                            this.InternalOnPropertyChanged("MODBY", this._resourcePoolTypeBaseData.MODBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._resourcePoolTypeBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            this._resourcePoolTypeBaseData.SetNotNull("MODBY");
                        }
                    }
                    else 
                    {
                    results = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._resourcePoolTypeBaseData.MODDTTM)
                        {
                            this._resourcePoolTypeBaseData.SetDirty("MODDTTM");
                            this._resourcePoolTypeBaseData.MODDTTM = ((System.DateTime) (value));
                            this.InternalOnPropertyChanged("MODDTTM", this._resourcePoolTypeBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._resourcePoolTypeBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            this._resourcePoolTypeBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else 
                    {
                    results = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "POOLID":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._resourcePoolTypeBaseData.POOLID)
                        {
                            this._resourcePoolTypeBaseData.SetDirty("POOLID");
                            this._resourcePoolTypeBaseData.POOLID = ((string) (value));
                            this.InternalOnPropertyChanged("POOLID", this._resourcePoolTypeBaseData.POOLID);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._resourcePoolTypeBaseData.SetNull("POOLID");
                        }
                        else
                        {
                            this._resourcePoolTypeBaseData.SetNotNull("POOLID");
                        }
                    }
                    else 
                    {
                    results = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "POOLKEY":
                    if (value is int)
                    {
                        if ((int)value != this._resourcePoolTypeBaseData.POOLKEY)
                        {
                            this._resourcePoolTypeBaseData.SetDirty("POOLKEY");
                            this.IsValid = false; this.IsLoaded = false;
                            this._resourcePoolTypeBaseData.POOLKEY = ((int) (value));
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("POOLKEY", this._resourcePoolTypeBaseData.POOLKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            this._resourcePoolTypeBaseData.SetNull("POOLKEY");
                        }
                        else
                        {
                            this._resourcePoolTypeBaseData.SetNotNull("POOLKEY");
                        }
                    }
                    else 
                    {
                    results = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                default:
                    results = base.SetDataValue(name, value);
                    break;
            }
            return results;
        }

        /// <summary>
        /// Sets the default values for the specific reference tables
        /// </summary>
        public override void SetDefaultValues()
        {
            //  ADDBY
            this._resourcePoolTypeBaseData.ADDBY = NullDefault.StringDefault;
            //  ADDDTTM
            this._resourcePoolTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            //  COMMENTS
            this._resourcePoolTypeBaseData.COMMENTS = NullDefault.StringDefault;
            //  EFFECTDTTM
            this._resourcePoolTypeBaseData.EFFECTDTTM = NullDefault.DateTimeDefault;
            //  MAXEMP
            this._resourcePoolTypeBaseData.MAXEMP = NullDefault.IntDefault;
            //  MODBY
            this._resourcePoolTypeBaseData.MODBY = NullDefault.StringDefault;
            //  MODDTTM
            this._resourcePoolTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            //  POOLID
            this._resourcePoolTypeBaseData.POOLID = NullDefault.StringDefault;
            //  POOLKEY
            this._resourcePoolTypeBaseData.POOLKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        }
    }
}
