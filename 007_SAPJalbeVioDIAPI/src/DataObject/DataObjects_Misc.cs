/*
 * Declares data classes for withholding tax rows, withholding tax lines and wizard payment
 * methods, all deriving from DIData, plus List-based collection types that give each one a named
 * XML root. Every property setter passes its own name as a string literal to RegisterChangedField
 * and only then stores the value, so the call always happens before the field changes. Getters
 * just return the backing field, so a value never set reads as its type default: null for strings,
 * 0 for numbers, and the first member for each enum. Nested enums hold the allowed choices for
 * status, payment means, due-date selection and the many tNO/tYES switches.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	/// <summary>
	/// One rate row with several separate rate values and a LineNum; nothing here computes one rate
	/// from another or checks ranges, so any combination, including negative or zero rates, is
	/// stored exactly as given.
	/// </summary>
	public class WithholdingTaxCodes_Line : DIData
	{
		/// <summary>
		/// Kept as a string, so no date parsing or format check happens on set; the text assigned
		/// is the text returned.
		/// </summary>
		private string EffectivefromField;
		/// <summary>
		/// All rate fields are doubles starting at 0.0, so a row read before any rate is set
		/// reports 0 rather than an absent value.
		/// </summary>
		private double RateField;
		private double TDSRateField;
		private double SurchargeRateField;
		public string Effectivefrom
		{
			get { return EffectivefromField; }
			// The literal must match the property name exactly; renaming the property without
			// changing this string would hand RegisterChangedField a name that no longer matches
			// any property.
			set { RegisterChangedField("Effectivefrom"); this.EffectivefromField = value; }
		}

		public double Rate
		{
			get { return RateField; }
			set { RegisterChangedField("Rate"); this.RateField = value; }
		}

		public double TDSRate
		{
			get { return TDSRateField; }
			set { RegisterChangedField("TDSRate"); this.TDSRateField = value; }
		}

		public double SurchargeRate
		{
			get { return SurchargeRateField; }
			set { RegisterChangedField("SurchargeRate"); this.SurchargeRateField = value; }
		}

		
		private double CessRateField;
		
		private double HSCRateField;
		
		/// <summary>
		/// Int64 starts at 0 until set, so a row whose LineNum was never assigned cannot be told
		/// apart from one explicitly set to 0.
		/// </summary>
		private Int64 LineNumField;

		public double CessRate
		{
			get { return CessRateField; }
			set { RegisterChangedField("CessRate"); this.CessRateField = value; }
		}

		public double HSCRate
		{
			get { return HSCRateField; }
			set { RegisterChangedField("HSCRate"); this.HSCRateField = value; }
		}

		public Int64 LineNum
		{
			get { return LineNumField; }
			set { RegisterChangedField("LineNum"); this.LineNumField = value; }
		}

		
	}
	/// <summary>
	/// The attribute names the root element when XmlSerializer writes or reads this list directly;
	/// the class itself adds no members to List&lt;WithholdingTaxCodes_Line&gt;.
	/// </summary>
	[System.Xml.Serialization.XmlRoot(ElementName = "WithholdingTaxCodes_Lines")]
	public class WithholdingTaxCodes_Lines : List<WithholdingTaxCodes_Line>
	{
	}
	/// <summary>
	/// One withholding tax entry: a code, three amount variants, three taxable bases, three applied
	/// amounts, base and target document links, and a Status. The doubles are independent fields;
	/// nothing here derives WTAmount from TaxableAmount and Rate, so keeping them consistent is up
	/// to whoever sets them.
	/// </summary>
	public class WithholdingTaxData : DIData
	{
		
		private string WTCodeField;
		
		private double WTAmountSysField;
		
		private double WTAmountFCField;
		
		private double WTAmountField;
		
		private string WithholdingTypeField;
		
		private double TaxableAmountinSysField;
		
		private double TaxableAmountFCField;
		
		private double TaxableAmountField;
		
		private string RoundingTypeField;
		
		private double RateField;
		
		private string CriteriaField;
		
		private string CategoryField;
		
		private string BaseTypeField;
		
		private double AppliedWTAmountSysField;
		
		private double AppliedWTAmountFCField;
		
		private double AppliedWTAmountField;
		
		private string GLAccountField;
		
		/// <summary>
		/// LineNum and the BaseDoc fields are Int64 and start at 0, so an entry with no base
		/// document link holds 0 in each of them.
		/// </summary>
		private Int64 LineNumField;
		
		private Int64 BaseDocEntryField;
		
		private Int64 BaseDocLineField;
		
		private Int64 BaseDocTypeField;
		
		private Int64 BaseDocumentReferenceField;
		
		/// <summary>
		/// Starts as bost_Open, the zero member of StatusType, when never set.
		/// </summary>
		private StatusType StatusField;
		
		private Int64 TargetAbsEntryField;
		
		private Int64 TargetDocumentTypeField;

		public string WTCode
		{
			get { return WTCodeField; }
			set { RegisterChangedField("WTCode"); this.WTCodeField = value; }
		}

		public double WTAmountSys
		{
			get { return WTAmountSysField; }
			set { RegisterChangedField("WTAmountSys"); this.WTAmountSysField = value; }
		}

		public double WTAmountFC
		{
			get { return WTAmountFCField; }
			set { RegisterChangedField("WTAmountFC"); this.WTAmountFCField = value; }
		}

		public double WTAmount
		{
			get { return WTAmountField; }
			set { RegisterChangedField("WTAmount"); this.WTAmountField = value; }
		}

		public string WithholdingType
		{
			get { return WithholdingTypeField; }
			set { RegisterChangedField("WithholdingType"); this.WithholdingTypeField = value; }
		}

		public double TaxableAmountinSys
		{
			get { return TaxableAmountinSysField; }
			set { RegisterChangedField("TaxableAmountinSys"); this.TaxableAmountinSysField = value; }
		}

		public double TaxableAmountFC
		{
			get { return TaxableAmountFCField; }
			set { RegisterChangedField("TaxableAmountFC"); this.TaxableAmountFCField = value; }
		}

		public double TaxableAmount
		{
			get { return TaxableAmountField; }
			set { RegisterChangedField("TaxableAmount"); this.TaxableAmountField = value; }
		}

		public string RoundingType
		{
			get { return RoundingTypeField; }
			set { RegisterChangedField("RoundingType"); this.RoundingTypeField = value; }
		}

		public double Rate
		{
			get { return RateField; }
			set { RegisterChangedField("Rate"); this.RateField = value; }
		}

		public string Criteria
		{
			get { return CriteriaField; }
			set { RegisterChangedField("Criteria"); this.CriteriaField = value; }
		}

		public string Category
		{
			get { return CategoryField; }
			set { RegisterChangedField("Category"); this.CategoryField = value; }
		}

		public string BaseType
		{
			get { return BaseTypeField; }
			set { RegisterChangedField("BaseType"); this.BaseTypeField = value; }
		}

		public double AppliedWTAmountSys
		{
			get { return AppliedWTAmountSysField; }
			set { RegisterChangedField("AppliedWTAmountSys"); this.AppliedWTAmountSysField = value; }
		}

		public double AppliedWTAmountFC
		{
			get { return AppliedWTAmountFCField; }
			set { RegisterChangedField("AppliedWTAmountFC"); this.AppliedWTAmountFCField = value; }
		}

		public double AppliedWTAmount
		{
			get { return AppliedWTAmountField; }
			set { RegisterChangedField("AppliedWTAmount"); this.AppliedWTAmountField = value; }
		}

		public string GLAccount
		{
			get { return GLAccountField; }
			set { RegisterChangedField("GLAccount"); this.GLAccountField = value; }
		}

		public Int64 LineNum
		{
			get { return LineNumField; }
			set { RegisterChangedField("LineNum"); this.LineNumField = value; }
		}

		public Int64 BaseDocEntry
		{
			get { return BaseDocEntryField; }
			set { RegisterChangedField("BaseDocEntry"); this.BaseDocEntryField = value; }
		}

		public Int64 BaseDocLine
		{
			get { return BaseDocLineField; }
			set { RegisterChangedField("BaseDocLine"); this.BaseDocLineField = value; }
		}

		public Int64 BaseDocType
		{
			get { return BaseDocTypeField; }
			set { RegisterChangedField("BaseDocType"); this.BaseDocTypeField = value; }
		}

		public Int64 BaseDocumentReference
		{
			get { return BaseDocumentReferenceField; }
			set { RegisterChangedField("BaseDocumentReference"); this.BaseDocumentReferenceField = value; }
		}

		/// <summary>
		/// Uses this class's own nested StatusType, so the setter accepts only that enum, not
		/// WithholdingTaxLine.StatusType.
		/// </summary>
		public StatusType Status
		{
			get { return StatusField; }
			set { RegisterChangedField("Status"); this.StatusField = value; }
		}

		public Int64 TargetAbsEntry
		{
			get { return TargetAbsEntryField; }
			set { RegisterChangedField("TargetAbsEntry"); this.TargetAbsEntryField = value; }
		}

		public Int64 TargetDocumentType
		{
			get { return TargetDocumentTypeField; }
			set { RegisterChangedField("TargetDocumentType"); this.TargetDocumentTypeField = value; }
		}
		/// <summary>
		/// Nested here, so it is a separate type from WithholdingTaxLine.StatusType even though
		/// both list the same members; moving a value between them needs a cast. Members take
		/// implicit values in order, bost_Open 0, bost_Close 1, bost_Paid 2, bost_Delivered 3, so
		/// reordering would change what any stored number means.
		/// </summary>
		public enum StatusType
		{
			
			bost_Open,
			
			bost_Close,
			
			bost_Paid,
			
			bost_Delivered,
		}
	}
	/// <summary>
	/// The attribute gives this list its XML root name under XmlSerializer; it has no members
	/// beyond List&lt;WithholdingTaxData&gt;.
	/// </summary>
	[System.Xml.Serialization.XmlRoot(ElementName = "WithholdingTaxDataCollection")]
	public class WithholdingTaxDataCollection : List<WithholdingTaxData>
	{
	}
	/// <summary>
	/// Repeats the field set of WithholdingTaxData and adds UserFields and two CST code strings;
	/// the two classes share nothing beyond DIData, so a field added to one does not appear in the
	/// other.
	/// </summary>
	public class WithholdingTaxLine : DIData
	{
		/// <summary>
		/// Read-only: each access returns whatever LazyGetFields yields, and with no setter this
		/// property never goes through RegisterChangedField.
		/// </summary>
		public UserFields UserFields { get { return LazyGetFields(); } }

		private string WTCodeField;

		private double WTAmountSysField;

		private double WTAmountFCField;

		private double WTAmountField;

		private string WithholdingTypeField;

		private double TaxableAmountinSysField;

		private double TaxableAmountFCField;

		private double TaxableAmountField;

		private string RoundingTypeField;

		private double RateField;

		private string CriteriaField;

		private string CategoryField;

		private string BaseTypeField;

		private double AppliedWTAmountSysField;

		private double AppliedWTAmountFCField;

		private double AppliedWTAmountField;

		private string GLAccountField;

		private Int64 LineNumField;

		private Int64 BaseDocEntryField;

		private Int64 BaseDocLineField;

		private Int64 BaseDocTypeField;

		private Int64 BaseDocumentReferenceField;

		/// <summary>
		/// Typed with this class's own StatusType and starts as bost_Open, value 0, until set.
		/// </summary>
		private StatusType StatusField;

		private Int64 TargetAbsEntryField;

		private Int64 TargetDocumentTypeField;

		public string WTCode
		{
			get { return WTCodeField; }
			set { RegisterChangedField("WTCode"); this.WTCodeField = value; }
		}

		public double WTAmountSys
		{
			get { return WTAmountSysField; }
			set { RegisterChangedField("WTAmountSys"); this.WTAmountSysField = value; }
		}

		public double WTAmountFC
		{
			get { return WTAmountFCField; }
			set { RegisterChangedField("WTAmountFC"); this.WTAmountFCField = value; }
		}

		public double WTAmount
		{
			get { return WTAmountField; }
			set { RegisterChangedField("WTAmount"); this.WTAmountField = value; }
		}

		public string WithholdingType
		{
			get { return WithholdingTypeField; }
			set { RegisterChangedField("WithholdingType"); this.WithholdingTypeField = value; }
		}

		public double TaxableAmountinSys
		{
			get { return TaxableAmountinSysField; }
			set { RegisterChangedField("TaxableAmountinSys"); this.TaxableAmountinSysField = value; }
		}

		public double TaxableAmountFC
		{
			get { return TaxableAmountFCField; }
			set { RegisterChangedField("TaxableAmountFC"); this.TaxableAmountFCField = value; }
		}

		public double TaxableAmount
		{
			get { return TaxableAmountField; }
			set { RegisterChangedField("TaxableAmount"); this.TaxableAmountField = value; }
		}

		public string RoundingType
		{
			get { return RoundingTypeField; }
			set { RegisterChangedField("RoundingType"); this.RoundingTypeField = value; }
		}

		public double Rate
		{
			get { return RateField; }
			set { RegisterChangedField("Rate"); this.RateField = value; }
		}

		public string Criteria
		{
			get { return CriteriaField; }
			set { RegisterChangedField("Criteria"); this.CriteriaField = value; }
		}

		public string Category
		{
			get { return CategoryField; }
			set { RegisterChangedField("Category"); this.CategoryField = value; }
		}

		public string BaseType
		{
			get { return BaseTypeField; }
			set { RegisterChangedField("BaseType"); this.BaseTypeField = value; }
		}

		public double AppliedWTAmountSys
		{
			get { return AppliedWTAmountSysField; }
			set { RegisterChangedField("AppliedWTAmountSys"); this.AppliedWTAmountSysField = value; }
		}

		public double AppliedWTAmountFC
		{
			get { return AppliedWTAmountFCField; }
			set { RegisterChangedField("AppliedWTAmountFC"); this.AppliedWTAmountFCField = value; }
		}

		public double AppliedWTAmount
		{
			get { return AppliedWTAmountField; }
			set { RegisterChangedField("AppliedWTAmount"); this.AppliedWTAmountField = value; }
		}

		public string GLAccount
		{
			get { return GLAccountField; }
			set { RegisterChangedField("GLAccount"); this.GLAccountField = value; }
		}

		/// <summary>
		/// Same defaults as in WithholdingTaxData: the Int64 link fields below read 0 until
		/// assigned.
		/// </summary>
		public Int64 LineNum
		{
			get { return LineNumField; }
			set { RegisterChangedField("LineNum"); this.LineNumField = value; }
		}

		public Int64 BaseDocEntry
		{
			get { return BaseDocEntryField; }
			set { RegisterChangedField("BaseDocEntry"); this.BaseDocEntryField = value; }
		}

		public Int64 BaseDocLine
		{
			get { return BaseDocLineField; }
			set { RegisterChangedField("BaseDocLine"); this.BaseDocLineField = value; }
		}

		public Int64 BaseDocType
		{
			get { return BaseDocTypeField; }
			set { RegisterChangedField("BaseDocType"); this.BaseDocTypeField = value; }
		}

		public Int64 BaseDocumentReference
		{
			get { return BaseDocumentReferenceField; }
			set { RegisterChangedField("BaseDocumentReference"); this.BaseDocumentReferenceField = value; }
		}

		public StatusType Status
		{
			get { return StatusField; }
			set { RegisterChangedField("Status"); this.StatusField = value; }
		}

		public Int64 TargetAbsEntry
		{
			get { return TargetAbsEntryField; }
			set { RegisterChangedField("TargetAbsEntry"); this.TargetAbsEntryField = value; }
		}

		public Int64 TargetDocumentType
		{
			get { return TargetDocumentTypeField; }
			set { RegisterChangedField("TargetDocumentType"); this.TargetDocumentTypeField = value; }
		}
		/// <summary>
		/// Same members and implicit values 0 to 3 as WithholdingTaxData.StatusType, but a distinct
		/// type; changing the order here alone would make the two enums disagree on what each
		/// number means.
		/// </summary>
		public enum StatusType
		{

			bost_Open,

			bost_Close,

			bost_Paid,

			bost_Delivered,
		}

		/// <summary>
		/// Declared after the enum but handled like every other field here: null until set, and
		/// registered under its own property name on each set.
		/// </summary>
		private string CSTCodeIncomingField;

		private string CSTCodeOutgoingField;
		public string CSTCodeIncoming
		{
			get { return CSTCodeIncomingField; }
			set { RegisterChangedField("CSTCodeIncoming"); this.CSTCodeIncomingField = value; }
		}

		public string CSTCodeOutgoing
		{
			get { return CSTCodeOutgoingField; }
			set { RegisterChangedField("CSTCodeOutgoing"); this.CSTCodeOutgoingField = value; }
		}
	}

	/// <summary>
	/// The attribute gives this list its XML root name under XmlSerializer; it adds nothing to
	/// List&lt;WithholdingTaxLine&gt;.
	/// </summary>
	[System.Xml.Serialization.XmlRoot(ElementName = "WithholdingTaxLines")]
	public class WithholdingTaxLines: List<WithholdingTaxLine>
	{
	}

	/// <summary>
	/// One payment method setup: codes and texts, amount limits, bank and account references, and
	/// many switches, each typed with its own nested enum. Because each switch has its own enum
	/// type, a CheckAddressType value cannot be assigned to CheckBankDetails without a cast, even
	/// though both hold only tNO or tYES.
	/// </summary>
	public class WizardPaymentMethod : DIData
	{
		private string PaymentMethodCodeField;

		private string DescriptionField;

		/// <summary>
		/// Starts as boptIncoming, the zero member of TypeType, until set.
		/// </summary>
		private TypeType TypeField;

		private PaymentMeansType PaymentMeansField;

		private CheckAddressType CheckAddressField;

		private CheckBankDetailsType CheckBankDetailsField;

		private CollectionAuthorizationCheckType CollectionAuthorizationCheckField;

		private BlockForeignPaymentType BlockForeignPaymentField;

		private BlockForeignBankType BlockForeignBankField;

		private CurrencyRestrictionType CurrencyRestrictionField;

		private PostOfficeBankType PostOfficeBankField;

		/// <summary>
		/// MinimumAmount and MaximumAmount are stored separately with no check between them, so
		/// setting 500 and then 100 leaves a minimum above the maximum without any error here.
		/// </summary>
		private double MinimumAmountField;

		private double MaximumAmountField;

		private string DefaultBankField;

		/// <summary>
		/// UserSignature is a number while CreationDate below is a plain string, so neither is
		/// parsed or checked on set.
		/// </summary>
		private Int64 UserSignatureField;

		private string CreationDateField;

		private string BankCountryField;

		private string DefaultAccountField;

		private string GLAccountField;

		private string BranchField;

		private string KeyCodeField;

		private string TransactionTypeField;

		private string FormatField;

		private AgentCollectionType AgentCollectionField;

		private SendforAcceptanceType SendforAcceptanceField;

		private GroupByDateType GroupByDateField;

		private string DepositNormField;

		private DebitMemoType DebitMemoField;

		private GroupByPaymentReferenceType GroupByPaymentReferenceField;

		private GroupInvoicesbyPayType GroupInvoicesbyPayField;

		/// <summary>
		/// Starts as boddDateOfPaymentRun, the zero member of DueDateSelectionType.
		/// </summary>
		private DueDateSelectionType DueDateSelectionField;

		/// <summary>
		/// PaymentTermsCode and BankAccountKey are Int64 and read 0 until assigned.
		/// </summary>
		private Int64 PaymentTermsCodeField;

		private PosttoGLInterimAccountType PosttoGLInterimAccountField;

		private Int64 BankAccountKeyField;

		private string DocTypeField;

		private string AcceptedField;

		private string PortfolioIDField;

		private string CurCodeField;

		private string Instruction1Field;

		private string Instruction2Field;

		private string PaymentPlaceField;

		private string BarcodeDllField;

		private ActiveType ActiveField;

		private GroupInvoicesByPayToBankType GroupInvoicesByPayToBankField;

		private GroupInvoicesByCurrencyType GroupInvoicesByCurrencyField;

		/// <summary>
		/// Stored as given; no range check, so a negative or very large charge rate is accepted.
		/// </summary>
		private double BankChargeRateField;

		private string ReportCodeField;

		private string CancelInstructionField;

		private string OccurenceCodeField;

		private string MovementCodeField;

		/// <summary>
		/// Different from CurrencyRestrictionField above: that one is a tNO/tYES switch, this one
		/// holds a CurrencyRestrictions object and is null until assigned.
		/// </summary>
		private CurrencyRestrictions CurrencyRestrictionsField;

		/// <summary>
		/// Read-only and backed by LazyGetFields, so it has no backing field of its own and never
		/// calls RegisterChangedField.
		/// </summary>
		public UserFields UserFields { get { return LazyGetFields(); } }


		public string PaymentMethodCode
		{
			get { return PaymentMethodCodeField; }
			set { RegisterChangedField("PaymentMethodCode"); this.PaymentMethodCodeField = value; }
		}

		public string Description
		{
			get { return DescriptionField; }
			set { RegisterChangedField("Description"); this.DescriptionField = value; }
		}

		public TypeType Type
		{
			get { return TypeField; }
			set { RegisterChangedField("Type"); this.TypeField = value; }
		}

		public PaymentMeansType PaymentMeans
		{
			get { return PaymentMeansField; }
			set { RegisterChangedField("PaymentMeans"); this.PaymentMeansField = value; }
		}

		public CheckAddressType CheckAddress
		{
			get { return CheckAddressField; }
			set { RegisterChangedField("CheckAddress"); this.CheckAddressField = value; }
		}

		public CheckBankDetailsType CheckBankDetails
		{
			get { return CheckBankDetailsField; }
			set { RegisterChangedField("CheckBankDetails"); this.CheckBankDetailsField = value; }
		}

		public CollectionAuthorizationCheckType CollectionAuthorizationCheck
		{
			get { return CollectionAuthorizationCheckField; }
			set { RegisterChangedField("CollectionAuthorizationCheck"); this.CollectionAuthorizationCheckField = value; }
		}

		public BlockForeignPaymentType BlockForeignPayment
		{
			get { return BlockForeignPaymentField; }
			set { RegisterChangedField("BlockForeignPayment"); this.BlockForeignPaymentField = value; }
		}

		public BlockForeignBankType BlockForeignBank
		{
			get { return BlockForeignBankField; }
			set { RegisterChangedField("BlockForeignBank"); this.BlockForeignBankField = value; }
		}

		public CurrencyRestrictionType CurrencyRestriction
		{
			get { return CurrencyRestrictionField; }
			set { RegisterChangedField("CurrencyRestriction"); this.CurrencyRestrictionField = value; }
		}

		public PostOfficeBankType PostOfficeBank
		{
			get { return PostOfficeBankField; }
			set { RegisterChangedField("PostOfficeBank"); this.PostOfficeBankField = value; }
		}

		public double MinimumAmount
		{
			get { return MinimumAmountField; }
			set { RegisterChangedField("MinimumAmount"); this.MinimumAmountField = value; }
		}

		public double MaximumAmount
		{
			get { return MaximumAmountField; }
			set { RegisterChangedField("MaximumAmount"); this.MaximumAmountField = value; }
		}

		public string DefaultBank
		{
			get { return DefaultBankField; }
			set { RegisterChangedField("DefaultBank"); this.DefaultBankField = value; }
		}

		public Int64 UserSignature
		{
			get { return UserSignatureField; }
			set { RegisterChangedField("UserSignature"); this.UserSignatureField = value; }
		}

		public string CreationDate
		{
			get { return CreationDateField; }
			set { RegisterChangedField("CreationDate"); this.CreationDateField = value; }
		}

		public string BankCountry
		{
			get { return BankCountryField; }
			set { RegisterChangedField("BankCountry"); this.BankCountryField = value; }
		}

		public string DefaultAccount
		{
			get { return DefaultAccountField; }
			set { RegisterChangedField("DefaultAccount"); this.DefaultAccountField = value; }
		}

		public string GLAccount
		{
			get { return GLAccountField; }
			set { RegisterChangedField("GLAccount"); this.GLAccountField = value; }
		}

		public string Branch
		{
			get { return BranchField; }
			set { RegisterChangedField("Branch"); this.BranchField = value; }
		}

		public string KeyCode
		{
			get { return KeyCodeField; }
			set { RegisterChangedField("KeyCode"); this.KeyCodeField = value; }
		}

		public string TransactionType
		{
			get { return TransactionTypeField; }
			set { RegisterChangedField("TransactionType"); this.TransactionTypeField = value; }
		}

		public string Format
		{
			get { return FormatField; }
			set { RegisterChangedField("Format"); this.FormatField = value; }
		}

		public AgentCollectionType AgentCollection
		{
			get { return AgentCollectionField; }
			set { RegisterChangedField("AgentCollection"); this.AgentCollectionField = value; }
		}

		public SendforAcceptanceType SendforAcceptance
		{
			get { return SendforAcceptanceField; }
			set { RegisterChangedField("SendforAcceptance"); this.SendforAcceptanceField = value; }
		}

		public GroupByDateType GroupByDate
		{
			get { return GroupByDateField; }
			set { RegisterChangedField("GroupByDate"); this.GroupByDateField = value; }
		}

		public string DepositNorm
		{
			get { return DepositNormField; }
			set { RegisterChangedField("DepositNorm"); this.DepositNormField = value; }
		}

		public DebitMemoType DebitMemo
		{
			get { return DebitMemoField; }
			set { RegisterChangedField("DebitMemo"); this.DebitMemoField = value; }
		}

		public GroupByPaymentReferenceType GroupByPaymentReference
		{
			get { return GroupByPaymentReferenceField; }
			set { RegisterChangedField("GroupByPaymentReference"); this.GroupByPaymentReferenceField = value; }
		}

		public GroupInvoicesbyPayType GroupInvoicesbyPay
		{
			get { return GroupInvoicesbyPayField; }
			set { RegisterChangedField("GroupInvoicesbyPay"); this.GroupInvoicesbyPayField = value; }
		}

		public DueDateSelectionType DueDateSelection
		{
			get { return DueDateSelectionField; }
			set { RegisterChangedField("DueDateSelection"); this.DueDateSelectionField = value; }
		}

		public Int64 PaymentTermsCode
		{
			get { return PaymentTermsCodeField; }
			set { RegisterChangedField("PaymentTermsCode"); this.PaymentTermsCodeField = value; }
		}

		public PosttoGLInterimAccountType PosttoGLInterimAccount
		{
			get { return PosttoGLInterimAccountField; }
			set { RegisterChangedField("PosttoGLInterimAccount"); this.PosttoGLInterimAccountField = value; }
		}

		public Int64 BankAccountKey
		{
			get { return BankAccountKeyField; }
			set { RegisterChangedField("BankAccountKey"); this.BankAccountKeyField = value; }
		}

		public string DocType
		{
			get { return DocTypeField; }
			set { RegisterChangedField("DocType"); this.DocTypeField = value; }
		}

		public string Accepted
		{
			get { return AcceptedField; }
			set { RegisterChangedField("Accepted"); this.AcceptedField = value; }
		}

		public string PortfolioID
		{
			get { return PortfolioIDField; }
			set { RegisterChangedField("PortfolioID"); this.PortfolioIDField = value; }
		}

		public string CurCode
		{
			get { return CurCodeField; }
			set { RegisterChangedField("CurCode"); this.CurCodeField = value; }
		}

		public string Instruction1
		{
			get { return Instruction1Field; }
			set { RegisterChangedField("Instruction1"); this.Instruction1Field = value; }
		}

		public string Instruction2
		{
			get { return Instruction2Field; }
			set { RegisterChangedField("Instruction2"); this.Instruction2Field = value; }
		}

		public string PaymentPlace
		{
			get { return PaymentPlaceField; }
			set { RegisterChangedField("PaymentPlace"); this.PaymentPlaceField = value; }
		}

		public string BarcodeDll
		{
			get { return BarcodeDllField; }
			set { RegisterChangedField("BarcodeDll"); this.BarcodeDllField = value; }
		}

		public ActiveType Active
		{
			get { return ActiveField; }
			set { RegisterChangedField("Active"); this.ActiveField = value; }
		}

		public GroupInvoicesByPayToBankType GroupInvoicesByPayToBank
		{
			get { return GroupInvoicesByPayToBankField; }
			set { RegisterChangedField("GroupInvoicesByPayToBank"); this.GroupInvoicesByPayToBankField = value; }
		}

		public GroupInvoicesByCurrencyType GroupInvoicesByCurrency
		{
			get { return GroupInvoicesByCurrencyField; }
			set { RegisterChangedField("GroupInvoicesByCurrency"); this.GroupInvoicesByCurrencyField = value; }
		}

		public double BankChargeRate
		{
			get { return BankChargeRateField; }
			set { RegisterChangedField("BankChargeRate"); this.BankChargeRateField = value; }
		}

		public string ReportCode
		{
			get { return ReportCodeField; }
			set { RegisterChangedField("ReportCode"); this.ReportCodeField = value; }
		}

		public string CancelInstruction
		{
			get { return CancelInstructionField; }
			set { RegisterChangedField("CancelInstruction"); this.CancelInstructionField = value; }
		}

		public string OccurenceCode
		{
			get { return OccurenceCodeField; }
			set { RegisterChangedField("OccurenceCode"); this.OccurenceCodeField = value; }
		}

		public string MovementCode
		{
			get { return MovementCodeField; }
			set { RegisterChangedField("MovementCode"); this.MovementCodeField = value; }
		}

		/// <summary>
		/// The setter registers the property as a whole and stores the reference; later edits made
		/// inside the assigned object do not pass through this setter, so they do not call
		/// RegisterChangedField for CurrencyRestrictions.
		/// </summary>
		public CurrencyRestrictions CurrencyRestrictions
		{
			get { return CurrencyRestrictionsField; }
			set { RegisterChangedField("CurrencyRestrictions"); this.CurrencyRestrictionsField = value; }
		}

		/// <summary>
		/// Two members, boptIncoming 0 and boptOutgoing 1.
		/// </summary>
		public enum TypeType
		{

			boptIncoming,

			boptOutgoing,
		}
		/// <summary>
		/// Implicit values run bopmCheck 0, bopmBankTransfer 1, bopmBillOfExchange 2, so an unset
		/// PaymentMeans reads as bopmCheck.
		/// </summary>
		public enum PaymentMeansType
		{

			bopmCheck,

			bopmBankTransfer,

			bopmBillOfExchange,
		}
		/// <summary>
		/// Each two-member switch enum below lists tNO first, so tNO is 0 and is the value of each
		/// such field until set; swapping the order in one enum would flip that field's default to
		/// tYES.
		/// </summary>
		public enum CheckAddressType
		{

			tNO,

			tYES,
		}
		public enum CheckBankDetailsType
		{

			tNO,

			tYES,
		}
		public enum CollectionAuthorizationCheckType
		{

			tNO,

			tYES,
		}
		public enum BlockForeignPaymentType
		{

			tNO,

			tYES,
		}
		public enum BlockForeignBankType
		{

			tNO,

			tYES,
		}
		public enum CurrencyRestrictionType
		{

			tNO,

			tYES,
		}
		public enum PostOfficeBankType
		{

			tNO,

			tYES,
		}
		public enum AgentCollectionType
		{

			tNO,

			tYES,
		}
		public enum SendforAcceptanceType
		{

			tNO,

			tYES,
		}
		public enum GroupByDateType
		{

			tNO,

			tYES,
		}
		public enum DebitMemoType
		{

			tNO,

			tYES,
		}
		public enum GroupByPaymentReferenceType
		{

			tNO,

			tYES,
		}
		public enum GroupInvoicesbyPayType
		{

			tNO,

			tYES,
		}
		/// <summary>
		/// Implicit values are boddDateOfPaymentRun 0, boddDueDateOfInvoice 1, boddPaymentTerms 2.
		/// </summary>
		public enum DueDateSelectionType
		{

			boddDateOfPaymentRun,

			boddDueDateOfInvoice,

			boddPaymentTerms,
		}
		public enum PosttoGLInterimAccountType
		{

			tNO,

			tYES,
		}
		/// <summary>
		/// Like the others, an unset Active reads tNO because tNO is the zero member.
		/// </summary>
		public enum ActiveType
		{

			tNO,

			tYES,
		}
		public enum GroupInvoicesByPayToBankType
		{

			tNO,

			tYES,
		}
		public enum GroupInvoicesByCurrencyType
		{

			tNO,

			tYES,
		}
	}

	/// <summary>
	/// Carries only PaymentMethodCode, the same property name WizardPaymentMethod has, and
	/// registers its change the same way on set.
	/// </summary>
	public class WizardPaymentMethodParams : DIData
	{
		private string PaymentMethodCodeField;

		public string PaymentMethodCode
		{
			get { return PaymentMethodCodeField; }
			set { RegisterChangedField("PaymentMethodCode"); this.PaymentMethodCodeField = value; }
		}
	}
}
