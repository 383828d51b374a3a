/*
 * Describes one numbering series: the document and subtype it belongs to, its initial, next and
 * last numbers, prefix and suffix, group, lock state, period indicator and digit settings, plus
 * further fields such as BPLID and ATDocumentType. Five nested enums give the fixed choices, each
 * with explicit int values starting at 0. Every setter passes a name to RegisterChangedField
 * before storing the value, and nothing relates InitialNumber, NextNumber and LastNumber to each
 * other.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
	#region enums
	#endregion

	#region class
	public class Series : DIData
	{
		private System.String DocumentField;
		private System.String DocumentSubTypeField;
		/// <summary>
		/// No setter enforces InitialNumber ≤ NextNumber ≤ LastNumber; for example, InitialNumber
		/// 100, NextNumber 50 and LastNumber 10 are all stored as given.
		/// </summary>
		private System.Int64 InitialNumberField;
		private System.Int64 LastNumberField;
		private System.Int64 NextNumberField;
		private System.String PrefixField;
		private System.String SuffixField;
		private System.String RemarksField;
		/// <summary>
		/// Enum fields default to the member with value 0, so until assigned a new Series reads as
		/// sg_Group1, as tNO for the three yes/no fields and as stDocument.
		/// </summary>
		private GroupCodeType GroupCodeField;
		private LockedType LockedField;
		private System.String PeriodIndicatorField;
		private System.String NameField;
		private System.Int64 SeriesField;
		private IsDigitalSeriesType IsDigitalSeriesField;
		private System.Int64 DigitNumberField;
		private SeriesTypeType SeriesTypeField;
		private System.Int64 BPLIDField;
		private System.String ATDocumentTypeField;
		private IsElectronicCommEnabledType IsElectronicCommEnabledField;
		/// <summary>
		/// Each value is one below its group number: sg_Group1 is 0 and sg_Group10 is 9, so
		/// renumbering a member changes the integer held for every series that uses it.
		/// </summary>
		public enum GroupCodeType : int
		{
			sg_Group1 = 0,
			sg_Group2 = 1,
			sg_Group3 = 2,
			sg_Group4 = 3,
			sg_Group5 = 4,
			sg_Group6 = 5,
			sg_Group7 = 6,
			sg_Group8 = 7,
			sg_Group9 = 8,
			sg_Group10 = 9,
		}
		public enum LockedType : int
		{
			/// <summary>
			/// LockedType, IsDigitalSeriesType and IsElectronicCommEnabledType each define tNO as 0
			/// and tYES as 1, but as separate types, so a value of one cannot be assigned to
			/// another without a cast.
			/// </summary>
			tNO = 0,
			tYES = 1,
		}
		public enum IsDigitalSeriesType : int
		{
			tNO = 0,
			tYES = 1,
		}
		public enum SeriesTypeType : int
		{
			/// <summary>
			/// SeriesTypeType has three members with values 0 to 2, but a cast can still store an
			/// int outside that range, since C# enums do not restrict their values.
			/// </summary>
			stDocument = 0,
			stBusinessPartner = 1,
			stItem = 2,
		}
		public enum IsElectronicCommEnabledType : int
		{
			tNO = 0,
			tYES = 1,
		}
		#region Properties
		/// <summary>
		/// Document
		///
		/// </summary>
		public System.String Document
		{ 
 			get { return this.DocumentField; }
			set { RegisterChangedField("Document");this.DocumentField = value; }
		 }
		/// <summary>
		/// DocumentSubType
		///
		/// </summary>
		public System.String DocumentSubType
		{ 
 			get { return this.DocumentSubTypeField; }
			set { RegisterChangedField("DocumentSubType");this.DocumentSubTypeField = value; }
		 }
		/// <summary>
		/// InitialNumber
		///
		/// </summary>
		public System.Int64 InitialNumber
		{ 
 			get { return this.InitialNumberField; }
			set { RegisterChangedField("InitialNumber");this.InitialNumberField = value; }
		 }
		/// <summary>
		/// LastNumber
		///
		/// </summary>
		public System.Int64 LastNumber
		{ 
 			get { return this.LastNumberField; }
			set { RegisterChangedField("LastNumber");this.LastNumberField = value; }
		 }
		/// <summary>
		/// NextNumber
		///
		/// </summary>
		public System.Int64 NextNumber
		{ 
 			get { return this.NextNumberField; }
			set { RegisterChangedField("NextNumber");this.NextNumberField = value; }
		 }
		/// <summary>
		/// Prefix
		///
		/// </summary>
		public System.String Prefix
		{ 
 			get { return this.PrefixField; }
			set { RegisterChangedField("Prefix");this.PrefixField = value; }
		 }
		/// <summary>
		/// Suffix
		///
		/// </summary>
		public System.String Suffix
		{ 
 			get { return this.SuffixField; }
			set { RegisterChangedField("Suffix");this.SuffixField = value; }
		 }
		/// <summary>
		/// Remarks
		///
		/// </summary>
		public System.String Remarks
		{ 
 			get { return this.RemarksField; }
			set { RegisterChangedField("Remarks");this.RemarksField = value; }
		 }
		/// <summary>
		/// GroupCode
		///
		/// </summary>
		public GroupCodeType GroupCode
		{ 
 			get { return this.GroupCodeField; }
			set { RegisterChangedField("GroupCode");this.GroupCodeField = value; }
		 }
		/// <summary>
		/// Locked
		///
		/// </summary>
		public LockedType Locked
		{ 
 			get { return this.LockedField; }
			set { RegisterChangedField("Locked");this.LockedField = value; }
		 }
		/// <summary>
		/// PeriodIndicator
		///
		/// </summary>
		public System.String PeriodIndicator
		{ 
 			get { return this.PeriodIndicatorField; }
			set { RegisterChangedField("PeriodIndicator");this.PeriodIndicatorField = value; }
		 }
		/// <summary>
		/// Name
		///
		/// </summary>
		public System.String Name
		{ 
 			get { return this.NameField; }
			set { RegisterChangedField("Name");this.NameField = value; }
		 }
		/// <summary>
		/// Series
		///
		/// </summary>
		public System.Int64 SeriesEnumType
		{ 
 			// This property is named SeriesEnumType but reads and writes SeriesField and registers
 			// "SeriesEnumType", not "Series", while SeriesLine and SeriesParams use the name
 			// Series.
 			get { return this.SeriesField; }
			set { RegisterChangedField("SeriesEnumType");this.SeriesField = value; }
		 }
		/// <summary>
		/// IsDigitalSeries
		///
		/// </summary>
		public IsDigitalSeriesType IsDigitalSeries
		{ 
 			get { return this.IsDigitalSeriesField; }
			set { RegisterChangedField("IsDigitalSeries");this.IsDigitalSeriesField = value; }
		 }
		/// <summary>
		/// DigitNumber
		///
		/// </summary>
		public System.Int64 DigitNumber
		{ 
 			get { return this.DigitNumberField; }
			// DigitNumber is an independent Int64, and nothing here ties it to IsDigitalSeries or
			// to how many digits NextNumber has.
			set { RegisterChangedField("DigitNumber");this.DigitNumberField = value; }
		 }
		/// <summary>
		/// SeriesType
		///
		/// </summary>
		public SeriesTypeType SeriesType
		{ 
 			get { return this.SeriesTypeField; }
			set { RegisterChangedField("SeriesType");this.SeriesTypeField = value; }
		 }
		/// <summary>
		/// BPLID
		///
		/// </summary>
		public System.Int64 BPLID
		{ 
 			get { return this.BPLIDField; }
			set { RegisterChangedField("BPLID");this.BPLIDField = value; }
		 }
		/// <summary>
		/// ATDocumentType
		///
		/// </summary>
		public System.String ATDocumentType
		{ 
 			get { return this.ATDocumentTypeField; }
			set { RegisterChangedField("ATDocumentType");this.ATDocumentTypeField = value; }
		 }
		/// <summary>
		/// IsElectronicCommEnabled
		///
		/// </summary>
		public IsElectronicCommEnabledType IsElectronicCommEnabled
		{ 
 			get { return this.IsElectronicCommEnabledField; }
			set { RegisterChangedField("IsElectronicCommEnabled");this.IsElectronicCommEnabledField = value; }
		 }
		#endregion
	}
	#endregion
}
