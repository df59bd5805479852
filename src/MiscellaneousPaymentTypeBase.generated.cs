using System;
using System.Runtime.Serialization;
using Welririx.Resources;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Collections;
using Welririx.Core.Data;
using Welririx.Core.Exceptions;
using Welririx.Core.Requests;
using Welririx.Core.Workflow.Data;
using Welririx.Core.Xml;
using Welririx.Core.Services;
using Welririx.Core.Utility.CollectionHelpers;
using System.Collections.Concurrent;
namespace Welririx.Resources
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class MiscellaneousPaymentTypeBase : ComponentCode, IMiscellaneousPaymentTypeBase, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager
    {
        protected static SchemaTable m_SchemaTable;
        private MiscellaneousPaymentTypeBaseData _miscellaneousPaymentTypeBaseData = new MiscellaneousPaymentTypeBaseData();
        #region 'Constructors'
        public MiscellaneousPaymentTypeBase()
             : base()
        {
            this.Init(@"MISCELLANEOUSPAYMENTTYPE", @"MiscellaneousPaymentType", @"CODE", @"DESCRIPT", @"EFFDATE", @"EXPDATE");
            _componentCodeData = _miscellaneousPaymentTypeBaseData;
            this.SetDefaultValues();
        }

        public MiscellaneousPaymentTypeBase(SerializationInfo info, StreamingContext context)
             : base(info, context)
        {
            this.Init(@"MISCELLANEOUSPAYMENTTYPE", @"MiscellaneousPaymentType", @"CODE", @"DESCRIPT", @"EFFDATE", @"EXPDATE");
            _componentCodeData = _miscellaneousPaymentTypeBaseData;
            this.SetDefaultValues();
        }
        #endregion

        #region 'Properties'
        #region 'Endorsements'
        public virtual bool PromptForEndorsement
        {
            get
            {
                if (this.CanAutoLoad("ENDORSE"))
                {
                    this.LoadByKey();
                }
                return _miscellaneousPaymentTypeBaseData.ENDORSE == @"Y";
            }
            set
            {
                if (this.CanAutoLoad("ENDORSE"))
                {
                    this.LoadByKey();
                }
                bool changed = false;
                if (_miscellaneousPaymentTypeBaseData.ENDORSE != (value ? @"Y" : @"N"))
                {
                    _miscellaneousPaymentTypeBaseData.SetDirty("ENDORSE");
                    changed = true;
                }
                
                if (IsEmptyValue(value))
                {
                    _miscellaneousPaymentTypeBaseData.SetNull("ENDORSE");
                    _miscellaneousPaymentTypeBaseData.ENDORSE = @"N";
                }
                else
                {
                    _miscellaneousPaymentTypeBaseData.SetNotNull("ENDORSE");
                    _miscellaneousPaymentTypeBaseData.ENDORSE = (value ? @"Y" : @"N");
                }
                if (changed)
                {
                    this.InternalOnPropertyChanged("ENDORSE", _miscellaneousPaymentTypeBaseData.ENDORSE);
                }
            }
        }
        #endregion

        public override bool IsEffective
        {
            get
            {
                if (((this.ExpireDate == NullDefault.DateTimeDefault) || (this.ExpireDate.Date >= System.DateTime.Now.Date)) && ((this.EffectiveDate == NullDefault.DateTimeDefault) || (this.EffectiveDate.Date <= System.DateTime.Now.Date)))
                {
                    return true;
                }
                return false;
            }
        }

        public override string SystemLicense
        {
            get
            {
                return "";
            }
        }

        [Welririx.Core.Attributes.ClientVisibility(Core.Attributes.ClientVisibility.VisibilityLevel.Full)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _miscellaneousPaymentTypeBaseData;
            }
        }

        #endregion

        #region 'Methods'
        #region Utilities

        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;
            result = base.CheckAllRequired();
            
            this.PromptForEndorsement = this.PromptForEndorsement;
            
            return result;
        }

        protected override Result CheckChildrenInDatabase()
        {
            return base.CheckChildrenInDatabase();
        }

        public override object GetDataValue(string name)
        {
            object oValue = null;
            switch (name.ToUpper())
            {
                case "ADDBY": 
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    oValue = _miscellaneousPaymentTypeBaseData.ADDBY;
                    break;
                case "ADDDTTM": 
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    oValue = _miscellaneousPaymentTypeBaseData.ADDDTTM;
                    break;
                case "CODE": 
                    oValue = _miscellaneousPaymentTypeBaseData.CODE;
                    break;
                case "DESCRIPT": 
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    oValue = _miscellaneousPaymentTypeBaseData.DESCRIPT;
                    break;
                case "EFFDATE": 
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    oValue = _miscellaneousPaymentTypeBaseData.EFFDATE;
                    break;
                case "ENDORSE": 
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    oValue = _miscellaneousPaymentTypeBaseData.ENDORSE;
                    break;
                case "EXPDATE": 
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    oValue = _miscellaneousPaymentTypeBaseData.EXPDATE;
                    break;
                case "MODBY": 
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    oValue = _miscellaneousPaymentTypeBaseData.MODBY;
                    break;
                case "MODDTTM": 
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    oValue = _miscellaneousPaymentTypeBaseData.MODDTTM;
                    break;
                default:
                    oValue = base.GetDataValue(name);
                    break;
            }
            return oValue;
        }

        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            return Result.Success;
        }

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
                        oTable.Name = "MISCELLANEOUSPAYMENTTYPE";
                        oTable.Owner = "Resources";
                        oTable.CommonID = "MiscellaneousPaymentType";
                        oTable.ProductFamily = "Resources";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.Resources.MiscellaneousPaymentType";
                        oTable.TableType = TableType.Small | TableType.Code;
                        SchemaColumn oADDBY = new SchemaColumn();
                        oADDBY.Name = "ADDBY";
                        oADDBY.CommonID = "AddedBy";
                        oADDBY.DataType = "V";
                        oADDBY.ParentObject = oTable;
                        oADDBY.Length = 30;
                        oADDBY.UseSearchOrder = 0;
                        oADDBY.ShowSearchOrder = 0;
                        oADDBY.DefaultValue = "";
                        oADDBY.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oADDBY);
                        SchemaColumn oADDDTTM = new SchemaColumn();
                        oADDDTTM.Name = "ADDDTTM";
                        oADDDTTM.CommonID = "AddedDateTime";
                        oADDDTTM.DataType = "T";
                        oADDDTTM.ParentObject = oTable;
                        oADDDTTM.Length = 0;
                        oADDDTTM.UseSearchOrder = 0;
                        oADDDTTM.ShowSearchOrder = 0;
                        oADDDTTM.DefaultValue = "GETDATE()";
                        oADDDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oADDDTTM);
                        SchemaColumn oCODE = new SchemaColumn();
                        oCODE.Name = "CODE";
                        oCODE.CommonID = "Code";
                        oCODE.DataType = "V";
                        oCODE.ParentObject = oTable;
                        oCODE.Length = 10;
                        oCODE.UseSearchOrder = 1;
                        oCODE.ShowSearchOrder = 1;
                        oCODE.DefaultValue = "";
                        oCODE.HasCheckConstraint = false;
                        oCODE.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("CODE");
                        oTable.Columns.Add("CODE", oCODE);
                        SchemaColumn oDESCRIPT = new SchemaColumn();
                        oDESCRIPT.Name = "DESCRIPT";
                        oDESCRIPT.CommonID = "Description";
                        oDESCRIPT.DataType = "V";
                        oDESCRIPT.ParentObject = oTable;
                        oDESCRIPT.Length = 300;
                        oDESCRIPT.UseSearchOrder = 2;
                        oDESCRIPT.ShowSearchOrder = 2;
                        oDESCRIPT.DefaultValue = "";
                        oDESCRIPT.HasCheckConstraint = false;
                        oTable.Columns.Add("DESCRIPT", oDESCRIPT);
                        SchemaColumn oEFFDATE = new SchemaColumn();
                        oEFFDATE.Name = "EFFDATE";
                        oEFFDATE.CommonID = "EffectiveDate";
                        oEFFDATE.DataType = "T";
                        oEFFDATE.ParentObject = oTable;
                        oEFFDATE.Length = 0;
                        oEFFDATE.UseSearchOrder = 0;
                        oEFFDATE.ShowSearchOrder = 4;
                        oEFFDATE.DefaultValue = "";
                        oEFFDATE.HasCheckConstraint = false;
                        oTable.Columns.Add("EFFDATE", oEFFDATE);
                        SchemaColumn oEXPDATE = new SchemaColumn();
                        oEXPDATE.Name = "EXPDATE";
                        oEXPDATE.CommonID = "ExpireDate";
                        oEXPDATE.DataType = "T";
                        oEXPDATE.ParentObject = oTable;
                        oEXPDATE.Length = 0;
                        oEXPDATE.UseSearchOrder = 0;
                        oEXPDATE.ShowSearchOrder = 5;
                        oEXPDATE.DefaultValue = "";
                        oEXPDATE.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDATE", oEXPDATE);
                        SchemaColumn oMODBY = new SchemaColumn();
                        oMODBY.Name = "MODBY";
                        oMODBY.CommonID = "LastModifiedBy";
                        oMODBY.DataType = "V";
                        oMODBY.ParentObject = oTable;
                        oMODBY.Length = 30;
                        oMODBY.UseSearchOrder = 0;
                        oMODBY.ShowSearchOrder = 0;
                        oMODBY.DefaultValue = "";
                        oMODBY.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oMODBY);
                        SchemaColumn oMODDTTM = new SchemaColumn();
                        oMODDTTM.Name = "MODDTTM";
                        oMODDTTM.CommonID = "LastModifiedDateTime";
                        oMODDTTM.DataType = "T";
                        oMODDTTM.ParentObject = oTable;
                        oMODDTTM.Length = 0;
                        oMODDTTM.UseSearchOrder = 0;
                        oMODDTTM.ShowSearchOrder = 0;
                        oMODDTTM.DefaultValue = "";
                        oMODDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oMODDTTM);
                        SchemaColumn oENDORSE = new SchemaColumn();
                        oENDORSE.Name = "ENDORSE";
                        oENDORSE.CommonID = "PromptForEndorsement";
                        oENDORSE.DataType = "V";
                        oENDORSE.ParentObject = oTable;
                        oENDORSE.Length = 1;
                        oENDORSE.UseSearchOrder = 0;
                        oENDORSE.ShowSearchOrder = 3;
                        oENDORSE.DefaultValue = "Y";
                        oENDORSE.HasCheckConstraint = true;
                        oTable.Columns.Add("ENDORSE", oENDORSE);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return result;
        }

        public static string GetTableNameOfChildCollection(string sFKCommonID) { return null; }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            oTable = null;
            result = GetSchemaTable(out oTable);
            if (result.IsSuccess)
            {result = this.AppendParentClassColumnsToSchema(ref oTable);}
            return result;
        }

        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY": 
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    if (value is string)
                    {
                        if ((string)value != _miscellaneousPaymentTypeBaseData.ADDBY)
                        {
                            _miscellaneousPaymentTypeBaseData.SetDirty("ADDBY");
                            _miscellaneousPaymentTypeBaseData.ADDBY = (string)value;
                            this.InternalOnPropertyChanged("ADDBY", _miscellaneousPaymentTypeBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _miscellaneousPaymentTypeBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _miscellaneousPaymentTypeBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        result = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.String).ToString(), System.Convert.ToString(value)));
                    }
                    break;
                case "ADDDTTM": 
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _miscellaneousPaymentTypeBaseData.ADDDTTM)
                        {
                            _miscellaneousPaymentTypeBaseData.SetDirty("ADDDTTM");
                            _miscellaneousPaymentTypeBaseData.ADDDTTM = (System.DateTime)value;
                            this.InternalOnPropertyChanged("ADDDTTM", _miscellaneousPaymentTypeBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _miscellaneousPaymentTypeBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _miscellaneousPaymentTypeBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        result = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.DateTime).ToString(), System.Convert.ToString(value)));
                    }
                    break;
                case "CODE": 
                    if (value is string)
                    {
                        if ((string)value != _miscellaneousPaymentTypeBaseData.CODE)
                        {
                            _miscellaneousPaymentTypeBaseData.SetDirty("CODE");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            _miscellaneousPaymentTypeBaseData.CODE = (string)value;
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("CODE", _miscellaneousPaymentTypeBaseData.CODE);
                        }
                        if (IsEmptyValue(value))
                        {
                            _miscellaneousPaymentTypeBaseData.SetNull("CODE");
                        }
                        else
                        {
                            _miscellaneousPaymentTypeBaseData.SetNotNull("CODE");
                        }
                    }
                    else
                    {
                        result = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.String).ToString(), System.Convert.ToString(value)));
                    }
                    break;
                case "DESCRIPT": 
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    if (value is string)
                    {
                        if ((string)value != _miscellaneousPaymentTypeBaseData.DESCRIPT)
                        {
                            _miscellaneousPaymentTypeBaseData.SetDirty("DESCRIPT");
                            _miscellaneousPaymentTypeBaseData.DESCRIPT = (string)value;
                            this.InternalOnPropertyChanged("DESCRIPT", _miscellaneousPaymentTypeBaseData.DESCRIPT);
                        }
                        if (IsEmptyValue(value))
                        {
                            _miscellaneousPaymentTypeBaseData.SetNull("DESCRIPT");
                        }
                        else
                        {
                            _miscellaneousPaymentTypeBaseData.SetNotNull("DESCRIPT");
                        }
                    }
                    else
                    {
                        result = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.String).ToString(), System.Convert.ToString(value)));
                    }
                    break;
                case "EFFDATE": 
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _miscellaneousPaymentTypeBaseData.EFFDATE)
                        {
                            _miscellaneousPaymentTypeBaseData.SetDirty("EFFDATE");
                            _miscellaneousPaymentTypeBaseData.EFFDATE = (System.DateTime)value;
                            this.InternalOnPropertyChanged("EFFDATE", _miscellaneousPaymentTypeBaseData.EFFDATE);
                        }
                        if (IsEmptyValue(value))
                        {
                            _miscellaneousPaymentTypeBaseData.SetNull("EFFDATE");
                        }
                        else
                        {
                            _miscellaneousPaymentTypeBaseData.SetNotNull("EFFDATE");
                        }
                    }
                    else
                    {
                        result = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.DateTime).ToString(), System.Convert.ToString(value)));
                    }
                    break;
                case "ENDORSE": 
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    if (value is string)
                    {
                        if ((string)value != _miscellaneousPaymentTypeBaseData.ENDORSE)
                        {
                            _miscellaneousPaymentTypeBaseData.SetDirty("ENDORSE");
                            _miscellaneousPaymentTypeBaseData.ENDORSE = (string)value;
                            this.InternalOnPropertyChanged("ENDORSE", _miscellaneousPaymentTypeBaseData.ENDORSE);
                        }
                        if (IsEmptyValue(value))
                        {
                            _miscellaneousPaymentTypeBaseData.SetNull("ENDORSE");
                        }
                        else
                        {
                            _miscellaneousPaymentTypeBaseData.SetNotNull("ENDORSE");
                        }
                    }
                    else
                    {
                        result = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.String).ToString(), System.Convert.ToString(value)));
                    }
                    break;
                case "EXPDATE": 
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _miscellaneousPaymentTypeBaseData.EXPDATE)
                        {
                            _miscellaneousPaymentTypeBaseData.SetDirty("EXPDATE");
                            _miscellaneousPaymentTypeBaseData.EXPDATE = (System.DateTime)value;
                            this.InternalOnPropertyChanged("EXPDATE", _miscellaneousPaymentTypeBaseData.EXPDATE);
                        }
                        if (IsEmptyValue(value))
                        {
                            _miscellaneousPaymentTypeBaseData.SetNull("EXPDATE");
                        }
                        else
                        {
                            _miscellaneousPaymentTypeBaseData.SetNotNull("EXPDATE");
                        }
                    }
                    else
                    {
                        result = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.DateTime).ToString(), System.Convert.ToString(value)));
                    }
                    break;
                case "MODBY": 
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    if (value is string)
                    {
                        if ((string)value != _miscellaneousPaymentTypeBaseData.MODBY)
                        {
                            _miscellaneousPaymentTypeBaseData.SetDirty("MODBY");
                            _miscellaneousPaymentTypeBaseData.MODBY = (string)value;
                            this.InternalOnPropertyChanged("MODBY", _miscellaneousPaymentTypeBaseData.MODBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _miscellaneousPaymentTypeBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _miscellaneousPaymentTypeBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        result = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.String).ToString(), System.Convert.ToString(value)));
                    }
                    break;
                case "MODDTTM": 
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _miscellaneousPaymentTypeBaseData.MODDTTM)
                        {
                            _miscellaneousPaymentTypeBaseData.SetDirty("MODDTTM");
                            _miscellaneousPaymentTypeBaseData.MODDTTM = (System.DateTime)value;
                            this.InternalOnPropertyChanged("MODDTTM", _miscellaneousPaymentTypeBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _miscellaneousPaymentTypeBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _miscellaneousPaymentTypeBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        result = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.DateTime).ToString(), System.Convert.ToString(value)));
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
            _miscellaneousPaymentTypeBaseData.ADDBY = NullDefault.StringDefault;
            _miscellaneousPaymentTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _miscellaneousPaymentTypeBaseData.CODE = NullDefault.StringDefault;
            _miscellaneousPaymentTypeBaseData.DESCRIPT = NullDefault.StringDefault;
            _miscellaneousPaymentTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _miscellaneousPaymentTypeBaseData.ENDORSE = "Y";
            _miscellaneousPaymentTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _miscellaneousPaymentTypeBaseData.MODBY = NullDefault.StringDefault;
            _miscellaneousPaymentTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
        #endregion
        #endregion

        #region Supporting Classes

        private static object m_SchemaTableSync = new object();
        #region MiscellaneousPaymentTypeBaseData
        /// <summary>
        /// Supplies an <see cref="IOriginator{T}"/> interface implementation for Checkpoint-Rollback.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        [Serializable()]
        public class MiscellaneousPaymentTypeBaseData : ComponentCodeData<MiscellaneousPaymentTypeBaseData>, Welririx.Core.ComponentCode.IComponentCodeData
        {
            public string ENDORSE; // varchar (1)
            public MiscellaneousPaymentTypeBaseData()
                : base(9)
            {
            }

            public override int GetColumnIndex(string name)
            {
                int index = -1;
                switch (name.ToUpper())
                {
                     
                    case "ADDBY":
                        index = 0;
                        break;
                    case "ADDDTTM":
                        index = 1;
                        break;
                    case "CODE":
                        index = 2;
                        break;
                    case "DESCRIPT":
                        index = 3;
                        break;
                    case "EFFDATE":
                        index = 4;
                        break;
                    case "ENDORSE":
                        index = 5;
                        break;
                    case "EXPDATE":
                        index = 6;
                        break;
                    case "MODBY":
                        index = 7;
                        break;
                    case "MODDTTM":
                        index = 8;
                        break;
                    
                }
                return index;
            }
            

            #region 'Innovator - Copy'
            protected override void Copy(MiscellaneousPaymentTypeBaseData from, MiscellaneousPaymentTypeBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CODE = from.CODE;
                to.DESCRIPT = from.DESCRIPT;
                to.EFFDATE = from.EFFDATE;
                to.ENDORSE = from.ENDORSE;
                to.EXPDATE = from.EXPDATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }
            #endregion 'Innovator - Copy'
            #region IComponentCodeData Members

            DateTime IComponentCodeData.ADDDTTM
            {
                get { return this.ADDDTTM;}
                set { this.ADDDTTM = value;}
            }

            string IComponentCodeData.ADDBY
            {
                get {return this.ADDBY;}
                set { this.ADDBY = value;}
            }

            string IComponentCodeData.MODBY
            {
                get { return this.MODBY;}
                set { this.MODBY = value;}
            }

            DateTime IComponentCodeData.MODDTTM
            {
                get { return this.MODDTTM; }
                set { this.MODDTTM = value;}
            }

            DateTime IComponentCodeData.EFFDATE
            {
                get { return this.EFFDATE;}
                set { this.EFFDATE = value;}
            }

            DateTime IComponentCodeData.EXPDATE
            {
                get {return this.EXPDATE;}
                set { this.EXPDATE = value;}
            }

            string IComponentCodeData.CODE
            {
                get { return CODE;}
                set {CODE = value;}
            }

            string IComponentCodeData.DESCRIPT
            {
                get { return this.DESCRIPT;}
                set { this.DESCRIPT = value;}
            }
            #endregion
        }
        #endregion 'Component Data'
        #endregion
    } //end of class MiscellaneousPaymentTypeBase
} //end of namespace Welririx.Resources
