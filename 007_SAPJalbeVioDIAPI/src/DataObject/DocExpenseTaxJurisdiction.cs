/*
 * Holds one tax-jurisdiction row as plain fields: a code and type, three tax amounts, a rate, and
 * the DocEntry, LineNumber and RowSequence values. Each setter passes its property name to
 * RegisterChangedField, inherited from DIData, before storing the value. User fields are not
 * stored here; they are exposed read-only through LazyGetFields from the same base. A list
 * subclass lets a whole set of rows be serialized by XmlSerializer under one root element.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class DocExpenseTaxJurisdiction : DIData
    {
        private string JurisdictionCodeField;

        private long JurisdictionTypeField;

        private double TaxAmountField;

        /// <summary>
        /// TaxAmount, TaxAmountSC and TaxAmountFC are three separate doubles; no setter derives one
        /// from another, so each must be set on its own.
        /// </summary>
        private double TaxAmountSCField;

        private double TaxAmountFCField;

        private double TaxRateField;

        private long DocEntryField;

        private long LineNumberField;
        
        /// <summary>
        /// RowSequence, like DocEntry and LineNumber, is only stored; nothing here checks that the
        /// three together are unique within a collection.
        /// </summary>
        private long RowSequenceField;

        /// <summary>
        /// Has no setter and no backing field here: each read goes through LazyGetFields on the
        /// DIData base, so callers can work with the returned object but cannot replace it.
        /// </summary>
        public UserFields UserFields
        {
            get
            {
                return this.LazyGetFields();
            }
        }

        public string JurisdictionCode
        {
            get
            {
                return this.JurisdictionCodeField;
            }
            set
            {
                this.RegisterChangedField("JurisdictionCode");
                this.JurisdictionCodeField = value;
            }
        }

        public long JurisdictionType
        {
            get
            {
                return this.JurisdictionTypeField;
            }
            set
            {
                this.RegisterChangedField("JurisdictionType");
                this.JurisdictionTypeField = value;
            }
        }

        public double TaxAmount
        {
            get
            {
                return this.TaxAmountField;
            }
            set
            {
                this.RegisterChangedField("TaxAmount");
                this.TaxAmountField = value;
            }
        }

        public double TaxAmountSC
        {
            get
            {
                return this.TaxAmountSCField;
            }
            set
            {
                this.RegisterChangedField("TaxAmountSC");
                this.TaxAmountSCField = value;
            }
        }

        public double TaxAmountFC
        {
            get
            {
                return this.TaxAmountFCField;
            }
            set
            {
                this.RegisterChangedField("TaxAmountFC");
                this.TaxAmountFCField = value;
            }
        }

        public double TaxRate
        {
            get
            {
                return this.TaxRateField;
            }
            set
            {
                this.RegisterChangedField("TaxRate");
                this.TaxRateField = value;
            }
        }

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

        public long LineNumber
        {
            get
            {
                return this.LineNumberField;
            }
            set
            {
                this.RegisterChangedField("LineNumber");
                this.LineNumberField = value;
            }
        }

        public long RowSequence
        {
            get
            {
                return this.RowSequenceField;
            }
            set
            {
                this.RegisterChangedField("RowSequence");
                this.RowSequenceField = value;
            }
        }
    }


    /// <summary>
    /// The plural class name becomes the XML root element; items inside use XmlSerializer's default
    /// element name, DocExpenseTaxJurisdiction.
    /// </summary>
    [XmlRootAttribute(ElementName = "DocExpenseTaxJurisdictions")]
    public class DocExpenseTaxJurisdictions : List<DocExpenseTaxJurisdiction>
    {

    }
}
