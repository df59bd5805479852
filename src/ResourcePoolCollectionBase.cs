using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Data.SqlClient;
using System.Linq;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Utils;
using Welririx.Core.Data;
using Welririx.Core.XmlEntity;
using Welririx.Core.Business;
using CT = Welririx.Core.DBCompatibility.ConvertTo;
namespace Welririx.Resources
{
	/// <summary>
	/// Provides the base behaviour for the ResourcePoolCollection class.
	/// </summary>
	[GeneratedCode("Example Vendor - Example Suite Rev 8.4.0.0", "8.4.0.0")]
	public class ResourcePoolCollectionBase: ComponentCodeCollection, IResourcePoolCollectionBase
	{
		#region Private Fields 

		private ResourcePoolBase.ResourcePoolBaseData _resourcePoolBaseData = new ResourcePoolBase.ResourcePoolBaseData();
		#endregion

		#region Constructors and Destructor 

		/// <summary>
		/// 	Initializes a new instance of the <see cref="ResourcePoolCollectionBase"/> class.
		/// </summary>
		public ResourcePoolCollectionBase()
		{
			m_sTableName = "TBL319";
			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		} // ResourcePoolCollectionBase()


		/// <summary>
		/// 	Constructor that loads component from serialized info.
		/// </summary>
		/// <param name="info">
		/// 	The serialization info to load from.
		/// </param>
		/// <param name="context">
		/// 	The streaming context.
		/// </param>
		public ResourcePoolCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "TBL319";
			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		} // ResourcePoolCollectionBase()

		#endregion

		// <summary>
		// <para> Gets the moniker for the type of child component in this collection.</para>
		// </summary>
		//
		// <value>
		// <para>A <c>string</c> value.</para>
		// </value>
		// <remarks/>
		//
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.Resources.ResourcePool";
			} // get 
		} // ChildMoniker


		// <summary>
		// <para>Gets or sets the value of the Code property</para>
		// </summary>
		//
		// <value>
		// <para>
		// This property can hold values of type System.String.
		// </para>
		// </value>
		// <remarks/>
		//
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="string", Justification="By Design: While the suggested resolution for this warning is to rename the certain field, in t"+
			"he case of 'Partition Key' defined by Platform, we must keep the original name.")]
		public virtual string Code
		{
			get
			{
				return _resourcePoolBaseData.CODE;
			} // get

			set
			{
				bool raiseEvents = false;
				bool hasChangedValue = false;

				if (_resourcePoolBaseData.CODE != value)
				{
					_resourcePoolBaseData.SetDirty("CODE");
					hasChangedValue = true;
					IsValid = false;
					IsLoaded = false;
					raiseEvents = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_resourcePoolBaseData.SetNull("CODE");
					_resourcePoolBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_resourcePoolBaseData.SetNotNull("CODE");
					_resourcePoolBaseData.CODE = value;
				}

				if (raiseEvents)
				{
					NotifyParent();
				}

				if (hasChangedValue)
				{
					InternalOnPropertyChanged("CODE", _resourcePoolBaseData.CODE);
				}
			} // set

		} // Code


		// <summary>
		// <para> Gets the SystemLicense for the respective Component Collection Class</para>
		// </summary>
		//
		// <value>
		// <para>an empty string value</para>
		// </value>
		// <remarks/>
		//
		public override string SystemLicense
		{
			get
			{
				return "";
			} // get
		} // SystemLicense

#pragma warning disable 1591

		//
		// <summary>
		// Gets the IComponentData contained by this component.
		// </summary>
		//
		[ClientVisibility(ClientVisibility.VisibilityLevel.BusinessObject)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _resourcePoolBaseData;
			} // get
		} // UnderlyingDataStore



#pragma warning restore 1591

		/// <summary>
		/// 	<para>Gets the value of the specified component property.</para>
		/// </summary>
		/// <param name="name">
		/// 	<para>The name of the property to get the value of.</para>
		/// </param>
		/// <returns>
		/// 	<para>The value of the specified property.</para>
		/// </returns>
		public override object GetDataValue(string name)
		{
			object retVal = null;

			switch (name.ToUpper())
			{
				case ("CODE"):
				{
					retVal = _resourcePoolBaseData.CODE;
					break;
				} // case CODE

				default:
				{
					retVal = base.GetDataValue(name);
					break;
				} // case default

			} // switch

			return retVal;
		} // GetDataValue()


		/// <summary>
		/// 	<para>Gets the table schema.  This is a static version of GetSchemaTable()</para>
		/// </summary>
		/// <param name="oTable">
		/// 	<para>The SchemaTable requested.</para>
		/// </param>
		/// <returns>
		/// 	<para>HResult indicating success or failure.</para>
		/// </returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ResourcePoolBase.GetSchemaTable(out oTable);

		} // GetSchemaTable()


		/// <summary>
		/// 	<para>Gets the table schema.  This is a static version of GetSchemaTable()</para>
		/// </summary>
		/// <param name="oTable">
		/// 	<para>The schema table to receive the retrieved schema data.</para>
		/// </param>
		/// <returns>
		/// 	<para>The result of the operation.</para>
		/// </returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ResourcePoolBase.GetSchemaTable(out oTable);

		} // GetTheSchemaTable()


		/// <summary>
		/// 	<para>Sets the value of the specified component property.</para>
		/// </summary>
		/// <param name="name">
		/// 	<para>The name of the property to set the value of.</para>
		/// </param>
		/// <param name="value">
		/// 	<para>The value to set the property value to.</para>
		/// </param>
		/// <returns>
		/// 	<para>The result of the operation.</para>
		/// </returns>
		public override Result SetDataValue(string name, object value)
		{
			Result res = Result.Success;

			switch (name.ToUpper())
			{
				case ("CODE"):
				{
					if (value is String)
					{
						if ((string)value != _resourcePoolBaseData.CODE)
						{
							_resourcePoolBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_resourcePoolBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _resourcePoolBaseData.CODE);
						} // if

						if (Component.IsEmptyValue(value))
						{
							_resourcePoolBaseData.SetNull("CODE");
						}
						else
						{
							_resourcePoolBaseData.SetNotNull("CODE");
						} // if
					}
					else
					{
						res = new Result((long)ResultsCodes.InvalidParameter, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					} // if

					break;
				} // case

				default:
				{
					res = base.SetDataValue(name, value);
					break;
				} // case default
			} // switch

			return res;
		} // SetDataValue()


		/// <summary>
		/// 	<para>This method is used internally within the business layer to ensure
		/// 	any null values set on required fields when a row is initialized with
		/// 	values define default values for the properties in this class.</para>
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
		} // SetDefaultValues()

	} // ResourcePoolCollectionBase


} // Welririx.Resources
