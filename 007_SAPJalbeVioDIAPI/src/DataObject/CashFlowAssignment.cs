/*
 * Represents one cash flow assignment row: an assignment ID paired with a line item ID, plus a
 * credit, a payment means, a check number and two amounts. CashFlowAssignments wraps a list of
 * these rows for XML. Each setter calls RegisterChangedField with the property name ahead of the
 * assignment, and UserFields exposes whatever LazyGetFields returns.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class CashFlowAssignment : DIData
    {
        /// <remarks/>
        private long CashFlowAssignmentsIDField;

        private long CashFlowLineItemIDField;

        /// <summary>
        /// Credit, AmountLC and AmountFC are double, so a sum such as 0.1 plus 0.2 stores
        /// 0.30000000000000004 rather than an exact decimal value.
        /// </summary>
        private double CreditField;

        /// <summary>
        /// Reads as pmtNotAssigned, the first member with value 0, until a setter runs.
        /// </summary>
        private PaymentMeansType PaymentMeansField;

        private string CheckNumberField;

        private double AmountLCField;

        private double AmountFCField;

        /// <remarks/>
        [XmlElement(ElementName = "UserFields")]
        public UserFields UserFields
        {
            // This property is read-only and has no setter, so this class never calls
            // RegisterChangedField for UserFields.
            get { return this.LazyGetFields(); }
        }

        /// <remarks/>
        public long CashFlowAssignmentsID
        {
            get
            {
                return this.CashFlowAssignmentsIDField;
            }
            set
            {
                this.RegisterChangedField("CashFlowAssignmentsID");
                this.CashFlowAssignmentsIDField = value;
            }
        }

        /// <remarks/>
        public long CashFlowLineItemID
        {
            get
            {
                return this.CashFlowLineItemIDField;
            }
            set
            {
                this.RegisterChangedField("CashFlowLineItemID");
                this.CashFlowLineItemIDField = value;
            }
        }

        /// <remarks/>
        public double Credit
        {
            get
            {
                return this.CreditField;
            }
            set
            {
                // Registration happens before the store, so if RegisterChangedField throws,
                // CreditField keeps its previous value.
                this.RegisterChangedField("Credit");
                this.CreditField = value;
            }
        }

        /// <remarks/>
        public PaymentMeansType PaymentMeans
        {
            get
            {
                return this.PaymentMeansField;
            }
            set
            {
                this.RegisterChangedField("PaymentMeans");
                this.PaymentMeansField = value;
            }
        }

        /// <remarks/>
        public string CheckNumber
        {
            get
            {
                return this.CheckNumberField;
            }
            set
            {
                // CheckNumber is text here, so leading zeros such as those in 00123 are kept.
                this.RegisterChangedField("CheckNumber");
                this.CheckNumberField = value;
            }
        }

        /// <remarks/>
        public double AmountLC
        {
            get
            {
                return this.AmountLCField;
            }
            set
            {
                // AmountLC and AmountFC are set independently, and nothing in this class keeps one
                // in step with the other.
                this.RegisterChangedField("AmountLC");
                this.AmountLCField = value;
            }
        }

        /// <remarks/>
        public double AmountFC
        {
            get
            {
                return this.AmountFCField;
            }
            set
            {
                this.RegisterChangedField("AmountFC");
                this.AmountFCField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
        public enum PaymentMeansType
        {
            /// <remarks/>
            pmtNotAssigned,

            /// <remarks/>
            pmtChecks,

            /// <remarks/>
            pmtBankTransfer,

            /// <remarks/>
            pmtCash,

            /// <remarks/>
            pmtCreditCard,
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "CashFlowAssignments")]
    public class CashFlowAssignments : List<CashFlowAssignment>
    {
    }
}
