/*
 * Describes a KPI by code, name, type and column count, with its item lines held in a
 * KPI_ItemLines value. Each setter records its property name through RegisterChangedField before
 * storing. All fields keep their type defaults until set, so KPI_ItemLines is not created here.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
	using System.Xml.Serialization;
	using System.ComponentModel;
	
	public class KPI : DIData
	{
		private string KPICodeField;
		private string KPINameField;
		/// <summary>
		/// Four members numbered 0 to 3, so an unset KPI reads asSingle. NumberOfColumns is a
		/// separate long, and nothing here ties it to the chosen type.
		/// </summary>
		public enum KPITypeType {
			asSingle,
			asQuarterly,
			asMonthly,
			asMultiple,
		}
		
		private KPITypeType KPITypeField;
		
		private long NumberOfColumnsField;
		private KPI_ItemLines KPI_ItemLinesField;
		public string KPICode
		{
			get
			{
				return this.KPICodeField;
			}set
			{
				this.RegisterChangedField("KPICode");
				this.KPICodeField = value;
			}
		}
		public string KPIName
		{
			get
			{
				return this.KPINameField;
			}set
			{
				this.RegisterChangedField("KPIName");
				this.KPINameField = value;
			}
		}
		public KPITypeType KPIType
		{
			get
			{
				return this.KPITypeField;
			}set
			{
				this.RegisterChangedField("KPIType");
				this.KPITypeField = value;
			}
		}
		public long NumberOfColumns
		{
			get
			{
				return this.NumberOfColumnsField;
			}set
			{
				this.RegisterChangedField("NumberOfColumns");
				this.NumberOfColumnsField = value;
			}
		}
		public KPI_ItemLines KPI_ItemLines
		{
			get
			{
				return this.KPI_ItemLinesField;
			}set
			{
				this.RegisterChangedField("KPI_ItemLines");
				this.KPI_ItemLinesField = value;
			}
		}
	}
}
