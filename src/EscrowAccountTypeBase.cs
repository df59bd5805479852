using System;
using Welririx.Core;

namespace Welririx.Resources {
  /// <summary>
  /// The class <c>EscrowAccountTypeBase</c> implements the base implementation for the <c>EscrowAccountType</c> component. The class is abstract since there must not be an instance of EscrowAccountTypeBase, only EscrowAccountType.</summary>
  /// <remarks>The class <c>EscrowAccountTypeBase</c> can be extended by creating a class in namespace <c>Welririx.Resources</c>. The class <c>EscrowAccountTypeBase</c> can by replaced by creating a class in namespace <c>Welririx.Resources</c>. The class name must be <c>EscrowAccountType</c>.</remarks>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public abstract class EscrowAccountTypeBase : Welririx.Core.ComponentCode, IEscrowAccountTypeBase {
    private EscrowAccountTypeBase.EscrowAccountTypeBaseData _escrowAccountTypeBaseData = new EscrowAccountTypeBase.EscrowAccountTypeBaseData();
    /// <summary>
    /// Creates a new instance of the EscrowAccountTypeBase class.</summary>
    public EscrowAccountTypeBase() {
      Init("ESCROWACCTTYPE", "EscrowAccountType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
      _componentCodeData = _escrowAccountTypeBaseData;
      SetDefaultValues();
    }
    /// <summary>
    /// Creates a new instance of the EscrowAccountTypeBase class, and initializes it from the specified <paramref name="info"/> object. Called during deserialization.</summary>
    /// <param name="info"><see cref="System.Runtime.Serialization.SerializationInfo"/> used to serialize object data.</param>
    /// <param name="context"><see cref="System.Runtime.Serialization.StreamingContext"/> used to serialize object data.</param>
    public EscrowAccountTypeBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
      Init("ESCROWACCTTYPE", "EscrowAccountType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
      _componentCodeData = _escrowAccountTypeBaseData;
      SetDefaultValues();
    }
    /// <summary>
    /// Gets a value that indicates whether the component's current date falls within the effective and expiration dates (EffectiveDate and ExpireDate properties).</summary>
    /// <returns>True if the current date falls within the effective and expiration date; otherwise, False.</returns>
    /// <remarks>Used primarily within validations applied to transactable components.</remarks>
    public override bool IsEffective {
      get {
        if ((ExpireDate == Welririx.Core.Business.NullDefault.DateTimeDefault || ExpireDate.Date >= System.DateTime.Now.Date) && (EffectiveDate == Welririx.Core.Business.NullDefault.DateTimeDefault || EffectiveDate.Date <= System.DateTime.Now.Date))
          return true;
        return false;
      }
    }

    /// <summary>
    /// Returns the license that provisions component access.</summary>
    /// <returns>The license that the component is tied to. If there is no license, returns an empty string. </returns>
    public override string SystemLicense {
      get {
        return "";
      }
    }

    /// <summary>
    /// Returns the data store contained within the component.</summary>
    /// <returns>The data store within the component.</returns>
    [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.None)]
    public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
      get {
        return _escrowAccountTypeBaseData;
      }
    }

    protected override Welririx.Core.Result CheckAllRequired() {
      return base.CheckAllRequired();
    }

    protected override Welririx.Core.Result CheckChildrenInDatabase() {
      return base.CheckChildrenInDatabase();
    }

    /// <summary>
    /// This method is used within the framework to get a value from a particular column of the underlying <c>ComponentData</c> object.</summary>
    /// <param name="name">Name of the column (property) to get.</param>
    /// <returns>An <c>object</c> that contains the property value.</returns>
    public override object GetDataValue(string name) {
      object columnValue = default(object);
      switch (name.ToUpper()) {
        case "ADDBY": {
          if (CanAutoLoad(name))
            LoadByKey();
          columnValue = _escrowAccountTypeBaseData.ADDBY; 
          break;
        }
        case "ADDDTTM": {
          if (CanAutoLoad(name))
            LoadByKey();
          columnValue = _escrowAccountTypeBaseData.ADDDTTM; 
          break;
        }
        case "CODE": {
          columnValue = _escrowAccountTypeBaseData.CODE; 
          break;
        }
        case "DESCRIPT": {
          if (CanAutoLoad(name))
            LoadByKey();
          columnValue = _escrowAccountTypeBaseData.DESCRIPT; 
          break;
        }
        case "EFFDATE": {
          if (CanAutoLoad(name))
            LoadByKey();
          columnValue = _escrowAccountTypeBaseData.EFFDATE; 
          break;
        }
        case "EXPDATE": {
          if (CanAutoLoad(name))
            LoadByKey();
          columnValue = _escrowAccountTypeBaseData.EXPDATE; 
          break;
        }
        case "MODBY": {
          if (CanAutoLoad(name))
            LoadByKey();
          columnValue = _escrowAccountTypeBaseData.MODBY; 
          break;
        }
        case "MODDTTM": {
          if (CanAutoLoad(name))
            LoadByKey();
          columnValue = _escrowAccountTypeBaseData.MODDTTM; 
          break;
        }
        default: {
          columnValue = base.GetDataValue(name);
          break;
        }
      }
      return columnValue;
    }
    public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships) {
      return Welririx.Core.Result.Success;
    }
    /// <summary>
    /// Returns at run time the structure of the underlying database table as understood by the application.</summary>
    /// <returns>The method returns a <c>SchemaTable</c> object.</returns>
    public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
      Welririx.Core.Result result = Welririx.Core.Result.Success;
      if (m_SchemaTable == null) {
        lock(m_SchemaTableSync)
        {
          if (m_SchemaTable == null)
          {
            oTable = new Welririx.Core.Data.SchemaTable();
            oTable.Name = "ESCROWACCTTYPE";
            oTable.Owner = "Resources";
            oTable.CommonID = "EscrowAccountType";
            oTable.ProductFamily = "Resources";
            oTable.HasNullRec = true;
            oTable.Moniker = "Welririx.Resources.EscrowAccountType";
            oTable.TableType = Welririx.Core.Data.TableType.Lookup;
            Welririx.Core.Data.SchemaColumn ADDBY = new Welririx.Core.Data.SchemaColumn();
            ADDBY.Name = "ADDBY";
            ADDBY.CommonID = "AddedBy";
            ADDBY.DataType = "V";
            ADDBY.ParentObject = oTable;
            ADDBY.Length = 30;
            ADDBY.UseSearchOrder = 0;
            ADDBY.ShowSearchOrder = 0;
            ADDBY.DefaultValue = "";
            ADDBY.HasCheckConstraint = false;
            oTable.Columns.Add("ADDBY", ADDBY);
            Welririx.Core.Data.SchemaColumn ADDDTTM = new Welririx.Core.Data.SchemaColumn();
            ADDDTTM.Name = "ADDDTTM";
            ADDDTTM.CommonID = "AddedDateTime";
            ADDDTTM.DataType = "T";
            ADDDTTM.ParentObject = oTable;
            ADDDTTM.Length = 0;
            ADDDTTM.UseSearchOrder = 0;
            ADDDTTM.ShowSearchOrder = 0;
            ADDDTTM.DefaultValue = "GETDATE()";
            ADDDTTM.HasCheckConstraint = false;
            oTable.Columns.Add("ADDDTTM", ADDDTTM);
            Welririx.Core.Data.SchemaColumn CODE = new Welririx.Core.Data.SchemaColumn();
            CODE.Name = "CODE";
            CODE.CommonID = "Code";
            CODE.DataType = "V";
            CODE.ParentObject = oTable;
            CODE.Length = 10;
            CODE.UseSearchOrder = 1;
            CODE.ShowSearchOrder = 1;
            CODE.DefaultValue = "";
            CODE.HasCheckConstraint = false;
            CODE.Key = "PRIMARY";
            oTable.PrimaryKeyColl.Add("CODE");
            oTable.Columns.Add("CODE", CODE);
            Welririx.Core.Data.SchemaColumn DESCRIPT = new Welririx.Core.Data.SchemaColumn();
            DESCRIPT.Name = "DESCRIPT";
            DESCRIPT.CommonID = "Description";
            DESCRIPT.DataType = "V";
            DESCRIPT.ParentObject = oTable;
            DESCRIPT.Length = 300;
            DESCRIPT.UseSearchOrder = 2;
            DESCRIPT.ShowSearchOrder = 2;
            DESCRIPT.DefaultValue = "";
            DESCRIPT.HasCheckConstraint = false;
            oTable.Columns.Add("DESCRIPT", DESCRIPT);
            Welririx.Core.Data.SchemaColumn EFFDATE = new Welririx.Core.Data.SchemaColumn();
            EFFDATE.Name = "EFFDATE";
            EFFDATE.CommonID = "EffectiveDate";
            EFFDATE.DataType = "T";
            EFFDATE.ParentObject = oTable;
            EFFDATE.Length = 0;
            EFFDATE.UseSearchOrder = 0;
            EFFDATE.ShowSearchOrder = 3;
            EFFDATE.DefaultValue = "";
            EFFDATE.HasCheckConstraint = false;
            oTable.Columns.Add("EFFDATE", EFFDATE);
            Welririx.Core.Data.SchemaColumn EXPDATE = new Welririx.Core.Data.SchemaColumn();
            EXPDATE.Name = "EXPDATE";
            EXPDATE.CommonID = "ExpireDate";
            EXPDATE.DataType = "T";
            EXPDATE.ParentObject = oTable;
            EXPDATE.Length = 0;
            EXPDATE.UseSearchOrder = 0;
            EXPDATE.ShowSearchOrder = 4;
            EXPDATE.DefaultValue = "";
            EXPDATE.HasCheckConstraint = false;
            oTable.Columns.Add("EXPDATE", EXPDATE);
            Welririx.Core.Data.SchemaColumn MODBY = new Welririx.Core.Data.SchemaColumn();
            MODBY.Name = "MODBY";
            MODBY.CommonID = "LastModifiedBy";
            MODBY.DataType = "V";
            MODBY.ParentObject = oTable;
            MODBY.Length = 30;
            MODBY.UseSearchOrder = 0;
            MODBY.ShowSearchOrder = 0;
            MODBY.DefaultValue = "";
            MODBY.HasCheckConstraint = false;
            oTable.Columns.Add("MODBY", MODBY);
            Welririx.Core.Data.SchemaColumn MODDTTM = new Welririx.Core.Data.SchemaColumn();
            MODDTTM.Name = "MODDTTM";
            MODDTTM.CommonID = "LastModifiedDateTime";
            MODDTTM.DataType = "T";
            MODDTTM.ParentObject = oTable;
            MODDTTM.Length = 0;
            MODDTTM.UseSearchOrder = 0;
            MODDTTM.ShowSearchOrder = 0;
            MODDTTM.DefaultValue = "";
            MODDTTM.HasCheckConstraint = false;
            oTable.Columns.Add("MODDTTM", MODDTTM);
            m_SchemaTable = oTable;
          }
        }
      }
      oTable = m_SchemaTable;
      return result;
    }
    public static string GetTableNameOfChildCollection(string sFKCommonID) {
      switch (sFKCommonID) {
        default: {
          return null;
        }
      }
    }
    /// <summary>
    /// Returns at run time the structure of the underlying database table.</summary>
    /// <returns>The method returns a <c>SchemaTable</c> object.</returns>
    protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
      Welririx.Core.Result result = Welririx.Core.Result.Success;
      oTable = null;
      result = GetSchemaTable(out oTable);
      if (result.IsSuccess) {
        result = AppendParentClassColumnsToSchema(ref oTable);
      }
      return result;
    }

    /// <summary>
    /// This method is used within the framework to set a value for a particular column of the underlying <c>ComponentData</c> object or the <c>Component</c> object.</summary>
    /// <param name="name">Name of the column (property) to set.</param>
    /// <param name="value">New value of the property being set.</param>
    /// <returns>A <c>Result</c> indicating the success or failure of the method.</returns>
    public override Welririx.Core.Result SetDataValue(string name, object value) {
      Welririx.Core.Result result = Result.Success;
      switch (name.ToUpper()) {
        case "ADDBY": {
          if (CanAutoLoad(name))
            LoadByKey();
          if (value is string) {
            if ((string)value != _escrowAccountTypeBaseData.ADDBY) {
              _escrowAccountTypeBaseData.SetDirty("ADDBY");
              _escrowAccountTypeBaseData.ADDBY = (System.String)value;
              InternalOnPropertyChanged("ADDBY", _escrowAccountTypeBaseData.ADDBY);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
              _escrowAccountTypeBaseData.SetNull("ADDBY");
            }
            else {
              _escrowAccountTypeBaseData.SetNotNull("ADDBY");
            }
          }
          else {
            result = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value)}));
          }
          break;
        }
        case "ADDDTTM": {
          if (CanAutoLoad(name))
            LoadByKey();
          if (value is System.DateTime) {
            if ((System.DateTime)value != _escrowAccountTypeBaseData.ADDDTTM) {
              _escrowAccountTypeBaseData.SetDirty("ADDDTTM");
              _escrowAccountTypeBaseData.ADDDTTM = (System.DateTime)value;
              InternalOnPropertyChanged("ADDDTTM", _escrowAccountTypeBaseData.ADDDTTM);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
              _escrowAccountTypeBaseData.SetNull("ADDDTTM");
            }
            else {
              _escrowAccountTypeBaseData.SetNotNull("ADDDTTM");
            }
          }
          else {
            result = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", Convert.ToString(value)}));
          }
          break;
        }
        case "CODE": {
          if (value is string) {
            if ((string)value != _escrowAccountTypeBaseData.CODE) {
              _escrowAccountTypeBaseData.SetDirty("CODE");
              IsValid = false;
              IsLoaded = false;
              _escrowAccountTypeBaseData.CODE = (System.String)value;
              NotifyParent();
              InternalOnPropertyChanged("CODE", _escrowAccountTypeBaseData.CODE);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
              _escrowAccountTypeBaseData.SetNull("CODE");
            }
            else {
              _escrowAccountTypeBaseData.SetNotNull("CODE");
            }
          }
          else {
            result = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value)}));
          }
          break;
        }
        case "DESCRIPT": {
          if (CanAutoLoad(name))
            LoadByKey();
          if (value is string) {
            if ((string)value != _escrowAccountTypeBaseData.DESCRIPT) {
              _escrowAccountTypeBaseData.SetDirty("DESCRIPT");
              _escrowAccountTypeBaseData.DESCRIPT = (System.String)value;
              InternalOnPropertyChanged("DESCRIPT", _escrowAccountTypeBaseData.DESCRIPT);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
              _escrowAccountTypeBaseData.SetNull("DESCRIPT");
            }
            else {
              _escrowAccountTypeBaseData.SetNotNull("DESCRIPT");
            }
          }
          else {
            result = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value)}));
          }
          break;
        }
        case "EFFDATE": {
          if (CanAutoLoad(name))
            LoadByKey();
          if (value is System.DateTime) {
            if ((System.DateTime)value != _escrowAccountTypeBaseData.EFFDATE) {
              _escrowAccountTypeBaseData.SetDirty("EFFDATE");
              _escrowAccountTypeBaseData.EFFDATE = (System.DateTime)value;
              InternalOnPropertyChanged("EFFDATE", _escrowAccountTypeBaseData.EFFDATE);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
              _escrowAccountTypeBaseData.SetNull("EFFDATE");
            }
            else {
              _escrowAccountTypeBaseData.SetNotNull("EFFDATE");
            }
          }
          else {
            result = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", Convert.ToString(value)}));
          }
          break;
        }
        case "EXPDATE": {
          if (CanAutoLoad(name))
            LoadByKey();
          if (value is System.DateTime) {
            if ((System.DateTime)value != _escrowAccountTypeBaseData.EXPDATE) {
              _escrowAccountTypeBaseData.SetDirty("EXPDATE");
              _escrowAccountTypeBaseData.EXPDATE = (System.DateTime)value;
              InternalOnPropertyChanged("EXPDATE", _escrowAccountTypeBaseData.EXPDATE);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
              _escrowAccountTypeBaseData.SetNull("EXPDATE");
            }
            else {
              _escrowAccountTypeBaseData.SetNotNull("EXPDATE");
            }
          }
          else {
            result = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", Convert.ToString(value)}));
          }
          break;
        }
        case "MODBY": {
          if (CanAutoLoad(name))
            LoadByKey();
          if (value is string) {
            if ((string)value != _escrowAccountTypeBaseData.MODBY) {
              _escrowAccountTypeBaseData.SetDirty("MODBY");
              _escrowAccountTypeBaseData.MODBY = (System.String)value;
              InternalOnPropertyChanged("MODBY", _escrowAccountTypeBaseData.MODBY);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
              _escrowAccountTypeBaseData.SetNull("MODBY");
            }
            else {
              _escrowAccountTypeBaseData.SetNotNull("MODBY");
            }
          }
          else {
            result = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value)}));
          }
          break;
        }
        case "MODDTTM": {
          if (CanAutoLoad(name))
            LoadByKey();
          if (value is System.DateTime) {
            if ((System.DateTime)value != _escrowAccountTypeBaseData.MODDTTM) {
              _escrowAccountTypeBaseData.SetDirty("MODDTTM");
              _escrowAccountTypeBaseData.MODDTTM = (System.DateTime)value;
              InternalOnPropertyChanged("MODDTTM", _escrowAccountTypeBaseData.MODDTTM);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
              _escrowAccountTypeBaseData.SetNull("MODDTTM");
            }
            else {
              _escrowAccountTypeBaseData.SetNotNull("MODDTTM");
            }
          }
          else {
            result = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", Convert.ToString(value)}));
          }
          break;
        }
        default: {
          result = base.SetDataValue(name, value);
          break;
        }
      }
      return result;
    }

    /// <summary>
    /// Sets the default values of the underlying <c>ComponentData</c> object with values specified by the business rule.</summary>
    public override void SetDefaultValues() {
      _escrowAccountTypeBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
      _escrowAccountTypeBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
      _escrowAccountTypeBaseData.CODE = Welririx.Core.Business.NullDefault.StringDefault;
      _escrowAccountTypeBaseData.DESCRIPT = Welririx.Core.Business.NullDefault.StringDefault;
      _escrowAccountTypeBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
      _escrowAccountTypeBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
      _escrowAccountTypeBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
      _escrowAccountTypeBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
      base.SetDefaultValues();
    }


    protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
    private static object m_SchemaTableSync = new object();
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0"), System.SerializableAttribute()]
    public class EscrowAccountTypeBaseData : Welririx.Core.ComponentCode.ComponentCodeData<EscrowAccountTypeBase.EscrowAccountTypeBaseData>, Welririx.Core.ComponentCode.IComponentCodeData {
      public EscrowAccountTypeBaseData() : base(8) {
      }
      public override int GetColumnIndex(string name) {
        int columnIndex = -1;
        switch (name.ToUpper()) {
          case "ADDBY": {
            columnIndex = 0;
            break;
          }
          case "ADDDTTM": {
            columnIndex = 1;
            break;
          }
          case "CODE": {
            columnIndex = 2;
            break;
          }
          case "DESCRIPT": {
            columnIndex = 3;
            break;
          }
          case "EFFDATE": {
            columnIndex = 4;
            break;
          }
          case "EXPDATE": {
            columnIndex = 5;
            break;
          }
          case "MODBY": {
            columnIndex = 6;
            break;
          }
          case "MODDTTM": {
            columnIndex = 7;
            break;
          }
        }
        return columnIndex;
      }
      /// <summary>
      /// Copies the contents of the <paramref name="from"/> object to the <paramref name="to"/> object.</summary>
      /// <param name="from"><see cref="EscrowAccountTypeBase.EscrowAccountTypeBaseData"/> object that contains values to copy from.</param>
      /// <param name="to"><see cref="EscrowAccountTypeBase.EscrowAccountTypeBaseData"/> object that the values will copy into.</param>
      protected override void Copy(EscrowAccountTypeBase.EscrowAccountTypeBaseData from, EscrowAccountTypeBase.EscrowAccountTypeBaseData to) {
        to.ADDBY = from.ADDBY;
        to.ADDDTTM = from.ADDDTTM;
        to.CODE = from.CODE;
        to.DESCRIPT = from.DESCRIPT;
        to.EFFDATE = from.EFFDATE;
        to.EXPDATE = from.EXPDATE;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
      }

      System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.ADDDTTM {
        get {
          return ADDDTTM;
        }
        set {
          ADDDTTM = value;
        }
      }

      System.String Welririx.Core.ComponentCode.IComponentCodeData.ADDBY {
        get {
          return ADDBY;
        }
        set {
          ADDBY = value;
        }
      }

      System.String Welririx.Core.ComponentCode.IComponentCodeData.MODBY {
        get {
          return MODBY;
        }
        set {
          MODBY = value;
        }
      }

      System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.MODDTTM {
        get {
          return MODDTTM;
        }
        set {
          MODDTTM = value;
        }
      }

      System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.EFFDATE {
        get {
          return EFFDATE;
        }
        set {
          EFFDATE = value;
        }
      }

      System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.EXPDATE {
        get {
          return EXPDATE;
        }
        set {
          EXPDATE = value;
        }
      }

      System.String Welririx.Core.ComponentCode.IComponentCodeData.CODE {
        get {
          return CODE;
        }
        set {
          CODE = value;
        }
      }

      System.String Welririx.Core.ComponentCode.IComponentCodeData.DESCRIPT {
        get {
          return DESCRIPT;
        }
        set {
          DESCRIPT = value;
        }
      }
    }
  }
}
