// Stand-in for the framework's Welririx.Core code-table classes (the real framework is not available):
// ComponentCode, the base of the code tables, and ComponentCodeCollection.
using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core
{
	/// <summary>A code table row: a code, a description and effective and expiration dates.</summary>
	[Serializable]
	public abstract class ComponentCode : Component, IComponentCode
	{
		/// <summary>The eight columns that every code table has.</summary>
		public interface IComponentCodeData
		{
			string ADDBY { get; set; }
			DateTime ADDDTTM { get; set; }
			string CODE { get; set; }
			string DESCRIPT { get; set; }
			DateTime EFFDATE { get; set; }
			DateTime EXPDATE { get; set; }
			string MODBY { get; set; }
			DateTime MODDTTM { get; set; }
		}

		/// <summary>Base of the code tables' data classes.</summary>
		[Serializable]
		public abstract class ComponentCodeData<T> : ComponentData<T> where T : ComponentCodeData<T>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public string CODE;
			public string DESCRIPT;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public string MODBY;
			public DateTime MODDTTM;

			protected ComponentCodeData(int columnCount) : base(columnCount) { }
		}

		protected IComponentCodeData _componentCodeData;
		private string m_KeyColumn = "CODE";
		private string m_DisplayColumn = "DESCRIPT";
		private string m_EffectiveColumn = "EFFDATE";
		private string m_ExpireColumn = "EXPDATE";

		protected ComponentCode() { }

		protected ComponentCode(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>Names the table, its common ID and its code, description and date columns.</summary>
		protected Result Init(string table, string commonId, string keyColumn, string displayColumn, string effectiveColumn, string expireColumn)
		{
			m_sTableName = table;
			m_KeyColumn = keyColumn;
			m_DisplayColumn = displayColumn;
			m_EffectiveColumn = effectiveColumn;
			m_ExpireColumn = expireColumn;
			KeyColumns.Add(new DBRef(table, keyColumn));
			return Result.Success;
		}

		/// <summary>The code, the key of the row.</summary>
		public virtual string Code
		{
			get { return (string)UnderlyingDataStore.GetValue(m_KeyColumn); }
			set { SetDataValue(m_KeyColumn, value); }
		}

		public virtual string Description
		{
			get { return (string)GetDataValue(m_DisplayColumn); }
			set { SetDataValue(m_DisplayColumn, value); }
		}

		public DateTime EffectiveDate
		{
			get { return (DateTime)GetDataValue(m_EffectiveColumn); }
		}

		public DateTime ExpireDate
		{
			get { return (DateTime)GetDataValue(m_ExpireColumn); }
		}
	}

	/// <summary>A collection of code table rows.</summary>
	[Serializable]
	public abstract class ComponentCodeCollection : ComponentCollection
	{
		protected ComponentCodeCollection() { }

		protected ComponentCodeCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
