/*
 * Holds a header record with dates, vendor and broker codes and names, and many amounts. The
 * amounts mostly come in pairs, with and without an FC suffix. The record also has two flags typed
 * as nested enums and two child collections, one of item lines and one of cost lines. As in the
 * other data objects, each setter hands its property name to the inherited RegisterChangedField
 * before storing the value. No list type is declared here; the cost-line collection it holds is
 * declared alongside LandedCost_CostLine.
 */
using System;
using System.Xml.Serialization;
using SAP.JalbeVio.DIAPI.DataObject;
using System.ComponentModel;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    #region mode = Single
	/// <summary>
	/// No field is validated or computed here. Totals such as Total, BeforeTax or AmountToBalance
	/// are stored exactly as given and are not derived from the lines, the taxes or each other.
	/// </summary>
	public class LandedCost : DIData
	{
		private long DocEntryField;
		/// <summary>
		/// DocEntry and LandedCostNumber are two separate long identifiers. Nothing in this class
		/// links them or fills either one, so both stay 0 until set.
		/// </summary>
		public  long DocEntry 
	    { 
			get { return DocEntryField; } 
			set { RegisterChangedField("DocEntry");  DocEntryField= value; } 
		}
		private long LandedCostNumberField;
		public  long LandedCostNumber 
	    { 
			get { return LandedCostNumberField; } 
			set { RegisterChangedField("LandedCostNumber");  LandedCostNumberField= value; } 
		}
		private string PostingDateField;
		/// <summary>
		/// Dates are kept as plain strings with no parsing or format check. Whatever text is set,
		/// including null, is what the object carries.
		/// </summary>
		public  string PostingDate 
	    { 
			get { return PostingDateField; } 
			set { RegisterChangedField("PostingDate");  PostingDateField= value; } 
		}
		private string DueDateField;
		public  string DueDate 
	    { 
			get { return DueDateField; } 
			set { RegisterChangedField("DueDate");  DueDateField= value; } 
		}
		private string VendorCodeField;
		public  string VendorCode 
	    { 
			get { return VendorCodeField; } 
			set { RegisterChangedField("VendorCode");  VendorCodeField= value; } 
		}
		private string VendorNameField;
		public  string VendorName 
	    { 
			get { return VendorNameField; } 
			set { RegisterChangedField("VendorName");  VendorNameField= value; } 
		}
		private string BrokerField;
		public  string Broker 
	    { 
			get { return BrokerField; } 
			set { RegisterChangedField("Broker");  BrokerField= value; } 
		}
		private string BrokerNameField;
		public  string BrokerName 
	    { 
			get { return BrokerNameField; } 
			set { RegisterChangedField("BrokerName");  BrokerNameField= value; } 
		}
        /// <summary>
        /// Explicit values pin each member to an integer. A cast such as (ClosedDocumentType)1
        /// gives lcClosed regardless of the order the members are listed in.
        /// </summary>
        public enum ClosedDocumentType
        {
			lcOpen = 0,
			lcClosed = 1,
        }
		/// <summary>
		/// A new instance starts at lcOpen, because an enum field defaults to the member whose
		/// value is 0.
		/// </summary>
		private LandedCost.ClosedDocumentType ClosedDocumentField;
		public  LandedCost.ClosedDocumentType ClosedDocument 
	    { 
			get { return ClosedDocumentField; } 
			set { RegisterChangedField("ClosedDocument");  ClosedDocumentField= value; } 
		}
		private string FileNumberField;
		public  string FileNumber 
	    { 
			get { return FileNumberField; } 
			set { RegisterChangedField("FileNumber");  FileNumberField= value; } 
		}
		private string RemarksField;
		public  string Remarks 
	    { 
			get { return RemarksField; } 
			set { RegisterChangedField("Remarks");  RemarksField= value; } 
		}
		private string ReferenceField;
		public  string Reference 
	    { 
			get { return ReferenceField; } 
			set { RegisterChangedField("Reference");  ReferenceField= value; } 
		}
		private string DocumentCurrencyField;
		public  string DocumentCurrency 
	    { 
			get { return DocumentCurrencyField; } 
			set { RegisterChangedField("DocumentCurrency");  DocumentCurrencyField= value; } 
		}
		private double DocumentRateField;
		/// <summary>
		/// DocumentRate is a bare double. Nothing here uses it to convert between an amount and its
		/// FC counterpart.
		/// </summary>
		public  double DocumentRate 
	    { 
			get { return DocumentRateField; } 
			set { RegisterChangedField("DocumentRate");  DocumentRateField= value; } 
		}
		private double ProjectedCustomsField;
		public  double ProjectedCustoms 
	    { 
			get { return ProjectedCustomsField; } 
			set { RegisterChangedField("ProjectedCustoms");  ProjectedCustomsField= value; } 
		}
		private double ActualCustomsField;
		/// <summary>
		/// Each half of an amount pair has its own field and setter. Setting ActualCustoms neither
		/// changes ActualCustomsFC nor calls RegisterChangedField for it.
		/// </summary>
		public  double ActualCustoms 
	    { 
			get { return ActualCustomsField; } 
			set { RegisterChangedField("ActualCustoms");  ActualCustomsField= value; } 
		}
		private double ActualCustomsFCField;
		public  double ActualCustomsFC 
	    { 
			get { return ActualCustomsFCField; } 
			set { RegisterChangedField("ActualCustomsFC");  ActualCustomsFCField= value; } 
		}
		private double Tax1Field;
		public  double Tax1 
	    { 
			get { return Tax1Field; } 
			set { RegisterChangedField("Tax1");  Tax1Field= value; } 
		}
		private double Tax2Field;
		public  double Tax2 
	    { 
			get { return Tax2Field; } 
			set { RegisterChangedField("Tax2");  Tax2Field= value; } 
		}
		private double BeforeTaxField;
		public  double BeforeTax 
	    { 
			get { return BeforeTaxField; } 
			set { RegisterChangedField("BeforeTax");  BeforeTaxField= value; } 
		}
		private double TotalField;
		public  double Total 
	    { 
			get { return TotalField; } 
			set { RegisterChangedField("Total");  TotalField= value; } 
		}
		private double TotalFreightChargesField;
		public  double TotalFreightCharges 
	    { 
			get { return TotalFreightChargesField; } 
			set { RegisterChangedField("TotalFreightCharges");  TotalFreightChargesField= value; } 
		}
		private double ProjectedCustomsFCField;
		public  double ProjectedCustomsFC 
	    { 
			get { return ProjectedCustomsFCField; } 
			set { RegisterChangedField("ProjectedCustomsFC");  ProjectedCustomsFCField= value; } 
		}
		private double Tax1FCField;
		public  double Tax1FC 
	    { 
			get { return Tax1FCField; } 
			set { RegisterChangedField("Tax1FC");  Tax1FCField= value; } 
		}
		private double Tax2FCField;
		public  double Tax2FC 
	    { 
			get { return Tax2FCField; } 
			set { RegisterChangedField("Tax2FC");  Tax2FCField= value; } 
		}
		private double BeforeTaxFCField;
		public  double BeforeTaxFC 
	    { 
			get { return BeforeTaxFCField; } 
			set { RegisterChangedField("BeforeTaxFC");  BeforeTaxFCField= value; } 
		}
		private double TotalFCField;
		public  double TotalFC 
	    { 
			get { return TotalFCField; } 
			set { RegisterChangedField("TotalFC");  TotalFCField= value; } 
		}
		private double TotalFreightChargesFCField;
		public  double TotalFreightChargesFC 
	    { 
			get { return TotalFreightChargesFCField; } 
			set { RegisterChangedField("TotalFreightChargesFC");  TotalFreightChargesFCField= value; } 
		}
		private long SeriesField;
		/// <summary>
		/// Series is a plain long with no check, so any number, including 0 or a negative, is
		/// accepted.
		/// </summary>
		public  long Series 
	    { 
			get { return SeriesField; } 
			set { RegisterChangedField("Series");  SeriesField= value; } 
		}
        /// <summary>
        /// Same tNO and tYES values as the enum of the same name in LandedCost_CostLine, but the
        /// two are distinct types. A value of one must be cast to be stored in the other.
        /// </summary>
        public enum CustomsAffectsInventoryType
        {
			tNO = 0,
			tYES = 1,
        }
		/// <summary>
		/// Defaults to tNO, the 0 member, until set.
		/// </summary>
		private LandedCost.CustomsAffectsInventoryType CustomsAffectsInventoryField;
		public  LandedCost.CustomsAffectsInventoryType CustomsAffectsInventory 
	    { 
			get { return CustomsAffectsInventoryField; } 
			set { RegisterChangedField("CustomsAffectsInventory");  CustomsAffectsInventoryField= value; } 
		}
		private double AmountToBalanceField;
		public  double AmountToBalance 
	    { 
			get { return AmountToBalanceField; } 
			set { RegisterChangedField("AmountToBalance");  AmountToBalanceField= value; } 
		}
		private double AmountToBalanceFCField;
		public  double AmountToBalanceFC 
	    { 
			get { return AmountToBalanceFCField; } 
			set { RegisterChangedField("AmountToBalanceFC");  AmountToBalanceFCField= value; } 
		}
		private string BillofLadingNumberField;
		public  string BillofLadingNumber 
	    { 
			get { return BillofLadingNumberField; } 
			set { RegisterChangedField("BillofLadingNumber");  BillofLadingNumberField= value; } 
		}
		private long TransportTypeField;
		/// <summary>
		/// TransportType is a long rather than an enum, so any number is stored as given.
		/// </summary>
		public  long TransportType 
	    { 
			get { return TransportTypeField; } 
			set { RegisterChangedField("TransportType");  TransportTypeField= value; } 
		}
		private long TransactionNumberField;
		public  long TransactionNumber 
	    { 
			get { return TransactionNumberField; } 
			set { RegisterChangedField("TransactionNumber");  TransactionNumberField= value; } 
		}
		private string JournalRemarksField;
		public  string JournalRemarks 
	    { 
			get { return JournalRemarksField; } 
			set { RegisterChangedField("JournalRemarks");  JournalRemarksField= value; } 
		}
		private long AttachmentEntryField;
		public  long AttachmentEntry 
	    { 
			get { return AttachmentEntryField; } 
			set { RegisterChangedField("AttachmentEntry");  AttachmentEntryField= value; } 
		}
		/// <summary>
		/// The setter fires only when the whole list is replaced. Adding, removing or editing lines
		/// in the list returned by the getter never reaches this setter, so this class reports none
		/// of those changes through RegisterChangedField.
		/// </summary>
		private LandedCost_ItemLines LandedCost_ItemLinesField;
		/// <summary>
		/// Starts as null. A caller must assign a list before adding lines, or the getter hands
		/// back null.
		/// </summary>
		public  LandedCost_ItemLines LandedCost_ItemLines 
	    { 
			get { return LandedCost_ItemLinesField; } 
			set { RegisterChangedField("LandedCost_ItemLines");  LandedCost_ItemLinesField= value; } 
		}
		private LandedCost_CostLines LandedCost_CostLinesField;
		/// <summary>
		/// Holds the LandedCost_CostLines list declared with LandedCost_CostLine, and follows the
		/// same whole-list registration rule as the item lines above.
		/// </summary>
		public  LandedCost_CostLines LandedCost_CostLines 
	    { 
			get { return LandedCost_CostLinesField; } 
			set { RegisterChangedField("LandedCost_CostLines");  LandedCost_CostLinesField= value; } 
		}
	}
    #endregion
}
