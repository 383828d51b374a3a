/*
 * Holds one additional-expense line of a document as plain values: amounts, tax figures,
 * references to base and target entries, status flags and distribution rule strings. Every public
 * property follows one pattern. The getter returns a private backing field. The setter first calls
 * RegisterChangedField, inherited from DIData, with the property's own name as a string literal,
 * and then stores the value. Setters never compare the old and new values, so assigning an
 * unchanged value still makes the call. No property derives its value from another, so related
 * amounts hold only what a caller last assigned.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class DocumentAdditionalExpense : DIData
    {
        /// <summary>
        /// Enum members number from zero, so an AquisitionTax that was never set reads as tNO. If
        /// these values go through XmlSerializer, they are written as member names, so renaming a
        /// member changes the serialized text.
        /// </summary>
        public enum AquisitionTaxType
        {
            tNO,
            tYES
        }
        /// <summary>
        /// The order of members fixes their numeric values, from aedm_None as 0 to aedm_RowTotal as
        /// 5. Inserting a member shifts every later one. A fresh object reads aedm_None.
        /// </summary>
        public enum DistributionMethodType
        {
            aedm_None,
            aedm_Quantity,
            aedm_Volume,
            aedm_Weight,
            aedm_Equally,
            aedm_RowTotal
        }
        /// <summary>
        /// This has the same tNO/tYES shape as the other yes/no enums but is a separate type. A
        /// value of one can't be assigned to a property typed with another without a cast.
        /// </summary>
        public enum LastPurchasePriceType
        {
            tNO,
            tYES
        }
        /// <summary>
        /// A new instance reads bost_Open, the zero member, until Status is assigned.
        /// </summary>
        public enum StatusType
        {
            bost_Open,
            bost_Close,
            bost_Paid,
            bost_Delivered
        }
        public enum StockType
        {
            tNO,
            tYES
        }
        public enum TaxLiableType
        {
            tNO,
            tYES
        }
        /// <summary>
        /// aext_NormalTax is the zero member, so it is what TaxType reads before any assignment.
        /// </summary>
        public enum TaxTypeType
        {
            aext_NormalTax,
            aext_NoTax,
            aext_UseTax
        }
        public enum WTLiableType
        {
            tNO,
            tYES
        }
        /// <summary>
        /// Within this class, only the matching setter writes each field, and each write comes
        /// after a RegisterChangedField call. Numeric fields start at 0 and string and reference
        /// fields at null, so an unset property reads as those values rather than as absent.
        /// </summary>
        private long ExpenseCodeField;
        /// <summary>
        /// LineTotal, LineTotalFC and LineTotalSys are stored separately. Setting one never changes
        /// the other two, so keeping them consistent is up to the caller.
        /// </summary>
        private double LineTotalField;
        private double LineTotalFCField;
        private double LineTotalSysField;
        private double PaidToDateField;
        private double PaidToDateFCField;
        private double PaidToDateSysField;
        private string RemarksField;
        private DistributionMethodType DistributionMethodField;
        private TaxLiableType TaxLiableField;
        private string VatGroupField;
        private double TaxPercentField;
        /// <summary>
        /// The tax figures are independent fields. For example, setting TaxSum to 10 and
        /// EqualizationTaxSum to 2 leaves TaxTotalSum at whatever was last assigned, or 0 if it was
        /// never set.
        /// </summary>
        private double TaxSumField;
        private double TaxSumFCField;
        private double TaxSumSysField;
        private double DeductibleTaxSumField;
        private double DeductibleTaxSumFCField;
        private double DeductibleTaxSumSysField;
        private AquisitionTaxType AquisitionTaxField;
        private string TaxCodeField;
        private TaxTypeType TaxTypeField;
        private double TaxPaidField;
        private double TaxPaidFCField;
        private double TaxPaidSysField;
        private double EqualizationTaxPercentField;
        private double EqualizationTaxSumField;
        private double EqualizationTaxFCField;
        private double EqualizationTaxSysField;
        private double TaxTotalSumField;
        private double TaxTotalSumFCField;
        private double TaxTotalSumSysField;
        /// <summary>
        /// The Base and Target values are plain numbers. No lookup or check against an existing
        /// entry happens here.
        /// </summary>
        private long BaseDocEntryField;
        private long BaseDocLineField;
        private long BaseDocTypeField;
        private long BaseDocumentReferenceField;
        private long LineNumField;
        private LastPurchasePriceType LastPurchasePriceField;
        private StatusType StatusField;
        private StockType StockField;
        private long TargetAbsEntryField;
        private long TargetTypeField;
        private WTLiableType WTLiableField;
        private string DistributionRuleField;
        private string ProjectField;
        private string DistributionRule2Field;
        private string DistributionRule3Field;
        private string DistributionRule4Field;
        private string DistributionRule5Field;
        /// <summary>
        /// This is the only field that refers to another data object. It is stored exactly as
        /// assigned.
        /// </summary>
        private DocExpenseTaxJurisdictions DocExpenseTaxJurisdictionsField;

        /// <summary>
        /// The literal passed to RegisterChangedField has to be kept in step with the property name
        /// by hand. Renaming a property without its literal leaves the two different.
        /// </summary>
        public long ExpenseCode
        {
            get { return ExpenseCodeField; }
            set
            {
                // The call comes before the assignment, so if it throws, the backing field keeps
                // its old value.
                RegisterChangedField("ExpenseCode");
                ExpenseCodeField = value;
            }
        }
        /// <summary>
        /// Setting LineTotal to 100 calls RegisterChangedField("LineTotal") and then stores 100,
        /// while LineTotalFC and LineTotalSys keep their previous values.
        /// </summary>
        public double LineTotal
        {
            get { return LineTotalField; }
            set
            {
                RegisterChangedField("LineTotal");
                LineTotalField = value;
            }
        }
        public double LineTotalFC
        {
            get { return LineTotalFCField; }
            set
            {
                RegisterChangedField("LineTotalFC");
                LineTotalFCField = value;
            }
        }
        public double LineTotalSys
        {
            get { return LineTotalSysField; }
            set
            {
                RegisterChangedField("LineTotalSys");
                LineTotalSysField = value;
            }
        }
        public double PaidToDate
        {
            get { return PaidToDateField; }
            set
            {
                RegisterChangedField("PaidToDate");
                PaidToDateField = value;
            }
        }
        public double PaidToDateFC
        {
            get { return PaidToDateFCField; }
            set
            {
                RegisterChangedField("PaidToDateFC");
                PaidToDateFCField = value;
            }
        }
        public double PaidToDateSys
        {
            get { return PaidToDateSysField; }
            set
            {
                RegisterChangedField("PaidToDateSys");
                PaidToDateSysField = value;
            }
        }
        /// <summary>
        /// Null, empty or any length of text is stored as given, because no check runs before the
        /// assignment.
        /// </summary>
        public string Remarks
        {
            get { return RemarksField; }
            set
            {
                RegisterChangedField("Remarks");
                RemarksField = value;
            }
        }
        public DistributionMethodType DistributionMethod
        {
            get { return DistributionMethodField; }
            set
            {
                RegisterChangedField("DistributionMethod");
                DistributionMethodField = value;
            }
        }
        public TaxLiableType TaxLiable
        {
            get { return TaxLiableField; }
            set
            {
                RegisterChangedField("TaxLiable");
                TaxLiableField = value;
            }
        }
        public string VatGroup
        {
            get { return VatGroupField; }
            set
            {
                RegisterChangedField("VatGroup");
                VatGroupField = value;
            }
        }
        /// <summary>
        /// No range check is made, so a value of 150 or -5 is kept. TaxSum is not recomputed from
        /// the new percentage.
        /// </summary>
        public double TaxPercent
        {
            get { return TaxPercentField; }
            set
            {
                RegisterChangedField("TaxPercent");
                TaxPercentField = value;
            }
        }
        public double TaxSum
        {
            get { return TaxSumField; }
            set
            {
                RegisterChangedField("TaxSum");
                TaxSumField = value;
            }
        }
        public double TaxSumFC
        {
            get { return TaxSumFCField; }
            set
            {
                RegisterChangedField("TaxSumFC");
                TaxSumFCField = value;
            }
        }
        public double TaxSumSys
        {
            get { return TaxSumSysField; }
            set
            {
                RegisterChangedField("TaxSumSys");
                TaxSumSysField = value;
            }
        }
        public double DeductibleTaxSum
        {
            get { return DeductibleTaxSumField; }
            set
            {
                RegisterChangedField("DeductibleTaxSum");
                DeductibleTaxSumField = value;
            }
        }
        public double DeductibleTaxSumFC
        {
            get { return DeductibleTaxSumFCField; }
            set
            {
                RegisterChangedField("DeductibleTaxSumFC");
                DeductibleTaxSumFCField = value;
            }
        }
        public double DeductibleTaxSumSys
        {
            get { return DeductibleTaxSumSysField; }
            set
            {
                RegisterChangedField("DeductibleTaxSumSys");
                DeductibleTaxSumSysField = value;
            }
        }
        public AquisitionTaxType AquisitionTax
        {
            get { return AquisitionTaxField; }
            set
            {
                RegisterChangedField("AquisitionTax");
                AquisitionTaxField = value;
            }
        }
        public string TaxCode
        {
            get { return TaxCodeField; }
            set
            {
                RegisterChangedField("TaxCode");
                TaxCodeField = value;
            }
        }
        public TaxTypeType TaxType
        {
            get { return TaxTypeField; }
            set
            {
                RegisterChangedField("TaxType");
                TaxTypeField = value;
            }
        }
        public double TaxPaid
        {
            get { return TaxPaidField; }
            set
            {
                RegisterChangedField("TaxPaid");
                TaxPaidField = value;
            }
        }
        public double TaxPaidFC
        {
            get { return TaxPaidFCField; }
            set
            {
                RegisterChangedField("TaxPaidFC");
                TaxPaidFCField = value;
            }
        }
        public double TaxPaidSys
        {
            get { return TaxPaidSysField; }
            set
            {
                RegisterChangedField("TaxPaidSys");
                TaxPaidSysField = value;
            }
        }
        public double EqualizationTaxPercent
        {
            get { return EqualizationTaxPercentField; }
            set
            {
                RegisterChangedField("EqualizationTaxPercent");
                EqualizationTaxPercentField = value;
            }
        }
        public double EqualizationTaxSum
        {
            get { return EqualizationTaxSumField; }
            set
            {
                RegisterChangedField("EqualizationTaxSum");
                EqualizationTaxSumField = value;
            }
        }
        /// <summary>
        /// The literal here is "EqualizationTaxFC" without "Sum". It matches this property's name,
        /// not EqualizationTaxSum.
        /// </summary>
        public double EqualizationTaxFC
        {
            get { return EqualizationTaxFCField; }
            set
            {
                RegisterChangedField("EqualizationTaxFC");
                EqualizationTaxFCField = value;
            }
        }
        public double EqualizationTaxSys
        {
            get { return EqualizationTaxSysField; }
            set
            {
                RegisterChangedField("EqualizationTaxSys");
                EqualizationTaxSysField = value;
            }
        }
        public double TaxTotalSum
        {
            get { return TaxTotalSumField; }
            set
            {
                RegisterChangedField("TaxTotalSum");
                TaxTotalSumField = value;
            }
        }
        public double TaxTotalSumFC
        {
            get { return TaxTotalSumFCField; }
            set
            {
                RegisterChangedField("TaxTotalSumFC");
                TaxTotalSumFCField = value;
            }
        }
        public double TaxTotalSumSys
        {
            get { return TaxTotalSumSysField; }
            set
            {
                RegisterChangedField("TaxTotalSumSys");
                TaxTotalSumSysField = value;
            }
        }
        public long BaseDocEntry
        {
            get { return BaseDocEntryField; }
            set
            {
                RegisterChangedField("BaseDocEntry");
                BaseDocEntryField = value;
            }
        }
        public long BaseDocLine
        {
            get { return BaseDocLineField; }
            set
            {
                RegisterChangedField("BaseDocLine");
                BaseDocLineField = value;
            }
        }
        public long BaseDocType
        {
            get { return BaseDocTypeField; }
            set
            {
                RegisterChangedField("BaseDocType");
                BaseDocTypeField = value;
            }
        }
        public long BaseDocumentReference
        {
            get { return BaseDocumentReferenceField; }
            set
            {
                RegisterChangedField("BaseDocumentReference");
                BaseDocumentReferenceField = value;
            }
        }
        /// <summary>
        /// LineNum is a plain settable number. Nothing here keeps it unique among the entries of a
        /// DocumentAdditionalExpenses list.
        /// </summary>
        public long LineNum
        {
            get { return LineNumField; }
            set
            {
                RegisterChangedField("LineNum");
                LineNumField = value;
            }
        }
        public LastPurchasePriceType LastPurchasePrice
        {
            get { return LastPurchasePriceField; }
            set
            {
                RegisterChangedField("LastPurchasePrice");
                LastPurchasePriceField = value;
            }
        }
        /// <summary>
        /// Any member can be assigned at any time, for example bost_Paid while PaidToDate is still
        /// 0. No transition between statuses is enforced.
        /// </summary>
        public StatusType Status
        {
            get { return StatusField; }
            set
            {
                RegisterChangedField("Status");
                StatusField = value;
            }
        }
        public StockType Stock
        {
            get { return StockField; }
            set
            {
                RegisterChangedField("Stock");
                StockField = value;
            }
        }
        public long TargetAbsEntry
        {
            get { return TargetAbsEntryField; }
            set
            {
                RegisterChangedField("TargetAbsEntry");
                TargetAbsEntryField = value;
            }
        }
        public long TargetType
        {
            get { return TargetTypeField; }
            set
            {
                RegisterChangedField("TargetType");
                TargetTypeField = value;
            }
        }
        public WTLiableType WTLiable
        {
            get { return WTLiableField; }
            set
            {
                RegisterChangedField("WTLiable");
                WTLiableField = value;
            }
        }
        /// <summary>
        /// DistributionRule, the numbered rules and Project are independent strings. Setting
        /// DistributionRule2 does not require DistributionRule to be set first.
        /// </summary>
        public string DistributionRule
        {
            get { return DistributionRuleField; }
            set
            {
                RegisterChangedField("DistributionRule");
                DistributionRuleField = value;
            }
        }
        public string Project
        {
            get { return ProjectField; }
            set
            {
                RegisterChangedField("Project");
                ProjectField = value;
            }
        }
        public string DistributionRule2
        {
            get { return DistributionRule2Field; }
            set
            {
                RegisterChangedField("DistributionRule2");
                DistributionRule2Field = value;
            }
        }
        public string DistributionRule3
        {
            get { return DistributionRule3Field; }
            set
            {
                RegisterChangedField("DistributionRule3");
                DistributionRule3Field = value;
            }
        }
        public string DistributionRule4
        {
            get { return DistributionRule4Field; }
            set
            {
                RegisterChangedField("DistributionRule4");
                DistributionRule4Field = value;
            }
        }
        public string DistributionRule5
        {
            get { return DistributionRule5Field; }
            set
            {
                RegisterChangedField("DistributionRule5");
                DistributionRule5Field = value;
            }
        }
        /// <summary>
        /// Only assigning a whole DocExpenseTaxJurisdictions object reaches RegisterChangedField.
        /// Changing members of the object already held goes through that object and not through
        /// this setter. Null is accepted.
        /// </summary>
        public DocExpenseTaxJurisdictions DocExpenseTaxJurisdictions
        {
            get { return DocExpenseTaxJurisdictionsField; }
            set
            {
                RegisterChangedField("DocExpenseTaxJurisdictions");
                DocExpenseTaxJurisdictionsField = value;
            }
        }
    }
}
