/*
 * Describes the legal print data tied to one source document. It holds the source object type and
 * entry, printing date and time, printer details, fiscal series, number and user, and a
 * LegalDataDetailCollection of detail lines. Each setter hands the property name to the inherited
 * RegisterChangedField before storing the value. Date and time are plain strings, and nothing here
 * checks that the source type and entry point to an actual document.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class LegalData: DIData
    {
        private long DocEntryField;

        /// <summary>
        /// A never-set SourceObjectType reads as bodt_Invoice, value 0 of SourceObjectTypeType.
        /// </summary>
        private LegalData.SourceObjectTypeType SourceObjectTypeField;

        private long SourceObjectEntryField;

        /// <summary>
        /// DateOfPrinting and TimeOfPrinting are separate strings. They are not parsed or combined,
        /// so any text or null is stored as given.
        /// </summary>
        private string DateOfPrintingField;

        private string TimeOfPrintingField;

        /// <summary>
        /// The five printer fields are independent strings with no format check;
        /// PrinterFirmwareVersion and PrinterDllVersion are not compared or parsed.
        /// </summary>
        private string PrinterBrandField;

        private string PrinterTypeField;

        private string PrinterModelField;

        private string PrinterFirmwareVersionField;

        private string PrinterDllVersionField;

        /// <summary>
        /// FiscalSeries, FiscalNumber and DocumentNumber are strings, so leading zeros and letters
        /// are kept. FiscalUserID, by contrast, is a long.
        /// </summary>
        private string FiscalSeriesField;

        private string FiscalNumberField;

        private string DocumentNumberField;

        private long FiscalUserIDField;

        /// <summary>
        /// Starts as null, so code that reads LegalDataDetailCollection must assign a collection
        /// before adding detail lines.
        /// </summary>
        private LegalDataDetailCollection LegalDataDetailCollectionField;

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
        public LegalData.SourceObjectTypeType SourceObjectType
        {
            get
            {
                return this.SourceObjectTypeField;
            }
            set
            {
                this.RegisterChangedField("SourceObjectType");
                this.SourceObjectTypeField = value;
            }
        }
        public long SourceObjectEntry
        {
            get
            {
                return this.SourceObjectEntryField;
            }
            set
            {
                this.RegisterChangedField("SourceObjectEntry");
                this.SourceObjectEntryField = value;
            }
        }
        public string DateOfPrinting
        {
            get
            {
                return this.DateOfPrintingField;
            }
            set
            {
                this.RegisterChangedField("DateOfPrinting");
                this.DateOfPrintingField = value;
            }
        }
        public string TimeOfPrinting
        {
            get
            {
                return this.TimeOfPrintingField;
            }
            set
            {
                this.RegisterChangedField("TimeOfPrinting");
                this.TimeOfPrintingField = value;
            }
        }
        public string PrinterBrand
        {
            get
            {
                return this.PrinterBrandField;
            }
            set
            {
                this.RegisterChangedField("PrinterBrand");
                this.PrinterBrandField = value;
            }
        }
        public string PrinterType
        {
            get
            {
                return this.PrinterTypeField;
            }
            set
            {
                this.RegisterChangedField("PrinterType");
                this.PrinterTypeField = value;
            }
        }
        public string PrinterModel
        {
            get
            {
                return this.PrinterModelField;
            }
            set
            {
                this.RegisterChangedField("PrinterModel");
                this.PrinterModelField = value;
            }
        }
        public string PrinterFirmwareVersion
        {
            get
            {
                return this.PrinterFirmwareVersionField;
            }
            set
            {
                this.RegisterChangedField("PrinterFirmwareVersion");
                this.PrinterFirmwareVersionField = value;
            }
        }
        public string PrinterDllVersion
        {
            get
            {
                return this.PrinterDllVersionField;
            }
            set
            {
                this.RegisterChangedField("PrinterDllVersion");
                this.PrinterDllVersionField = value;
            }
        }
        public string FiscalSeries
        {
            get
            {
                return this.FiscalSeriesField;
            }
            set
            {
                this.RegisterChangedField("FiscalSeries");
                this.FiscalSeriesField = value;
            }
        }
        public string FiscalNumber
        {
            get
            {
                return this.FiscalNumberField;
            }
            set
            {
                this.RegisterChangedField("FiscalNumber");
                this.FiscalNumberField = value;
            }
        }
        public string DocumentNumber
        {
            get
            {
                return this.DocumentNumberField;
            }
            set
            {
                this.RegisterChangedField("DocumentNumber");
                this.DocumentNumberField = value;
            }
        }
        public long FiscalUserID
        {
            get
            {
                return this.FiscalUserIDField;
            }
            set
            {
                this.RegisterChangedField("FiscalUserID");
                this.FiscalUserIDField = value;
            }
        }
        public LegalDataDetailCollection LegalDataDetailCollection
        {
            get
            {
                return this.LegalDataDetailCollectionField;
            }
            // Only assigning a whole collection here calls RegisterChangedField. Adding or
            // removing items through the getter changes the existing list without that call.
            set
            {
                this.RegisterChangedField("LegalDataDetailCollection");
                this.LegalDataDetailCollectionField = value;
            }
        }
        /// <summary>
        /// Values follow declaration order from 0, so bodt_Zero is 13 and bodt_MinusOne is 14, not
        /// 0 and -1; bodt_CorrectionARInvoice is 12.
        /// </summary>
        public enum SourceObjectTypeType
        {
            bodt_Invoice,
            bodt_CreditNote,
            bodt_DeliveryNote,
            bodt_Return,
            bodt_Order,
            bodt_PurchaseInvoice,
            bodt_PurchaseCreditNote,
            bodt_PurchaseDeliveryNote,
            bodt_PurchaseReturn,
            bodt_PurchaseOrder,
            bodt_Quotation,
            bodt_CorrectionAPInvoice,
            bodt_CorrectionARInvoice,
            bodt_Zero,
            bodt_MinusOne,
        }
    }
}
