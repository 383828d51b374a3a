/*
 * Holds one line of a journal entry, with the same field-plus-property shape as the header: each
 * setter calls RegisterChangedField with the property name, then stores the value. Amounts are
 * doubles, dates and codes are strings, and on/off options are nested two-member enums.
 * JournalEntryLines at the end is a List of these lines with an XML root name; it is the type held
 * by JournalEntry.JournalEntryLines.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
	using System.Xml.Serialization;
	using System.ComponentModel;
	using System.Collections.Generic;
	
	/// <summary>
	/// No constructor is declared, so a new line has null strings, zero amounts, first-member enums
	/// and a null CashFlowAssignments.
	/// </summary>
	public class JournalEntryLine : DIData
	{
		/// <summary>
		/// Nothing here assigns this from the line's position in a list, so every line reads 0
		/// until set.
		/// </summary>
		private long Line_IDField;
		private string AccountCodeField;
		/// <summary>
		/// Debit and Credit are separate fields. Nothing here checks that only one is non-zero, or
		/// that the debits and credits across lines balance.
		/// </summary>
		private double DebitField;
		private double CreditField;
		/// <summary>
		/// FCDebit, FCCredit and FCCurrency are set independently; an amount can be stored with no
		/// currency string and vice versa.
		/// </summary>
		private double FCDebitField;
		private double FCCreditField;
		private string FCCurrencyField;
		/// <summary>
		/// Text date that is distinct from the header's DueDate; the line does not inherit the
		/// header value.
		/// </summary>
		private string DueDateField;
		private string ShortNameField;
		private string ContraAccountField;
		private string LineMemoField;
		private string ReferenceDate1Field;
		private string ReferenceDate2Field;
		private string Reference1Field;
		private string Reference2Field;
		private string ProjectCodeField;
		/// <summary>
		/// The first of five separate costing code strings, with CostingCode2 to CostingCode5
		/// further down; none is filled from another.
		/// </summary>
		private string CostingCodeField;
		private string TaxDateField;
		/// <summary>
		/// Stored as given; VatAmount is not computed from it here.
		/// </summary>
		private double BaseSumField;
		private string TaxGroupField;
		/// <summary>
		/// DebitSys and CreditSys are held alongside Debit and Credit, and no exchange rate
		/// converts one pair into the other.
		/// </summary>
		private double DebitSysField;
		private double CreditSysField;
		private string VatDateField;
		/// <summary>
		/// tNO is 0 and tYES is 1, so a new line is not marked as a VAT line.
		/// </summary>
		public enum VatLineType {
			tNO,
			tYES,
		}
		
		private VatLineType VatLineField;
		
		/// <summary>
		/// SystemBaseAmount, VatAmount, SystemVatAmount and GrossValue are independent. For
		/// example, setting a base of 100 and VatAmount 21 leaves GrossValue at 0 until it is set.
		/// </summary>
		private double SystemBaseAmountField;
		private double VatAmountField;
		private double SystemVatAmountField;
		private double GrossValueField;
		private string AdditionalReferenceField;
		private long CheckAbsField;
		private string CostingCode2Field;
		private string CostingCode3Field;
		private string CostingCode4Field;
		private string TaxCodeField;
		/// <summary>
		/// Three members numbered 0 to 2, so an unset line reads tpa_Default.
		/// </summary>
		public enum TaxPostAccountType {
			tpa_Default,
			tpa_SalesTaxAccount,
			tpa_PurchaseTaxAccount,
		}
		
		private TaxPostAccountType TaxPostAccountField;
		
		private string CostingCode5Field;
		/// <summary>
		/// Same name as the header's LocationCode, but a separate field that is not copied from the
		/// header.
		/// </summary>
		private long LocationCodeField;
		private string ControlAccountField;
		/// <summary>
		/// TotalTax is not summed from VatAmount and EqualizationTaxAmount here. Each of these four
		/// doubles holds only what was last assigned.
		/// </summary>
		private double EqualizationTaxAmountField;
		private double SystemEqualizationTaxAmountField;
		private double TotalTaxField;
		private double SystemTotalTaxField;
		/// <summary>
		/// WTLiableType and WTRowType are distinct nested enums with identical members; their
		/// values are not interchangeable without a cast.
		/// </summary>
		public enum WTLiableType {
			tNO,
			tYES,
		}
		
		private WTLiableType WTLiableField;
		
		public enum WTRowType {
			tNO,
			tYES,
		}
		
		private WTRowType WTRowField;
		
		/// <summary>
		/// PaymentBlock and BlockReason are separate. Nothing requires a reason when the block is
		/// tYES, or clears it when the block is tNO.
		/// </summary>
		public enum PaymentBlockType {
			tNO,
			tYES,
		}
		
		private PaymentBlockType PaymentBlockField;
		
		private long BlockReasonField;
		private string FederalTaxIDField;
		/// <summary>
		/// A long defaulting to 0, set independently of the BPLName string below.
		/// </summary>
		private long BPLIDField;
		private string BPLNameField;
		private string VATRegNumField;
		/// <summary>
		/// tNO is 0 and therefore the default.
		/// </summary>
		public enum PaymentOrderedType {
			tNO,
			tYES,
		}
		
		private PaymentOrderedType PaymentOrderedField;
		
		/// <summary>
		/// Null until assigned; nothing here creates the object.
		/// </summary>
		private CashFlowAssignments CashFlowAssignmentsField;
		/// <summary>
		/// Assigning 0 still records Line_ID as changed, which separates an explicit 0 from one
		/// left at its default in the recorded names.
		/// </summary>
		public long Line_ID
		{
			get
			{
				return this.Line_IDField;
			}set
			{
				this.RegisterChangedField("Line_ID");
				this.Line_IDField = value;
			}
		}
		public string AccountCode
		{
			get
			{
				return this.AccountCodeField;
			}set
			{
				this.RegisterChangedField("AccountCode");
				this.AccountCodeField = value;
			}
		}
		/// <summary>
		/// Stores any double, including negatives, NaN or infinity, since no check is made.
		/// </summary>
		public double Debit
		{
			get
			{
				return this.DebitField;
			}set
			{
				this.RegisterChangedField("Debit");
				this.DebitField = value;
			}
		}
		public double Credit
		{
			get
			{
				return this.CreditField;
			}set
			{
				this.RegisterChangedField("Credit");
				this.CreditField = value;
			}
		}
		public double FCDebit
		{
			get
			{
				return this.FCDebitField;
			}set
			{
				this.RegisterChangedField("FCDebit");
				this.FCDebitField = value;
			}
		}
		public double FCCredit
		{
			get
			{
				return this.FCCreditField;
			}set
			{
				this.RegisterChangedField("FCCredit");
				this.FCCreditField = value;
			}
		}
		public string FCCurrency
		{
			get
			{
				return this.FCCurrencyField;
			}set
			{
				this.RegisterChangedField("FCCurrency");
				this.FCCurrencyField = value;
			}
		}
		public string DueDate
		{
			get
			{
				return this.DueDateField;
			}set
			{
				this.RegisterChangedField("DueDate");
				this.DueDateField = value;
			}
		}
		public string ShortName
		{
			get
			{
				return this.ShortNameField;
			}set
			{
				this.RegisterChangedField("ShortName");
				this.ShortNameField = value;
			}
		}
		public string ContraAccount
		{
			get
			{
				return this.ContraAccountField;
			}set
			{
				this.RegisterChangedField("ContraAccount");
				this.ContraAccountField = value;
			}
		}
		public string LineMemo
		{
			get
			{
				return this.LineMemoField;
			}set
			{
				this.RegisterChangedField("LineMemo");
				this.LineMemoField = value;
			}
		}
		public string ReferenceDate1
		{
			get
			{
				return this.ReferenceDate1Field;
			}set
			{
				this.RegisterChangedField("ReferenceDate1");
				this.ReferenceDate1Field = value;
			}
		}
		public string ReferenceDate2
		{
			get
			{
				return this.ReferenceDate2Field;
			}set
			{
				this.RegisterChangedField("ReferenceDate2");
				this.ReferenceDate2Field = value;
			}
		}
		public string Reference1
		{
			get
			{
				return this.Reference1Field;
			}set
			{
				this.RegisterChangedField("Reference1");
				this.Reference1Field = value;
			}
		}
		public string Reference2
		{
			get
			{
				return this.Reference2Field;
			}set
			{
				this.RegisterChangedField("Reference2");
				this.Reference2Field = value;
			}
		}
		public string ProjectCode
		{
			get
			{
				return this.ProjectCodeField;
			}set
			{
				this.RegisterChangedField("ProjectCode");
				this.ProjectCodeField = value;
			}
		}
		public string CostingCode
		{
			get
			{
				return this.CostingCodeField;
			}set
			{
				this.RegisterChangedField("CostingCode");
				this.CostingCodeField = value;
			}
		}
		public string TaxDate
		{
			get
			{
				return this.TaxDateField;
			}set
			{
				this.RegisterChangedField("TaxDate");
				this.TaxDateField = value;
			}
		}
		public double BaseSum
		{
			get
			{
				return this.BaseSumField;
			}set
			{
				this.RegisterChangedField("BaseSum");
				this.BaseSumField = value;
			}
		}
		public string TaxGroup
		{
			get
			{
				return this.TaxGroupField;
			}set
			{
				this.RegisterChangedField("TaxGroup");
				this.TaxGroupField = value;
			}
		}
		public double DebitSys
		{
			get
			{
				return this.DebitSysField;
			}set
			{
				this.RegisterChangedField("DebitSys");
				this.DebitSysField = value;
			}
		}
		public double CreditSys
		{
			get
			{
				return this.CreditSysField;
			}set
			{
				this.RegisterChangedField("CreditSys");
				this.CreditSysField = value;
			}
		}
		public string VatDate
		{
			get
			{
				return this.VatDateField;
			}set
			{
				this.RegisterChangedField("VatDate");
				this.VatDateField = value;
			}
		}
		public VatLineType VatLine
		{
			get
			{
				return this.VatLineField;
			}set
			{
				this.RegisterChangedField("VatLine");
				this.VatLineField = value;
			}
		}
		public double SystemBaseAmount
		{
			get
			{
				return this.SystemBaseAmountField;
			}set
			{
				this.RegisterChangedField("SystemBaseAmount");
				this.SystemBaseAmountField = value;
			}
		}
		public double VatAmount
		{
			get
			{
				return this.VatAmountField;
			}set
			{
				this.RegisterChangedField("VatAmount");
				this.VatAmountField = value;
			}
		}
		public double SystemVatAmount
		{
			get
			{
				return this.SystemVatAmountField;
			}set
			{
				this.RegisterChangedField("SystemVatAmount");
				this.SystemVatAmountField = value;
			}
		}
		public double GrossValue
		{
			get
			{
				return this.GrossValueField;
			}set
			{
				this.RegisterChangedField("GrossValue");
				this.GrossValueField = value;
			}
		}
		public string AdditionalReference
		{
			get
			{
				return this.AdditionalReferenceField;
			}set
			{
				this.RegisterChangedField("AdditionalReference");
				this.AdditionalReferenceField = value;
			}
		}
		/// <summary>
		/// A long defaulting to 0 with no link to any other field on the line.
		/// </summary>
		public long CheckAbs
		{
			get
			{
				return this.CheckAbsField;
			}set
			{
				this.RegisterChangedField("CheckAbs");
				this.CheckAbsField = value;
			}
		}
		public string CostingCode2
		{
			get
			{
				return this.CostingCode2Field;
			}set
			{
				this.RegisterChangedField("CostingCode2");
				this.CostingCode2Field = value;
			}
		}
		public string CostingCode3
		{
			get
			{
				return this.CostingCode3Field;
			}set
			{
				this.RegisterChangedField("CostingCode3");
				this.CostingCode3Field = value;
			}
		}
		public string CostingCode4
		{
			get
			{
				return this.CostingCode4Field;
			}set
			{
				this.RegisterChangedField("CostingCode4");
				this.CostingCode4Field = value;
			}
		}
		public string TaxCode
		{
			get
			{
				return this.TaxCodeField;
			}set
			{
				this.RegisterChangedField("TaxCode");
				this.TaxCodeField = value;
			}
		}
		public TaxPostAccountType TaxPostAccount
		{
			get
			{
				return this.TaxPostAccountField;
			}set
			{
				this.RegisterChangedField("TaxPostAccount");
				this.TaxPostAccountField = value;
			}
		}
		public string CostingCode5
		{
			get
			{
				return this.CostingCode5Field;
			}set
			{
				this.RegisterChangedField("CostingCode5");
				this.CostingCode5Field = value;
			}
		}
		public long LocationCode
		{
			get
			{
				return this.LocationCodeField;
			}set
			{
				this.RegisterChangedField("LocationCode");
				this.LocationCodeField = value;
			}
		}
		public string ControlAccount
		{
			get
			{
				return this.ControlAccountField;
			}set
			{
				this.RegisterChangedField("ControlAccount");
				this.ControlAccountField = value;
			}
		}
		public double EqualizationTaxAmount
		{
			get
			{
				return this.EqualizationTaxAmountField;
			}set
			{
				this.RegisterChangedField("EqualizationTaxAmount");
				this.EqualizationTaxAmountField = value;
			}
		}
		public double SystemEqualizationTaxAmount
		{
			get
			{
				return this.SystemEqualizationTaxAmountField;
			}set
			{
				this.RegisterChangedField("SystemEqualizationTaxAmount");
				this.SystemEqualizationTaxAmountField = value;
			}
		}
		public double TotalTax
		{
			get
			{
				return this.TotalTaxField;
			}set
			{
				this.RegisterChangedField("TotalTax");
				this.TotalTaxField = value;
			}
		}
		public double SystemTotalTax
		{
			get
			{
				return this.SystemTotalTaxField;
			}set
			{
				this.RegisterChangedField("SystemTotalTax");
				this.SystemTotalTaxField = value;
			}
		}
		public WTLiableType WTLiable
		{
			get
			{
				return this.WTLiableField;
			}set
			{
				this.RegisterChangedField("WTLiable");
				this.WTLiableField = value;
			}
		}
		public WTRowType WTRow
		{
			get
			{
				return this.WTRowField;
			}set
			{
				this.RegisterChangedField("WTRow");
				this.WTRowField = value;
			}
		}
		public PaymentBlockType PaymentBlock
		{
			get
			{
				return this.PaymentBlockField;
			}set
			{
				this.RegisterChangedField("PaymentBlock");
				this.PaymentBlockField = value;
			}
		}
		public long BlockReason
		{
			get
			{
				return this.BlockReasonField;
			}set
			{
				this.RegisterChangedField("BlockReason");
				this.BlockReasonField = value;
			}
		}
		public string FederalTaxID
		{
			get
			{
				return this.FederalTaxIDField;
			}set
			{
				this.RegisterChangedField("FederalTaxID");
				this.FederalTaxIDField = value;
			}
		}
		public long BPLID
		{
			get
			{
				return this.BPLIDField;
			}set
			{
				this.RegisterChangedField("BPLID");
				this.BPLIDField = value;
			}
		}
		public string BPLName
		{
			get
			{
				return this.BPLNameField;
			}set
			{
				this.RegisterChangedField("BPLName");
				this.BPLNameField = value;
			}
		}
		public string VATRegNum
		{
			get
			{
				return this.VATRegNumField;
			}set
			{
				this.RegisterChangedField("VATRegNum");
				this.VATRegNumField = value;
			}
		}
		public PaymentOrderedType PaymentOrdered
		{
			get
			{
				return this.PaymentOrderedField;
			}set
			{
				this.RegisterChangedField("PaymentOrdered");
				this.PaymentOrderedField = value;
			}
		}
		/// <summary>
		/// Only replacing the whole value goes through this setter; edits made through the value
		/// returned by the getter are not recorded here.
		/// </summary>
		public CashFlowAssignments CashFlowAssignments
		{
			get
			{
				return this.CashFlowAssignmentsField;
			}set
			{
				this.RegisterChangedField("CashFlowAssignments");
				this.CashFlowAssignmentsField = value;
			}
		}
	}
	/// <summary>
	/// XmlRoot sets the root element name used when XmlSerializer serializes this list directly.
	/// Add and Remove on it do not call RegisterChangedField on the owning JournalEntry.
	/// </summary>
	[System.Xml.Serialization.XmlRoot("JournalEntryLines")]
	public class JournalEntryLines : System.Collections.Generic.List<JournalEntryLine>
	{
	}
}
