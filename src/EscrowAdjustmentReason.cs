/*
 * Maps the ESCROWADJREAS code table onto the ComponentCode base, using Init to hand the base the
 * table and column names of the code, description and date columns. The row values live in one
 * data object whose fields are inherited from ComponentCodeData and which the base reaches through
 * the IComponentCodeData interface. IsEffective compares the two dates against today by calendar
 * date. The table metadata is built once, lazily, and shared by all instances.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	/// <summary>An escrow adjustment reason (code table ESCROWADJREAS).</summary>
	[Serializable]
	public class EscrowAdjustmentReason : Welririx.Core.ComponentCode, IEscrowAdjustmentReason
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private EscrowAdjustmentReasonData _escrowAdjustmentReasonData = new EscrowAdjustmentReasonData();

		/// <summary>Creates an adjustment reason with the null values.</summary>
		public EscrowAdjustmentReason()
		{
			// Gives the base the table name, common ID and the names of the code, description,
			// effective-date and expire-date columns, which match columns in the schema below.
			Init("ESCROWADJREAS", "EscrowAdjustmentReason", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			// Points the base at this component's own row object, so the base code-table logic and
			// this class read and write the same values. It is assigned before SetDefaultValues,
			// which resets that object.
			_componentCodeData = _escrowAdjustmentReasonData;
			SetDefaultValues();
		}

		/// <summary>Creates an adjustment reason during deserialization.</summary>
		public EscrowAdjustmentReason(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			Init("ESCROWADJREAS", "EscrowAdjustmentReason", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _escrowAdjustmentReasonData;
			SetDefaultValues();
		}

		/// <summary>True when today falls within the effective and expiration dates; a null date does not limit.</summary>
		public override bool IsEffective
		{
			get
			{
				// Both comparisons use dates without time and are inclusive. A reason expiring
				// today is still effective at any hour, while one that expired yesterday is not. A
				// null date, stored as NullDefault.DateTimeDefault, leaves that side open, so a
				// reason with neither date set is always effective.
				return (ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date)
					&& (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Now.Date);
			}
		}

		/// <summary>The license of the component: none.</summary>
		public override string SystemLicense
		{
			get { return ""; }
		}

		/// <summary>The row data of the component.</summary>
		public override IComponentData UnderlyingDataStore
		{
			get { return _escrowAdjustmentReasonData; }
		}

		/// <summary>The foreign keys of ESCROWADJREAS: none.</summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			return Result.Success;
		}

		/// <summary>The metadata of table ESCROWADJREAS, built once.</summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			// The first check skips the lock once the table exists, and the check inside the lock
			// stops a second thread from rebuilding it.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaTable table = new SchemaTable();
						table.Name = "ESCROWADJREAS";
						table.Owner = "Resources";
						table.CommonID = "EscrowAdjustmentReason";
						table.ProductFamily = "Resources";
						table.HasNullRec = true;
						table.Moniker = "Welririx.Resources.EscrowAdjustmentReason";
						// This table is Lookup, where the Contact table is Regular.
						table.TableType = TableType.Lookup;
						table.Columns.Add("ADDBY", new SchemaColumn { Name = "ADDBY", CommonID = "AddedBy", DataType = "V", Length = 30, DefaultValue = "", ParentObject = table });
						table.Columns.Add("ADDDTTM", new SchemaColumn { Name = "ADDDTTM", CommonID = "AddedDateTime", DataType = "T", DefaultValue = "GETDATE()", ParentObject = table });
						table.Columns.Add("CODE", new SchemaColumn { Name = "CODE", CommonID = "Code", DataType = "V", Length = 10, UseSearchOrder = 1, ShowSearchOrder = 1, DefaultValue = "", Key = "PRIMARY", ParentObject = table });
						table.PrimaryKeyColl.Add("CODE");
						table.Columns.Add("DESCRIPT", new SchemaColumn { Name = "DESCRIPT", CommonID = "Description", DataType = "V", Length = 300, UseSearchOrder = 2, ShowSearchOrder = 2, DefaultValue = "", ParentObject = table });
						table.Columns.Add("EFFDATE", new SchemaColumn { Name = "EFFDATE", CommonID = "EffectiveDate", DataType = "T", ShowSearchOrder = 3, DefaultValue = "", ParentObject = table });
						table.Columns.Add("EXPDATE", new SchemaColumn { Name = "EXPDATE", CommonID = "ExpireDate", DataType = "T", ShowSearchOrder = 4, DefaultValue = "", ParentObject = table });
						table.Columns.Add("MODBY", new SchemaColumn { Name = "MODBY", CommonID = "LastModifiedBy", DataType = "V", Length = 30, DefaultValue = "", ParentObject = table });
						table.Columns.Add("MODDTTM", new SchemaColumn { Name = "MODDTTM", CommonID = "LastModifiedDateTime", DataType = "T", DefaultValue = "", ParentObject = table });
						m_SchemaTable = table;
					}
				}
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}

		/// <summary>The table of a child collection: none.</summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		/// <summary>The metadata of table ESCROWADJREAS.</summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		/// <summary>Sets every column to its null value.</summary>
		public override void SetDefaultValues()
		{
			// Resets all eight inherited fields before the base class runs its own reset.
			_escrowAdjustmentReasonData.ADDBY = NullDefault.StringDefault;
			_escrowAdjustmentReasonData.ADDDTTM = NullDefault.DateTimeDefault;
			_escrowAdjustmentReasonData.CODE = NullDefault.StringDefault;
			_escrowAdjustmentReasonData.DESCRIPT = NullDefault.StringDefault;
			_escrowAdjustmentReasonData.EFFDATE = NullDefault.DateTimeDefault;
			_escrowAdjustmentReasonData.EXPDATE = NullDefault.DateTimeDefault;
			_escrowAdjustmentReasonData.MODBY = NullDefault.StringDefault;
			_escrowAdjustmentReasonData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		/// <summary>The row data of ESCROWADJREAS: the eight code table columns.</summary>
		[Serializable]
		public class EscrowAdjustmentReasonData : Welririx.Core.ComponentCode.ComponentCodeData<EscrowAdjustmentReasonData>, Welririx.Core.ComponentCode.IComponentCodeData
		{
			/// <summary>Creates the data of the 8 columns.</summary>
			public EscrowAdjustmentReasonData() : base(8) { }

			/// <summary>Index of the column, -1 when unknown.</summary>
			public override int GetColumnIndex(string name)
			{
				// Upper-casing makes the lookup ignore case, so "code" gives 2. Unknown names give
				// -1, and a null name throws at ToUpper. The indices here run 0 to 7, matching the
				// 8 passed to the base.
				switch (name.ToUpper())
				{
					case "ADDBY": return 0;
					case "ADDDTTM": return 1;
					case "CODE": return 2;
					case "DESCRIPT": return 3;
					case "EFFDATE": return 4;
					case "EXPDATE": return 5;
					case "MODBY": return 6;
					case "MODDTTM": return 7;
					default: return -1;
				}
			}

			/// <summary>Copies the values of one data object to another.</summary>
			protected override void Copy(EscrowAdjustmentReasonData from, EscrowAdjustmentReasonData to)
			{
				// Copies all eight columns, so the target matches the source field for field.
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}

			/// <summary>
			/// These explicit implementations forward each interface property to the inherited
			/// field of the same name. Code that knows only IComponentCodeData can therefore read
			/// and write this row's columns.
			/// </summary>
			string Welririx.Core.ComponentCode.IComponentCodeData.ADDBY { get { return ADDBY; } set { ADDBY = value; } }
			DateTime Welririx.Core.ComponentCode.IComponentCodeData.ADDDTTM { get { return ADDDTTM; } set { ADDDTTM = value; } }
			string Welririx.Core.ComponentCode.IComponentCodeData.CODE { get { return CODE; } set { CODE = value; } }
			string Welririx.Core.ComponentCode.IComponentCodeData.DESCRIPT { get { return DESCRIPT; } set { DESCRIPT = value; } }
			DateTime Welririx.Core.ComponentCode.IComponentCodeData.EFFDATE { get { return EFFDATE; } set { EFFDATE = value; } }
			DateTime Welririx.Core.ComponentCode.IComponentCodeData.EXPDATE { get { return EXPDATE; } set { EXPDATE = value; } }
			string Welririx.Core.ComponentCode.IComponentCodeData.MODBY { get { return MODBY; } set { MODBY = value; } }
			DateTime Welririx.Core.ComponentCode.IComponentCodeData.MODDTTM { get { return MODDTTM; } set { MODDTTM = value; } }
		}
	}
}
