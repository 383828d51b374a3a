/*
 * Describes one down payment to be drawn against a document. It holds references to the down
 * payment document, its dates and texts, and the amount, tax and gross amount to draw in plain, FC
 * and SC form. It also holds type and gross-line flags and a nested DownPaymentsToDrawDetails
 * list. Setters report the property name to RegisterChangedField from DIData before storing, and
 * getters return fields as they are. No amount is computed from another, and the dates are held as
 * unparsed strings.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Xml.Serialization;

    public class DownPaymentToDraw : DIData
    {
        private long DocEntryField;
        /// <summary>
        /// Dates are strings, so no format, parsing or ordering check happens; a due date earlier
        /// than the posting date is kept as given.
        /// </summary>
        private string PostingDateField;
        private string DueDateField;
        private string NameField;
        private string DetailsField;
        private double AmountToDrawField;
        private DownPaymentToDraw.DownPaymentTypeType DownPaymentTypeField;
        private double AmountToDrawFCField;
        private double AmountToDrawSCField;
        /// <summary>
        /// DocEntry, DocInternalID, DocNumber and RowNum are four separate longs, each 0 until set;
        /// none is checked against the others.
        /// </summary>
        private long DocInternalIDField;
        private long RowNumField;
        private long DocNumberField;
        private double TaxField;
        private double TaxFCField;
        private double TaxSCField;
        /// <summary>
        /// Gross amounts are stored on their own: AmountToDraw 100 with Tax 19 leaves
        /// GrossAmountToDraw at 0, not 119, until a caller sets it.
        /// </summary>
        private double GrossAmountToDrawField;
        private double GrossAmountToDrawFCField;
        private double GrossAmountToDrawSCField;
        /// <summary>
        /// A stored flag only; setting tYES does not make the class prefer or fill the gross
        /// amounts.
        /// </summary>
        private DownPaymentToDraw.IsGrossLineType IsGrossLineField;
        /// <summary>
        /// Starts null and is never created here, so reading it before assignment returns null.
        /// </summary>
        private DownPaymentsToDrawDetails DownPaymentsToDrawDetailsField;

        public long DocEntry
        {
            get
            {
                return this.DocEntryField;
            }
            set
            {
                this.RegisterChangedField("DocEntry");
                this.DocEntryField = value;
            }
        }

        public string PostingDate
        {
            get
            {
                return this.PostingDateField;
            }
            set
            {
                this.RegisterChangedField("PostingDate");
                this.PostingDateField = value;
            }
        }

        public string DueDate
        {
            get
            {
                return this.DueDateField;
            }
            set
            {
                this.RegisterChangedField("DueDate");
                this.DueDateField = value;
            }
        }

        public string Name
        {
            get
            {
                return this.NameField;
            }
            set
            {
                this.RegisterChangedField("Name");
                this.NameField = value;
            }
        }

        public string Details
        {
            get
            {
                return this.DetailsField;
            }
            set
            {
                this.RegisterChangedField("Details");
                this.DetailsField = value;
            }
        }

        /// <summary>
        /// Accepts any double, negative and zero included; no limit is checked in this class.
        /// </summary>
        public double AmountToDraw
        {
            get
            {
                return this.AmountToDrawField;
            }
            set
            {
                this.RegisterChangedField("AmountToDraw");
                this.AmountToDrawField = value;
            }
        }

        /// <summary>
        /// A new instance reads dptRequest because that is the 0 member.
        /// </summary>
        public DownPaymentToDraw.DownPaymentTypeType DownPaymentType
        {
            get
            {
                return this.DownPaymentTypeField;
            }
            set
            {
                this.RegisterChangedField("DownPaymentType");
                this.DownPaymentTypeField = value;
            }
        }

        public double AmountToDrawFC
        {
            get
            {
                return this.AmountToDrawFCField;
            }
            set
            {
                this.RegisterChangedField("AmountToDrawFC");
                this.AmountToDrawFCField = value;
            }
        }

        public double AmountToDrawSC
        {
            get
            {
                return this.AmountToDrawSCField;
            }
            set
            {
                this.RegisterChangedField("AmountToDrawSC");
                this.AmountToDrawSCField = value;
            }
        }

        public long DocInternalID
        {
            get
            {
                return this.DocInternalIDField;
            }
            set
            {
                this.RegisterChangedField("DocInternalID");
                this.DocInternalIDField = value;
            }
        }

        public long RowNum
        {
            get
            {
                return this.RowNumField;
            }
            set
            {
                this.RegisterChangedField("RowNum");
                this.RowNumField = value;
            }
        }

        public long DocNumber
        {
            get
            {
                return this.DocNumberField;
            }
            set
            {
                this.RegisterChangedField("DocNumber");
                this.DocNumberField = value;
            }
        }

        /// <summary>
        /// Tax, TaxFC and TaxSC are independent; setting Tax leaves the other two at their prior
        /// values.
        /// </summary>
        public double Tax
        {
            get
            {
                return this.TaxField;
            }
            set
            {
                this.RegisterChangedField("Tax");
                this.TaxField = value;
            }
        }

        public double TaxFC
        {
            get
            {
                return this.TaxFCField;
            }
            set
            {
                this.RegisterChangedField("TaxFC");
                this.TaxFCField = value;
            }
        }

        public double TaxSC
        {
            get
            {
                return this.TaxSCField;
            }
            set
            {
                this.RegisterChangedField("TaxSC");
                this.TaxSCField = value;
            }
        }

        public double GrossAmountToDraw
        {
            get
            {
                return this.GrossAmountToDrawField;
            }
            set
            {
                this.RegisterChangedField("GrossAmountToDraw");
                this.GrossAmountToDrawField = value;
            }
        }

        public double GrossAmountToDrawFC
        {
            get
            {
                return this.GrossAmountToDrawFCField;
            }
            set
            {
                this.RegisterChangedField("GrossAmountToDrawFC");
                this.GrossAmountToDrawFCField = value;
            }
        }

        public double GrossAmountToDrawSC
        {
            get
            {
                return this.GrossAmountToDrawSCField;
            }
            set
            {
                this.RegisterChangedField("GrossAmountToDrawSC");
                this.GrossAmountToDrawSCField = value;
            }
        }

        public DownPaymentToDraw.IsGrossLineType IsGrossLine
        {
            get
            {
                return this.IsGrossLineField;
            }
            set
            {
                this.RegisterChangedField("IsGrossLine");
                this.IsGrossLineField = value;
            }
        }

        /// <summary>
        /// Reassigning the list registers the change; adding to or removing from the list already
        /// held does not pass through this setter.
        /// </summary>
        public DownPaymentsToDrawDetails DownPaymentsToDrawDetails
        {
            get
            {
                return this.DownPaymentsToDrawDetailsField;
            }
            set
            {
                this.RegisterChangedField("DownPaymentsToDrawDetails");
                this.DownPaymentsToDrawDetailsField = value;
            }
        }

        /// <summary>
        /// Declaration order makes dptRequest 0 and dptInvoice 1; inserting a member in front would
        /// shift both and change the default.
        /// </summary>
        public enum DownPaymentTypeType
        {

            dptRequest,

            dptInvoice,
        }

        /// <summary>
        /// Same tNO and tYES pair as the flags in other classes, but a separate type nested here,
        /// so their values need a cast to be stored in IsGrossLine.
        /// </summary>
        public enum IsGrossLineType
        {

            tNO,

            tYES,
        }
    }
}
