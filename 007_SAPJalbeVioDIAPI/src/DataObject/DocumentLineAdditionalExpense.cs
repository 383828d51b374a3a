/*
 * Holds one additional expense attached to a document line as a plain settable record of codes,
 * amounts, tax settings, distribution rules and a nested LineExpenseTaxJurisdictions object. Each
 * property is backed by a private field. Each setter first passes the property's own name as a
 * string literal to RegisterChangedField, inherited from DIData, and then stores the value. Each
 * getter only returns its field. Nothing here is computed or validated, so totals, tax sums and
 * their currency variants stay exactly as callers set them. Four nested enums give the allowed
 * values for the flag and tax-type properties.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// No constructor is declared, so a new instance starts with every field at its language
    /// default until a setter runs; RegisterChangedField comes from DIData.
    /// </summary>
    public class DocumentLineAdditionalExpense : DIData
    {
        /// <summary>
        /// Long fields start at 0, so an unset LineNumber, GroupCode or ExpenseCode reads as 0 and
        /// cannot be told apart from an explicit 0 by reading the property.
        /// </summary>
        private long LineNumberField;
        private long GroupCodeField;
        private long ExpenseCodeField;
        /// <summary>
        /// Each amount appears three times, plain, FC and Sys, in separate fields; no setter copies
        /// or converts one into another.
        /// </summary>
        private double LineTotalField;
        private double LineTotalFCField;
        private double LineTotalSysField;
        private double PaidToDateField;
        private double PaidToDateFCField;
        private double PaidToDateSysField;
        /// <summary>
        /// Enum fields default to their 0 member: an untouched TaxLiable reads tNO, TaxType reads
        /// aext_NormalTax, and AquisitionTax and WTLiable read tNO.
        /// </summary>
        private DocumentLineAdditionalExpense.TaxLiableType TaxLiableField;
        /// <summary>
        /// String fields such as VatGroup, TaxCode, Project and the distribution rules start as
        /// null and take null, empty or any text without checks.
        /// </summary>
        private string VatGroupField;
        private double TaxPercentField;
        private double TaxSumField;
        private double TaxSumFCField;
        private double TaxSumSysField;
        private double DeductibleTaxSumField;
        private double DeductibleTaxSumFCField;
        private double DeductibleTaxSumSysField;
        private DocumentLineAdditionalExpense.AquisitionTaxType AquisitionTaxField;
        private string TaxCodeField;
        private DocumentLineAdditionalExpense.TaxTypeType TaxTypeField;
        private double TaxPaidField;
        private double TaxPaidFCField;
        private double TaxPaidSysField;
        private double EqualizationTaxPercentField;
        private double EqualizationTaxSumField;
        private double EqualizationTaxFCField;
        private double EqualizationTaxSysField;
        /// <summary>
        /// TaxTotalSum is its own field and is not summed from TaxSum and EqualizationTaxSum, so a
        /// caller changing those sets it as well if the values are to agree.
        /// </summary>
        private double TaxTotalSumField;
        private double TaxTotalSumFCField;
        private double TaxTotalSumSysField;
        private DocumentLineAdditionalExpense.WTLiableType WTLiableField;
        private long BaseGroupField;
        private string DistributionRuleField;
        private string ProjectField;
        private string DistributionRule2Field;
        private string DistributionRule3Field;
        private string DistributionRule4Field;
        private string DistributionRule5Field;
        /// <summary>
        /// Starts null and the class never creates it, so reading LineExpenseTaxJurisdictions
        /// before assignment yields null.
        /// </summary>
        private LineExpenseTaxJurisdictions LineExpenseTaxJurisdictionsField;

        /// <summary>
        /// The setter registers the name before assigning and makes no old-versus-new comparison,
        /// so setting the same value again still calls RegisterChangedField.
        /// </summary>
        public long LineNumber
        {
            get
            {
                return this.LineNumberField;
            }
            set
            {
                // The literal is typed by hand and matches the property name; renaming the
                // property does not update it.
                this.RegisterChangedField("LineNumber");
                this.LineNumberField = value;
            }
        }

        public long GroupCode
        {
            get
            {
                return this.GroupCodeField;
            }
            set
            {
                this.RegisterChangedField("GroupCode");
                this.GroupCodeField = value;
            }
        }

        public long ExpenseCode
        {
            get
            {
                return this.ExpenseCodeField;
            }
            set
            {
                this.RegisterChangedField("ExpenseCode");
                this.ExpenseCodeField = value;
            }
        }

        /// <summary>
        /// Doubles are stored raw: no rounding, sign check or currency conversion happens, so a
        /// negative or NaN total is kept as given.
        /// </summary>
        public double LineTotal
        {
            get
            {
                return this.LineTotalField;
            }
            set
            {
                this.RegisterChangedField("LineTotal");
                this.LineTotalField = value;
            }
        }

        public double LineTotalFC
        {
            get
            {
                return this.LineTotalFCField;
            }
            set
            {
                this.RegisterChangedField("LineTotalFC");
                this.LineTotalFCField = value;
            }
        }

        public double LineTotalSys
        {
            get
            {
                return this.LineTotalSysField;
            }
            set
            {
                this.RegisterChangedField("LineTotalSys");
                this.LineTotalSysField = value;
            }
        }

        /// <summary>
        /// PaidToDate and its FC and Sys variants are independent of LineTotal; the class neither
        /// caps them at the total nor derives an open amount.
        /// </summary>
        public double PaidToDate
        {
            get
            {
                return this.PaidToDateField;
            }
            set
            {
                this.RegisterChangedField("PaidToDate");
                this.PaidToDateField = value;
            }
        }

        public double PaidToDateFC
        {
            get
            {
                return this.PaidToDateFCField;
            }
            set
            {
                this.RegisterChangedField("PaidToDateFC");
                this.PaidToDateFCField = value;
            }
        }

        public double PaidToDateSys
        {
            get
            {
                return this.PaidToDateSysField;
            }
            set
            {
                this.RegisterChangedField("PaidToDateSys");
                this.PaidToDateSysField = value;
            }
        }

        /// <summary>
        /// An enum property accepts any integer cast to its type, because C# does not check that
        /// the value is a declared member.
        /// </summary>
        public DocumentLineAdditionalExpense.TaxLiableType TaxLiable
        {
            get
            {
                return this.TaxLiableField;
            }
            set
            {
                this.RegisterChangedField("TaxLiable");
                this.TaxLiableField = value;
            }
        }

        public string VatGroup
        {
            get
            {
                return this.VatGroupField;
            }
            set
            {
                this.RegisterChangedField("VatGroup");
                this.VatGroupField = value;
            }
        }

        /// <summary>
        /// Stored as given; TaxSum is not derived from TaxPercent and LineTotal, so with a total of
        /// 100 and 20 percent, TaxSum stays 0 until a caller sets it to 20.
        /// </summary>
        public double TaxPercent
        {
            get
            {
                return this.TaxPercentField;
            }
            set
            {
                this.RegisterChangedField("TaxPercent");
                this.TaxPercentField = value;
            }
        }

        public double TaxSum
        {
            get
            {
                return this.TaxSumField;
            }
            set
            {
                this.RegisterChangedField("TaxSum");
                this.TaxSumField = value;
            }
        }

        public double TaxSumFC
        {
            get
            {
                return this.TaxSumFCField;
            }
            set
            {
                this.RegisterChangedField("TaxSumFC");
                this.TaxSumFCField = value;
            }
        }

        public double TaxSumSys
        {
            get
            {
                return this.TaxSumSysField;
            }
            set
            {
                this.RegisterChangedField("TaxSumSys");
                this.TaxSumSysField = value;
            }
        }

        /// <summary>
        /// Not bounded by TaxSum; a deductible sum larger than the tax sum is stored unchanged.
        /// </summary>
        public double DeductibleTaxSum
        {
            get
            {
                return this.DeductibleTaxSumField;
            }
            set
            {
                this.RegisterChangedField("DeductibleTaxSum");
                this.DeductibleTaxSumField = value;
            }
        }

        public double DeductibleTaxSumFC
        {
            get
            {
                return this.DeductibleTaxSumFCField;
            }
            set
            {
                this.RegisterChangedField("DeductibleTaxSumFC");
                this.DeductibleTaxSumFCField = value;
            }
        }

        public double DeductibleTaxSumSys
        {
            get
            {
                return this.DeductibleTaxSumSysField;
            }
            set
            {
                this.RegisterChangedField("DeductibleTaxSumSys");
                this.DeductibleTaxSumSysField = value;
            }
        }

        public DocumentLineAdditionalExpense.AquisitionTaxType AquisitionTax
        {
            get
            {
                return this.AquisitionTaxField;
            }
            set
            {
                this.RegisterChangedField("AquisitionTax");
                this.AquisitionTaxField = value;
            }
        }

        public string TaxCode
        {
            get
            {
                return this.TaxCodeField;
            }
            set
            {
                this.RegisterChangedField("TaxCode");
                this.TaxCodeField = value;
            }
        }

        public DocumentLineAdditionalExpense.TaxTypeType TaxType
        {
            get
            {
                return this.TaxTypeField;
            }
            set
            {
                this.RegisterChangedField("TaxType");
                this.TaxTypeField = value;
            }
        }

        public double TaxPaid
        {
            get
            {
                return this.TaxPaidField;
            }
            set
            {
                this.RegisterChangedField("TaxPaid");
                this.TaxPaidField = value;
            }
        }

        public double TaxPaidFC
        {
            get
            {
                return this.TaxPaidFCField;
            }
            set
            {
                this.RegisterChangedField("TaxPaidFC");
                this.TaxPaidFCField = value;
            }
        }

        public double TaxPaidSys
        {
            get
            {
                return this.TaxPaidSysField;
            }
            set
            {
                this.RegisterChangedField("TaxPaidSys");
                this.TaxPaidSysField = value;
            }
        }

        /// <summary>
        /// Same pattern as TaxPercent: with 200 at 5 percent the setter leaves EqualizationTaxSum
        /// untouched, and the caller stores 10 there itself.
        /// </summary>
        public double EqualizationTaxPercent
        {
            get
            {
                return this.EqualizationTaxPercentField;
            }
            set
            {
                this.RegisterChangedField("EqualizationTaxPercent");
                this.EqualizationTaxPercentField = value;
            }
        }

        public double EqualizationTaxSum
        {
            get
            {
                return this.EqualizationTaxSumField;
            }
            set
            {
                this.RegisterChangedField("EqualizationTaxSum");
                this.EqualizationTaxSumField = value;
            }
        }

        public double EqualizationTaxFC
        {
            get
            {
                return this.EqualizationTaxFCField;
            }
            set
            {
                this.RegisterChangedField("EqualizationTaxFC");
                this.EqualizationTaxFCField = value;
            }
        }

        public double EqualizationTaxSys
        {
            get
            {
                return this.EqualizationTaxSysField;
            }
            set
            {
                this.RegisterChangedField("EqualizationTaxSys");
                this.EqualizationTaxSysField = value;
            }
        }

        public double TaxTotalSum
        {
            get
            {
                return this.TaxTotalSumField;
            }
            set
            {
                this.RegisterChangedField("TaxTotalSum");
                this.TaxTotalSumField = value;
            }
        }

        public double TaxTotalSumFC
        {
            get
            {
                return this.TaxTotalSumFCField;
            }
            set
            {
                this.RegisterChangedField("TaxTotalSumFC");
                this.TaxTotalSumFCField = value;
            }
        }

        public double TaxTotalSumSys
        {
            get
            {
                return this.TaxTotalSumSysField;
            }
            set
            {
                this.RegisterChangedField("TaxTotalSumSys");
                this.TaxTotalSumSysField = value;
            }
        }

        public DocumentLineAdditionalExpense.WTLiableType WTLiable
        {
            get
            {
                return this.WTLiableField;
            }
            set
            {
                this.RegisterChangedField("WTLiable");
                this.WTLiableField = value;
            }
        }

        /// <summary>
        /// Stored apart from GroupCode; no relation between the two is enforced.
        /// </summary>
        public long BaseGroup
        {
            get
            {
                return this.BaseGroupField;
            }
            set
            {
                this.RegisterChangedField("BaseGroup");
                this.BaseGroupField = value;
            }
        }

        /// <summary>
        /// DistributionRule and DistributionRule2 through DistributionRule5 are five independent
        /// strings; setting one does not clear or shift the others.
        /// </summary>
        public string DistributionRule
        {
            get
            {
                return this.DistributionRuleField;
            }
            set
            {
                this.RegisterChangedField("DistributionRule");
                this.DistributionRuleField = value;
            }
        }

        public string Project
        {
            get
            {
                return this.ProjectField;
            }
            set
            {
                this.RegisterChangedField("Project");
                this.ProjectField = value;
            }
        }

        public string DistributionRule2
        {
            get
            {
                return this.DistributionRule2Field;
            }
            set
            {
                this.RegisterChangedField("DistributionRule2");
                this.DistributionRule2Field = value;
            }
        }

        public string DistributionRule3
        {
            get
            {
                return this.DistributionRule3Field;
            }
            set
            {
                this.RegisterChangedField("DistributionRule3");
                this.DistributionRule3Field = value;
            }
        }

        public string DistributionRule4
        {
            get
            {
                return this.DistributionRule4Field;
            }
            set
            {
                this.RegisterChangedField("DistributionRule4");
                this.DistributionRule4Field = value;
            }
        }

        public string DistributionRule5
        {
            get
            {
                return this.DistributionRule5Field;
            }
            set
            {
                this.RegisterChangedField("DistributionRule5");
                this.DistributionRule5Field = value;
            }
        }

        /// <summary>
        /// Only reassignment registers LineExpenseTaxJurisdictions; changing members of the object
        /// already held goes through no setter of this class.
        /// </summary>
        public LineExpenseTaxJurisdictions LineExpenseTaxJurisdictions
        {
            get
            {
                return this.LineExpenseTaxJurisdictionsField;
            }
            set
            {
                this.RegisterChangedField("LineExpenseTaxJurisdictions");
                this.LineExpenseTaxJurisdictionsField = value;
            }
        }

        /// <summary>
        /// No explicit values, so tNO is 0 and tYES is 1; reordering the members would swap these
        /// numbers and change the default of each field of this type.
        /// </summary>
        public enum AquisitionTaxType
        {

            tNO,

            tYES,
        }

        /// <summary>
        /// Has the same two members as AquisitionTaxType and WTLiableType but is a distinct type,
        /// so a value of one needs an explicit cast before it can be stored in another's property.
        /// </summary>
        public enum TaxLiableType
        {

            tNO,

            tYES,
        }

        /// <summary>
        /// Numbered 0, 1 and 2 in declaration order, aext_NormalTax, aext_NoTax, aext_UseTax;
        /// aext_NormalTax is the default because it is 0.
        /// </summary>
        public enum TaxTypeType
        {

            aext_NormalTax,

            aext_NoTax,

            aext_UseTax,
        }

        /// <summary>
        /// tNO is 0, so WTLiable reads tNO until set.
        /// </summary>
        public enum WTLiableType
        {

            tNO,

            tYES,
        }
    }
}
