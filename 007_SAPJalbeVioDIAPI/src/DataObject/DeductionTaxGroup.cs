using System;
using System.Xml.Serialization;
namespace SAP.JalbeVio.DIAPI.DataObject
{
	/// <summary>
	/// Deduction Tax Group Data Object.
	/// </summary>
	public class DeductionTaxGroup : DIData
	{
		
		/// <summary>
		/// This property has no setter, so it is never recorded as a changed field. The collection
		/// comes from LazyGetFields on each read.
		/// </summary>
		public UserFields UserFields {
			
			get {
				
				return this.LazyGetFields();
            }
        }

		/// <summary>
		/// Group key code, unique
		/// </summary>
		private long GroupKeyField;

		/// <summary>
		/// Group key code, unique
		/// </summary>
		public long GroupKey {
			
			get {
				
                return this.GroupKeyField;
            }
			set {
				// The name string must equal the property name. Renaming one without the other
				// leaves the changed-field record pointing at a name no member has.
				RegisterChangedField("GroupKey");
                this.GroupKeyField = value;
            }
        }

		/// <summary>
		/// Group code symbol
		/// </summary>
		public enum GroupCodeType
		{

			/// <summary>
			/// מקבלי רבית
			/// </summary>
			dtgcInterestReceivers,

			/// <summary>
			/// קבלת עמלה (עובד)
			/// </summary>
			dtgcEmployeeReceivingCommission,

			/// <summary>
			/// תמלוגי סופר / מחבר
			/// </summary>
			dtgcWritersPrice,

			/// <summary>
			/// שרותים ששורה תשלום בגינם
			/// </summary>
			dtgcPaidServices,

			/// <summary>
			/// תשלום לחו"ל
			/// </summary>
			dtgcPaymentsToForeignCitizens,

			/// <summary>
			/// תשלום לאזרחים ישראלים בחו"ל
			/// </summary>
			dtgcPaymentsForCitizensInForeignCountries,

			/// <summary>
			/// לא זכאי לתשלום מקרן פיצויים
			/// </summary>
			dtgcInvalidPaymentFromCompensationFund,

			/// <summary>
			/// שיפוי מעביד מקרן פיצויים
			/// </summary>
			dtgcRepaymentToEmployerFromCompensationFund,

			/// <summary>
			/// דמי שכירות
			/// </summary>
			dtgcRentalPayments,

			/// <summary>
			/// תשלום מקרן ההשתלמות
			/// </summary>
			dtgcPaymentsFromStudyFund,

			/// <summary>
			/// תשלום עבור דיבידנד
			/// </summary>
			dtgcDividendPayments,
		
		};

		/// <summary>
		/// Group code symbol
		/// </summary>
		private DeductionTaxGroup.GroupCodeType GroupCodeField;

		/// <summary>
		/// Group code symbol
		/// </summary>
		public DeductionTaxGroup.GroupCodeType GroupCode {
			
			// An unset GroupCode reads as dtgcInterestReceivers, the first enum member. Reordering
			// the enum changes which group that default means.
			get {
				
                return this.GroupCodeField;
            }
			set {
				// Recorded on every set, including a set back to the current value.
				RegisterChangedField("GroupCode");
                this.GroupCodeField = value;
            }
        }

		/// <summary>
		/// Name of the deduction tax group. may contain the SAP PL deduction
		/// group Name
		/// </summary>
		private string GroupNameField;

		/// <summary>
		/// Name of the deduction tax group. may contain the SAP PL deduction
		/// group Name
		/// </summary>
		public string GroupName {
			
			get {
				
                return this.GroupNameField;
            }
			set {
				RegisterChangedField("GroupName");
                this.GroupNameField = value;
            }
        }

		/// <summary>
		/// Maximum Wage exemption for this group
		/// </summary>
		private double MaxRedinField;

		/// <summary>
		/// Maximum Wage exemption for this group
		/// </summary>
		public double MaxRedin {
			
			get {
				
                return this.MaxRedinField;
            }
			// Stored as a double, so amounts are held in binary floating point and are not rounded
			// here.
			set {
				RegisterChangedField("MaxRedin");
                this.MaxRedinField = value;
            }
        }

        /// <summary>
        /// GroupExtendedCode has no summary. It is a free string, kept apart from the enum
        /// GroupCode.
        /// </summary>
        private string GroupExtendedCodeField;

        public string GroupExtendedCode
        {

            get
            {

                return this.GroupExtendedCodeField;
            }
            set
            {
                // Follows the same record-then-assign order as the other setters.
                RegisterChangedField("GroupExtendedCode");
                this.GroupExtendedCodeField = value;
            }
        }
    }
}
