/*
 * Holds one sales opportunity header as flat fields, with five child lists for stage lines,
 * competition, partners, interests and reasons. Every property has the same shape: the getter
 * returns its backing field, and the setter calls the inherited RegisterChangedField with the
 * property's name and then assigns. No value is computed, checked or derived from another, so
 * totals, dates and codes are exactly what callers put in. Reading any property, including
 * UserFields, registers nothing.
 */
using System;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class SalesOpportunities : DIData
	{
		/// <summary>
		/// Numbered by position: sos_Months 0, sos_Weeks 1, sos_Days 2. ClosingTypeField therefore
		/// starts as sos_Months on a new object.
		/// </summary>
		public enum ClosingTypeType
		{
			sos_Months,
			sos_Weeks,
			sos_Days,
		}

		/// <summary>
		/// Numbered by position: sos_Open 0, sos_Missed 1, sos_Sold 2. StatusField therefore starts
		/// as sos_Open until Status is assigned.
		/// </summary>
		public enum StatusType
		{
			sos_Open,
			sos_Missed,
			sos_Sold,
		}

		/// <summary>
		/// Read-only here: each read returns whatever the inherited LazyGetFields call gives, and
		/// unlike the setters below it registers no change.
		/// </summary>
		public UserFields UserFields
		{
			get
			{
				return LazyGetFields();
			}
		}
		
		/// <summary>
		/// Int64 and Double fields start at 0. Reading the property cannot tell an unset field from
		/// one set to 0, although setting it to 0 still records its name.
		/// </summary>
		private System.Int64  SequentialNoField;
		private System.String  CardCodeField;
		private System.Int64  SalesPersonField;
		private System.Int64  ContactPersonField;
		private System.Int64  SourceField;
		private System.Int64  InterestField1Field;
		private System.Int64  InterestField2Field;
		private System.Int64  InterestField3Field;
		private System.Int64  InterestLevelField;
		/// <summary>
		/// Dates here are plain strings: the setters accept any text or null and do no parsing.
		/// </summary>
		private System.String  StartDateField;
		private System.String  PredictedClosingDateField;
		/// <summary>
		/// Amounts come in pairs such as MaxLocalTotal and MaxSystemTotal or WeightedSumLC and
		/// WeightedSumSC. Each is stored on its own, and setting one never updates its partner or
		/// any total.
		/// </summary>
		private System.Double  MaxLocalTotalField;
		private System.Double  MaxSystemTotalField;
		private System.Double  WeightedSumLCField;
		private System.Double  WeightedSumSCField;
		private System.Double  GrossProfitField;
		private System.Double  GrossProfitTotalLocalField;
		private System.Double  GrossProfitTotalSystemField;
		private System.String  RemarksField;
		private SalesOpportunities.StatusType StatusField;
		private System.Int64  ReasonForClosingField;
		private System.Double  TotalAmountLocalField;
		private System.Double  TotalAmounSystemField;
		private System.Double  ClosingGrossProfitLocalField;
		private System.Double  ClosingGrossProfitSystemField;
		private System.Double  ClosingPercentageField;
		/// <summary>
		/// CurrentStageNoField and CurrentStageNumberField are separate storage, registered under
		/// separate names. Assigning one leaves the other untouched.
		/// </summary>
		private System.Int64  CurrentStageNoField;
		private System.Int64  CurrentStageNumberField;
		private System.String  OpportunityNameField;
		private System.Int64  IndustryField;
		private System.String  LinkedDocumentTypeField;
		private System.Int64  DataOwnershipfieldField;
		private System.String  StatusRemarksField;
		private System.String  ProjectCodeField;
		private System.String  BPChanelNameField;
		private System.Int64  UserSignatureField;
		private System.String  CustomerNameField;
		/// <summary>
		/// DocumentCheckbox is a string on this header, while SalesOpportunitiesLine uses an enum
		/// of the same name. This class converts nothing between the two.
		/// </summary>
		private System.String  DocumentCheckboxField;
		private System.Int64  LinkedDocumentNumberField;
		private System.Int64  TerritoryField;
		private System.String  ClosingDateField;
		private System.Int64  BPChannelContactField;
		private System.String  BPChanelCodeField;
		private SalesOpportunities.ClosingTypeType ClosingTypeField;
		private System.Int64  AttachmentEntryField;
		/// <summary>
		/// The five child lists start null. Setting a list property records only that property's
		/// name. Later Add or Remove calls on the same list instance go through List&lt;T&gt; and
		/// register nothing here.
		/// </summary>
		private SalesOpportunitiesLines SalesOpportunitiesLinesField;
		private SalesOpportunitiesCompetition SalesOpportunitiesCompetitionField;
		private SalesOpportunitiesPartners SalesOpportunitiesPartnersField;
		private SalesOpportunitiesInterests SalesOpportunitiesInterestsField;
		private SalesOpportunitiesReasons SalesOpportunitiesReasonsField;
		
		/// <summary>
		/// The setter registers the name before assigning, so if RegisterChangedField throws, the
		/// field keeps its old value. Each setter passes its own property name as a string literal,
		/// so renaming a property means updating that literal as well, or the recorded name will no
		/// longer match.
		/// </summary>
		public System.Int64  SequentialNo
		{
			get { return SequentialNoField; }
			set { RegisterChangedField("SequentialNo"); SequentialNoField = value; }
		}
		
		public System.String  CardCode
		{
			get { return CardCodeField; }
			set { RegisterChangedField("CardCode"); CardCodeField = value; }
		}
		
		public System.Int64  SalesPerson
		{
			get { return SalesPersonField; }
			set { RegisterChangedField("SalesPerson"); SalesPersonField = value; }
		}
		
		public System.Int64  ContactPerson
		{
			get { return ContactPersonField; }
			set { RegisterChangedField("ContactPerson"); ContactPersonField = value; }
		}
		
		public System.Int64  Source
		{
			get { return SourceField; }
			set { RegisterChangedField("Source"); SourceField = value; }
		}
		
		public System.Int64  InterestField1
		{
			get { return InterestField1Field; }
			set { RegisterChangedField("InterestField1"); InterestField1Field = value; }
		}
		
		public System.Int64  InterestField2
		{
			get { return InterestField2Field; }
			set { RegisterChangedField("InterestField2"); InterestField2Field = value; }
		}
		
		public System.Int64  InterestField3
		{
			get { return InterestField3Field; }
			set { RegisterChangedField("InterestField3"); InterestField3Field = value; }
		}
		
		public System.Int64  InterestLevel
		{
			get { return InterestLevelField; }
			set { RegisterChangedField("InterestLevel"); InterestLevelField = value; }
		}
		
		public System.String  StartDate
		{
			get { return StartDateField; }
			set { RegisterChangedField("StartDate"); StartDateField = value; }
		}
		
		public System.String  PredictedClosingDate
		{
			get { return PredictedClosingDateField; }
			set { RegisterChangedField("PredictedClosingDate"); PredictedClosingDateField = value; }
		}
		
		public System.Double  MaxLocalTotal
		{
			get { return MaxLocalTotalField; }
			set { RegisterChangedField("MaxLocalTotal"); MaxLocalTotalField = value; }
		}
		
		public System.Double  MaxSystemTotal
		{
			get { return MaxSystemTotalField; }
			set { RegisterChangedField("MaxSystemTotal"); MaxSystemTotalField = value; }
		}
		
		public System.Double  WeightedSumLC
		{
			get { return WeightedSumLCField; }
			set { RegisterChangedField("WeightedSumLC"); WeightedSumLCField = value; }
		}
		
		public System.Double  WeightedSumSC
		{
			get { return WeightedSumSCField; }
			set { RegisterChangedField("WeightedSumSC"); WeightedSumSCField = value; }
		}
		
		public System.Double  GrossProfit
		{
			get { return GrossProfitField; }
			set { RegisterChangedField("GrossProfit"); GrossProfitField = value; }
		}
		
		public System.Double  GrossProfitTotalLocal
		{
			get { return GrossProfitTotalLocalField; }
			set { RegisterChangedField("GrossProfitTotalLocal"); GrossProfitTotalLocalField = value; }
		}
		
		public System.Double  GrossProfitTotalSystem
		{
			get { return GrossProfitTotalSystemField; }
			set { RegisterChangedField("GrossProfitTotalSystem"); GrossProfitTotalSystemField = value; }
		}
		
		public System.String  Remarks
		{
			get { return RemarksField; }
			set { RegisterChangedField("Remarks"); RemarksField = value; }
		}
		
		/// <summary>
		/// The setter does not check the range. C# allows casting any int to the enum, so a value
		/// such as (StatusType)5 is stored and registered like a defined member.
		/// </summary>
		public SalesOpportunities.StatusType Status
		{
			get { return StatusField; }
			set { RegisterChangedField("Status"); StatusField = value; }
		}
		
		public System.Int64  ReasonForClosing
		{
			get { return ReasonForClosingField; }
			set { RegisterChangedField("ReasonForClosing"); ReasonForClosingField = value; }
		}
		
		public System.Double  TotalAmountLocal
		{
			get { return TotalAmountLocalField; }
			set { RegisterChangedField("TotalAmountLocal"); TotalAmountLocalField = value; }
		}
		
		public System.Double  TotalAmounSystem
		{
			get { return TotalAmounSystemField; }
			set { RegisterChangedField("TotalAmounSystem"); TotalAmounSystemField = value; }
		}
		
		public System.Double  ClosingGrossProfitLocal
		{
			get { return ClosingGrossProfitLocalField; }
			set { RegisterChangedField("ClosingGrossProfitLocal"); ClosingGrossProfitLocalField = value; }
		}
		
		public System.Double  ClosingGrossProfitSystem
		{
			get { return ClosingGrossProfitSystemField; }
			set { RegisterChangedField("ClosingGrossProfitSystem"); ClosingGrossProfitSystemField = value; }
		}
		
		/// <summary>
		/// No range check is made: negative values, values of any size and NaN are all kept as
		/// given.
		/// </summary>
		public System.Double  ClosingPercentage
		{
			get { return ClosingPercentageField; }
			set { RegisterChangedField("ClosingPercentage"); ClosingPercentageField = value; }
		}
		
		public System.Int64  CurrentStageNo
		{
			get { return CurrentStageNoField; }
			set { RegisterChangedField("CurrentStageNo"); CurrentStageNoField = value; }
		}
		
		public System.Int64  CurrentStageNumber
		{
			get { return CurrentStageNumberField; }
			set { RegisterChangedField("CurrentStageNumber"); CurrentStageNumberField = value; }
		}
		
		public System.String  OpportunityName
		{
			get { return OpportunityNameField; }
			set { RegisterChangedField("OpportunityName"); OpportunityNameField = value; }
		}
		
		public System.Int64  Industry
		{
			get { return IndustryField; }
			set { RegisterChangedField("Industry"); IndustryField = value; }
		}
		
		public System.String  LinkedDocumentType
		{
			get { return LinkedDocumentTypeField; }
			set { RegisterChangedField("LinkedDocumentType"); LinkedDocumentTypeField = value; }
		}
		
		public System.Int64  DataOwnershipfield
		{
			get { return DataOwnershipfieldField; }
			set { RegisterChangedField("DataOwnershipfield"); DataOwnershipfieldField = value; }
		}
		
		public System.String  StatusRemarks
		{
			get { return StatusRemarksField; }
			set { RegisterChangedField("StatusRemarks"); StatusRemarksField = value; }
		}
		
		public System.String  ProjectCode
		{
			get { return ProjectCodeField; }
			set { RegisterChangedField("ProjectCode"); ProjectCodeField = value; }
		}
		
		public System.String  BPChanelName
		{
			get { return BPChanelNameField; }
			set { RegisterChangedField("BPChanelName"); BPChanelNameField = value; }
		}
		
		public System.Int64  UserSignature
		{
			get { return UserSignatureField; }
			set { RegisterChangedField("UserSignature"); UserSignatureField = value; }
		}
		
		public System.String  CustomerName
		{
			get { return CustomerNameField; }
			set { RegisterChangedField("CustomerName"); CustomerNameField = value; }
		}
		
		public System.String  DocumentCheckbox
		{
			get { return DocumentCheckboxField; }
			set { RegisterChangedField("DocumentCheckbox"); DocumentCheckboxField = value; }
		}
		
		public System.Int64  LinkedDocumentNumber
		{
			get { return LinkedDocumentNumberField; }
			set { RegisterChangedField("LinkedDocumentNumber"); LinkedDocumentNumberField = value; }
		}
		
		public System.Int64  Territory
		{
			get { return TerritoryField; }
			set { RegisterChangedField("Territory"); TerritoryField = value; }
		}
		
		public System.String  ClosingDate
		{
			get { return ClosingDateField; }
			set { RegisterChangedField("ClosingDate"); ClosingDateField = value; }
		}
		
		public System.Int64  BPChannelContact
		{
			get { return BPChannelContactField; }
			set { RegisterChangedField("BPChannelContact"); BPChannelContactField = value; }
		}
		
		public System.String  BPChanelCode
		{
			get { return BPChanelCodeField; }
			set { RegisterChangedField("BPChanelCode"); BPChanelCodeField = value; }
		}
		
		public SalesOpportunities.ClosingTypeType ClosingType
		{
			get { return ClosingTypeField; }
			set { RegisterChangedField("ClosingType"); ClosingTypeField = value; }
		}
		
		public System.Int64  AttachmentEntry
		{
			get { return AttachmentEntryField; }
			set { RegisterChangedField("AttachmentEntry"); AttachmentEntryField = value; }
		}
		
		/// <summary>
		/// Assigning null is allowed and is recorded like any other value, so code that reads this
		/// list must handle null.
		/// </summary>
		public SalesOpportunitiesLines SalesOpportunitiesLines
		{
			get { return SalesOpportunitiesLinesField; }
			set { RegisterChangedField("SalesOpportunitiesLines"); SalesOpportunitiesLinesField = value; }
		}
		
		public SalesOpportunitiesCompetition SalesOpportunitiesCompetition
		{
			get { return SalesOpportunitiesCompetitionField; }
			set { RegisterChangedField("SalesOpportunitiesCompetition"); SalesOpportunitiesCompetitionField = value; }
		}
		
		public SalesOpportunitiesPartners SalesOpportunitiesPartners
		{
			get { return SalesOpportunitiesPartnersField; }
			set { RegisterChangedField("SalesOpportunitiesPartners"); SalesOpportunitiesPartnersField = value; }
		}
		
		public SalesOpportunitiesInterests SalesOpportunitiesInterests
		{
			get { return SalesOpportunitiesInterestsField; }
			set { RegisterChangedField("SalesOpportunitiesInterests"); SalesOpportunitiesInterestsField = value; }
		}
		
		public SalesOpportunitiesReasons SalesOpportunitiesReasons
		{
			get { return SalesOpportunitiesReasonsField; }
			set { RegisterChangedField("SalesOpportunitiesReasons"); SalesOpportunitiesReasonsField = value; }
		}
	}
}
