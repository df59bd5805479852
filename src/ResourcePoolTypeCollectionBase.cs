using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;

namespace Welririx.Resources
{
	/// <summary>
	/// ResourcePoolTypeCollectionBase 
	/// </summary>

	
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Component Generator Rev 8.4.0.0", "8.4.0.0")] 
	public class ResourcePoolTypeCollectionBase : ComponentCollection, IResourcePoolTypeCollectionBase
	{

		#region Data

		private ResourcePoolTypeBase.ResourcePoolTypeBaseData _resourcePoolTypeBaseData = new ResourcePoolTypeBase.ResourcePoolTypeBaseData();
		#endregion

		#region Constructors

		/// <summary>
		/// Default ResourcePoolTypeCollectionBase ctor
		/// </summary>
		public ResourcePoolTypeCollectionBase() : base()
		{
		    m_sTableName = "POOLDEFN";
			this.KeyColumns.Add( new DBRef( m_sTableName, "POOLKEY" ) );

			
			SetDefaultValues();
		}

		public ResourcePoolTypeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		    m_sTableName = "POOLDEFN";
			this.KeyColumns.Add( new DBRef( m_sTableName, "POOLKEY" ) );

		
			SetDefaultValues();}

		#endregion

		#region Public Properties



		protected override string ChildMoniker
		{
			get{ return "Welririx.Resources.ResourcePoolType";}
		}



		public virtual string ID
		{
			get 
			{
				if( CanAutoLoad( "POOLID" ) )
					LoadByKey();
				return _resourcePoolTypeBaseData.POOLID; 
				
			}
			set
			{
				if( CanAutoLoad( "POOLID" ) ) LoadByKey();
				bool valueChanged = false;
				{
					// Update the data storage and fire the events

					if(_resourcePoolTypeBaseData.POOLID != value)
					{
						_resourcePoolTypeBaseData.SetDirty("POOLID");
						valueChanged = true;
					}

					if(Component.IsEmptyValue(value))
					{
						_resourcePoolTypeBaseData.SetNull("POOLID");
						_resourcePoolTypeBaseData.POOLID = NullDefault.StringDefault;
					}
					else
					{
						_resourcePoolTypeBaseData.SetNotNull("POOLID");
						_resourcePoolTypeBaseData.POOLID = value;
					}
				}

				
				if(valueChanged) InternalOnPropertyChanged("POOLID", _resourcePoolTypeBaseData.POOLID);
			}
		}






		public virtual int ResourcePoolKey
		{
			get 
			{
			
				return _resourcePoolTypeBaseData.POOLKEY; 
				
			}
			set
			{
				bool notifyParent = false;
				bool valueChanged = false;
				{
					// Update the data storage and fire the events

					if(_resourcePoolTypeBaseData.POOLKEY != value)
					{
						_resourcePoolTypeBaseData.SetDirty("POOLKEY");
						valueChanged = true;
						this.IsValid = false;
						this.IsLoaded = false;
						notifyParent = true;
					}

					if(Component.IsEmptyValue(value))
					{
						_resourcePoolTypeBaseData.SetNull("POOLKEY");
						_resourcePoolTypeBaseData.POOLKEY = NullDefault.IntDefault;
					}
					else
					{
						_resourcePoolTypeBaseData.SetNotNull("POOLKEY");
						_resourcePoolTypeBaseData.POOLKEY = value;
					}
				}

				if(notifyParent) NotifyParent();
				
				if(valueChanged) InternalOnPropertyChanged("POOLKEY", _resourcePoolTypeBaseData.POOLKEY);
			}
		}




		public override string SystemLicense
		{
			get{ return globalLicense;}
		}


		[ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _resourcePoolTypeBaseData;}
		}

		#endregion

		#region Data Exchange

		public override object GetDataValue(string name)
		{
			object rv = null;
			switch(name.ToUpper())
			{

				case "POOLID":
					if( this.CanAutoLoad( name ) )
						LoadByKey();
					rv = _resourcePoolTypeBaseData.POOLID;
					break;

				case "POOLKEY":
					rv = _resourcePoolTypeBaseData.POOLKEY;
					break;

				default:
					rv = base.GetDataValue(name);
					break;
			}

			return rv;
		}

		public static Result GetSchemaTable( out SchemaTable oTable )
		{
			return ResourcePoolTypeBase.GetSchemaTable( out oTable );
		}

		protected override Result GetTheSchemaTable( out SchemaTable oTable )
		{
			oTable = null;
			return ResourcePoolTypeBase.GetSchemaTable( out oTable );
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
				
				case "POOLID":
					if( this.CanAutoLoad( name ) )
						LoadByKey();
					if(value is System.String)
					{
						if( ((string)value) != _resourcePoolTypeBaseData.POOLID)
						{
							_resourcePoolTypeBaseData.SetDirty("POOLID");
							_resourcePoolTypeBaseData.POOLID = (string)value;
							InternalOnPropertyChanged("POOLID", _resourcePoolTypeBaseData.POOLID);
						}

						if(Component.IsEmptyValue(value))
							_resourcePoolTypeBaseData.SetNull("POOLID");
						else
							_resourcePoolTypeBaseData.SetNotNull("POOLID");
					}
					else
					{
						result = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;

				case "POOLKEY":
					if(value is System.Int32)
					{
						if((int)value != _resourcePoolTypeBaseData.POOLKEY)
						{
							_resourcePoolTypeBaseData.SetDirty("POOLKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_resourcePoolTypeBaseData.POOLKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("POOLKEY", _resourcePoolTypeBaseData.POOLKEY);
						}

						if(Component.IsEmptyValue(value))
							_resourcePoolTypeBaseData.SetNull("POOLKEY");
						else
							_resourcePoolTypeBaseData.SetNotNull("POOLKEY");
					}
					else
					{
						result = new Result((long)MessageCodes.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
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
			_resourcePoolTypeBaseData.ADDBY = NullDefault.StringDefault;
			_resourcePoolTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_resourcePoolTypeBaseData.COMMENTS = NullDefault.StringDefault;
			_resourcePoolTypeBaseData.EFFECTDTTM = NullDefault.DateTimeDefault;
			_resourcePoolTypeBaseData.MAXEMP = NullDefault.IntDefault;
			_resourcePoolTypeBaseData.MODBY = NullDefault.StringDefault;
			_resourcePoolTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_resourcePoolTypeBaseData.POOLID = NullDefault.StringDefault;
			_resourcePoolTypeBaseData.POOLKEY = NullDefault.IntDefault;

			base.SetDefaultValues();

		}

		#endregion

	}


}
