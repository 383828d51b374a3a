/*
 * Holds one stage line of a sales opportunity: dates, stage key, rate, amounts, status, a linked
 * document and channel details, plus UserFields from the inherited LazyGetFields. Each setter
 * records its property name through RegisterChangedField and then assigns. Nothing is checked, and
 * nothing is calculated from other fields. The four nested enums are separate types from the enums
 * of the same names on SalesOpportunities, so moving values between them takes explicit casts.
 */
using System;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class SalesOpportunitiesLine : DIData
	{
		/// <summary>
		/// By position tNO is 0 and tYES is 1, so Contact defaults to tNO. This enum has the same
		/// shape as DocumentCheckboxType but is a distinct type, so assigning one to the other
		/// needs a cast.
		/// </summary>
		public enum ContactType
		{
			tNO,
			tYES,
		}

		/// <summary>
		/// so_Open is 0 and so_Closed is 1. The header's StatusType has three members, and the same
		/// number names different members there: 1 is so_Closed here but sos_Missed on
		/// SalesOpportunities.
		/// </summary>
		public enum StatusType
		{
			so_Open,
			so_Closed,
		}

		/// <summary>
		/// The fifteen members are numbered 0 to 14 by position, and a member's name does not give
		/// its value. For example, bodt_Zero is 13 and bodt_MinusOne is 14. DocumentTypeField
		/// defaults to bodt_Invoice, which is 0. Inserting or reordering members changes every
		/// number after the change.
		/// </summary>
		public enum DocumentTypeType
		{
			bodt_Invoice,
			bodt_CreditNote,
			bodt_DeliveryNote,
			bodt_Return,
			bodt_Order,
			bodt_PurchaseInvoice,
			bodt_PurchaseCreditNote,
			bodt_PurchaseDeliveryNote,
			bodt_PurchaseReturn,
			bodt_PurchaseOrder,
			bodt_Quotation,
			bodt_CorrectionAPInvoice,
			bodt_CorrectionARInvoice,
			bodt_Zero,
			bodt_MinusOne,
		}

		/// <summary>
		/// This is an enum here, but a string on the SalesOpportunities header; this class does not
		/// convert between the two.
		/// </summary>
		public enum DocumentCheckboxType
		{
			tNO,
			tYES,
		}

		public UserFields UserFields
		{
			get
			{
				return LazyGetFields();
			}
		}
		
		/// <summary>
		/// Numeric fields start at 0 and strings at null. Nothing in this class assigns LineNum or
		/// SequenceNo, so they stay 0 until a caller sets them.
		/// </summary>
		private System.Int64  LineNumField;
		private System.Int64  SalesPersonField;
		private System.String  StartDateField;
		private System.String  ClosingDateField;
		private System.Int64  StageKeyField;
		/// <summary>
		/// PercentageRate, MaxLocalTotal and the weighted amounts are stored independently. No
		/// weighted amount is computed from the rate and total here, so each one must be set on its
		/// own.
		/// </summary>
		private System.Double  PercentageRateField;
		private System.Double  MaxLocalTotalField;
		private System.Double  MaxSystemTotalField;
		private System.String  RemarksField;
		private SalesOpportunitiesLine.ContactType ContactField;
		private SalesOpportunitiesLine.StatusType StatusField;
		private System.Double  WeightedAmountLocalField;
		private System.Double  WeightedAmountSystemField;
		/// <summary>
		/// DocumentNumber and DocumentType are stored separately, and nothing ties a number to its
		/// type.
		/// </summary>
		private System.Int64  DocumentNumberField;
		private SalesOpportunitiesLine.DocumentTypeType DocumentTypeField;
		private SalesOpportunitiesLine.DocumentCheckboxType DocumentCheckboxField;
		private System.Int64  ContactPersonField;
		private System.String  BPChanelNameField;
		private System.String  BPChanelCodeField;
		private System.Int64  SequenceNoField;
		private System.Int64  DataOwnershipfieldField;
		private System.Int64  BPChannelContactField;
		
		/// <summary>
		/// The setter registers the name before assigning, even when the value does not change,
		/// because nothing compares the old value with the new one.
		/// </summary>
		public System.Int64  LineNum
		{
			get { return LineNumField; }
			set { RegisterChangedField("LineNum"); LineNumField = value; }
		}
		
		public System.Int64  SalesPerson
		{
			get { return SalesPersonField; }
			set { RegisterChangedField("SalesPerson"); SalesPersonField = value; }
		}
		
		public System.String  StartDate
		{
			get { return StartDateField; }
			set { RegisterChangedField("StartDate"); StartDateField = value; }
		}
		
		public System.String  ClosingDate
		{
			get { return ClosingDateField; }
			set { RegisterChangedField("ClosingDate"); ClosingDateField = value; }
		}
		
		public System.Int64  StageKey
		{
			get { return StageKeyField; }
			set { RegisterChangedField("StageKey"); StageKeyField = value; }
		}
		
		public System.Double  PercentageRate
		{
			get { return PercentageRateField; }
			set { RegisterChangedField("PercentageRate"); PercentageRateField = value; }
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
		
		public System.String  Remarks
		{
			get { return RemarksField; }
			set { RegisterChangedField("Remarks"); RemarksField = value; }
		}
		
		public SalesOpportunitiesLine.ContactType Contact
		{
			get { return ContactField; }
			set { RegisterChangedField("Contact"); ContactField = value; }
		}
		
		public SalesOpportunitiesLine.StatusType Status
		{
			get { return StatusField; }
			set { RegisterChangedField("Status"); StatusField = value; }
		}
		
		public System.Double  WeightedAmountLocal
		{
			get { return WeightedAmountLocalField; }
			set { RegisterChangedField("WeightedAmountLocal"); WeightedAmountLocalField = value; }
		}
		
		public System.Double  WeightedAmountSystem
		{
			get { return WeightedAmountSystemField; }
			set { RegisterChangedField("WeightedAmountSystem"); WeightedAmountSystemField = value; }
		}
		
		public System.Int64  DocumentNumber
		{
			get { return DocumentNumberField; }
			set { RegisterChangedField("DocumentNumber"); DocumentNumberField = value; }
		}
		
		public SalesOpportunitiesLine.DocumentTypeType DocumentType
		{
			get { return DocumentTypeField; }
			set { RegisterChangedField("DocumentType"); DocumentTypeField = value; }
		}
		
		public SalesOpportunitiesLine.DocumentCheckboxType DocumentCheckbox
		{
			get { return DocumentCheckboxField; }
			set { RegisterChangedField("DocumentCheckbox"); DocumentCheckboxField = value; }
		}
		
		public System.Int64  ContactPerson
		{
			get { return ContactPersonField; }
			set { RegisterChangedField("ContactPerson"); ContactPersonField = value; }
		}
		
		public System.String  BPChanelName
		{
			get { return BPChanelNameField; }
			set { RegisterChangedField("BPChanelName"); BPChanelNameField = value; }
		}
		
		public System.String  BPChanelCode
		{
			get { return BPChanelCodeField; }
			set { RegisterChangedField("BPChanelCode"); BPChanelCodeField = value; }
		}
		
		public System.Int64  SequenceNo
		{
			get { return SequenceNoField; }
			set { RegisterChangedField("SequenceNo"); SequenceNoField = value; }
		}
		
		public System.Int64  DataOwnershipfield
		{
			get { return DataOwnershipfieldField; }
			set { RegisterChangedField("DataOwnershipfield"); DataOwnershipfieldField = value; }
		}
		
		public System.Int64  BPChannelContact
		{
			get { return BPChannelContactField; }
			set { RegisterChangedField("BPChannelContact"); BPChannelContactField = value; }
		}
	}

}
