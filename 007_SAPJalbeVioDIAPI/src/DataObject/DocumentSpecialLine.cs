/*
 * Represents a special line among a document's lines, either text or a subtotal. It carries
 * position numbers, the text, and amount fields for subtotal, tax, three freights and gross total,
 * each held as plain, FC and SC values in separate fields. Setters hand the property name to
 * RegisterChangedField inherited from DIData and then store, while getters only return fields.
 * Nothing here computes GrossTotal or checks that the line type fits the fields filled in.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Xml.Serialization;

    /// <summary>
    /// No constructor is declared, so LineType starts at dslt_Text, the amounts at 0 and LineText
    /// at null.
    /// </summary>
    public class DocumentSpecialLine : DIData
    {
        /// <summary>
        /// LineNum, AfterLineNumber and OrderNumber are three independent longs; none is checked
        /// against the others or against any list of lines.
        /// </summary>
        private long LineNumField;
        private long AfterLineNumberField;
        private long OrderNumberField;
        private DocumentSpecialLine.LineTypeType LineTypeField;
        private double SubtotalField;
        private string LineTextField;
        private double SubtotalFCField;
        private double SubtotalSCField;
        private double TaxAmountField;
        private double TaxAmountFCField;
        private double TaxAmountSCField;
        private double Freight1Field;
        private double Freight1FCField;
        private double Freight1SCField;
        private double Freight2Field;
        private double Freight2FCField;
        private double Freight2SCField;
        private double Freight3Field;
        private double Freight3FCField;
        private double Freight3SCField;
        private double GrossTotalField;
        private double GrossTotalFCField;
        private double GrossTotalSCField;

        public long LineNum
        {
            get
            {
                return this.LineNumField;
            }
            set
            {
                this.RegisterChangedField("LineNum");
                this.LineNumField = value;
            }
        }

        public long AfterLineNumber
        {
            get
            {
                return this.AfterLineNumberField;
            }
            set
            {
                this.RegisterChangedField("AfterLineNumber");
                this.AfterLineNumberField = value;
            }
        }

        public long OrderNumber
        {
            get
            {
                return this.OrderNumberField;
            }
            set
            {
                this.RegisterChangedField("OrderNumber");
                this.OrderNumberField = value;
            }
        }

        /// <summary>
        /// Set independently of the other fields: choosing dslt_Text does not clear Subtotal or the
        /// amounts, and choosing dslt_Subtotal does not clear LineText.
        /// </summary>
        public DocumentSpecialLine.LineTypeType LineType
        {
            get
            {
                return this.LineTypeField;
            }
            set
            {
                this.RegisterChangedField("LineType");
                this.LineTypeField = value;
            }
        }

        /// <summary>
        /// Stored as given, with no rounding or sign check.
        /// </summary>
        public double Subtotal
        {
            get
            {
                return this.SubtotalField;
            }
            set
            {
                this.RegisterChangedField("Subtotal");
                this.SubtotalField = value;
            }
        }

        /// <summary>
        /// Accepts null, empty or any length; no trimming happens.
        /// </summary>
        public string LineText
        {
            get
            {
                return this.LineTextField;
            }
            set
            {
                this.RegisterChangedField("LineText");
                this.LineTextField = value;
            }
        }

        /// <summary>
        /// SubtotalFC and SubtotalSC are separate values; setting Subtotal does not convert into
        /// them.
        /// </summary>
        public double SubtotalFC
        {
            get
            {
                return this.SubtotalFCField;
            }
            set
            {
                this.RegisterChangedField("SubtotalFC");
                this.SubtotalFCField = value;
            }
        }

        public double SubtotalSC
        {
            get
            {
                return this.SubtotalSCField;
            }
            set
            {
                this.RegisterChangedField("SubtotalSC");
                this.SubtotalSCField = value;
            }
        }

        /// <summary>
        /// TaxAmount, TaxAmountFC and TaxAmountSC follow the same three-field pattern and are not
        /// derived from Subtotal.
        /// </summary>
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

        /// <summary>
        /// Freight1 to Freight3 are three numbered slots, each with its own FC and SC copies, nine
        /// fields in all; none totals the others.
        /// </summary>
        public double Freight1
        {
            get
            {
                return this.Freight1Field;
            }
            set
            {
                this.RegisterChangedField("Freight1");
                this.Freight1Field = value;
            }
        }

        public double Freight1FC
        {
            get
            {
                return this.Freight1FCField;
            }
            set
            {
                this.RegisterChangedField("Freight1FC");
                this.Freight1FCField = value;
            }
        }

        public double Freight1SC
        {
            get
            {
                return this.Freight1SCField;
            }
            set
            {
                this.RegisterChangedField("Freight1SC");
                this.Freight1SCField = value;
            }
        }

        public double Freight2
        {
            get
            {
                return this.Freight2Field;
            }
            set
            {
                this.RegisterChangedField("Freight2");
                this.Freight2Field = value;
            }
        }

        public double Freight2FC
        {
            get
            {
                return this.Freight2FCField;
            }
            set
            {
                this.RegisterChangedField("Freight2FC");
                this.Freight2FCField = value;
            }
        }

        public double Freight2SC
        {
            get
            {
                return this.Freight2SCField;
            }
            set
            {
                this.RegisterChangedField("Freight2SC");
                this.Freight2SCField = value;
            }
        }

        public double Freight3
        {
            get
            {
                return this.Freight3Field;
            }
            set
            {
                this.RegisterChangedField("Freight3");
                this.Freight3Field = value;
            }
        }

        public double Freight3FC
        {
            get
            {
                return this.Freight3FCField;
            }
            set
            {
                this.RegisterChangedField("Freight3FC");
                this.Freight3FCField = value;
            }
        }

        public double Freight3SC
        {
            get
            {
                return this.Freight3SCField;
            }
            set
            {
                this.RegisterChangedField("Freight3SC");
                this.Freight3SCField = value;
            }
        }

        /// <summary>
        /// Not derived: with Subtotal 100, TaxAmount 20 and Freight1 5, GrossTotal still reads 0
        /// rather than 125 until it is set.
        /// </summary>
        public double GrossTotal
        {
            get
            {
                return this.GrossTotalField;
            }
            set
            {
                this.RegisterChangedField("GrossTotal");
                this.GrossTotalField = value;
            }
        }

        public double GrossTotalFC
        {
            get
            {
                return this.GrossTotalFCField;
            }
            set
            {
                this.RegisterChangedField("GrossTotalFC");
                this.GrossTotalFCField = value;
            }
        }

        public double GrossTotalSC
        {
            get
            {
                return this.GrossTotalSCField;
            }
            set
            {
                this.RegisterChangedField("GrossTotalSC");
                this.GrossTotalSCField = value;
            }
        }

        /// <summary>
        /// dslt_Text is 0 and dslt_Subtotal is 1; a new instance holds 0, so LineType reads
        /// dslt_Text until it is set.
        /// </summary>
        public enum LineTypeType
        {

            dslt_Text,

            dslt_Subtotal,
        }
    }
}
