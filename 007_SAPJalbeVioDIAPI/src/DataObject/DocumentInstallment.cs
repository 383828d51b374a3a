/*
 * Describes one installment of a document: due and dunning dates as strings, percentage and
 * amounts as doubles, and an id and dunning level as longs. Each setter calls RegisterChangedField
 * with the property name before storing. UserFields has no setter and returns whatever
 * LazyGetFields yields on each read.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class DocumentInstallment : DIData
    {
        /// <summary>
        /// tNO is the zero member, so it is what PaymentOrdered reads until it is set.
        /// </summary>
        public enum PaymentOrderedType
        {
            tNO,
            tYES
        }
       
        /// <summary>
        /// The dates are strings, so no format is parsed or checked here. LastDunningDate may be
        /// null or later than DueDate.
        /// </summary>
        private string DueDateField;
        private double PercentageField;
        private double TotalField;
        private string LastDunningDateField;
        private long DunningLevelField;
        private double TotalFCField;
        private long InstallmentIdField;
        private PaymentOrderedType PaymentOrderedField;

		/// <summary>
		/// Because UserFields has only a getter, this class never passes it to
		/// RegisterChangedField.
		/// </summary>
		public UserFields UserFields
		{
			get { return LazyGetFields(); }
		}
		public string DueDate
        {
            get { return DueDateField; }
            set
            {
                RegisterChangedField("DueDate");
                DueDateField = value;
            }
        }
        /// <summary>
        /// Percentage and Total are not tied together. Setting Percentage to 25 leaves Total
        /// unchanged, and nothing checks that the installments' percentages add up to 100.
        /// </summary>
        public double Percentage
        {
            get { return PercentageField; }
            set
            {
                RegisterChangedField("Percentage");
                PercentageField = value;
            }
        }
        public double Total
        {
            get { return TotalField; }
            set
            {
                RegisterChangedField("Total");
                TotalField = value;
            }
        }
        public string LastDunningDate
        {
            get { return LastDunningDateField; }
            set
            {
                RegisterChangedField("LastDunningDate");
                LastDunningDateField = value;
            }
        }
        public long DunningLevel
        {
            get { return DunningLevelField; }
            set
            {
                RegisterChangedField("DunningLevel");
                DunningLevelField = value;
            }
        }
        public double TotalFC
        {
            get { return TotalFCField; }
            set
            {
                RegisterChangedField("TotalFC");
                TotalFCField = value;
            }
        }
        public long InstallmentId
        {
            get { return InstallmentIdField; }
            set
            {
                RegisterChangedField("InstallmentId");
                InstallmentIdField = value;
            }
        }
        public PaymentOrderedType PaymentOrdered
        {
            get { return PaymentOrderedField; }
            set
            {
                RegisterChangedField("PaymentOrdered");
                PaymentOrderedField = value;
            }
        }
    }
}
