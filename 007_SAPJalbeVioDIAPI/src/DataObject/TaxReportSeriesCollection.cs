/*
 * Defines one series entry, a document type paired with a long SeriesCode. It also defines
 * TaxReportSeriesCollection, the List of such entries held by TaxReportFilter.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class TaxReportSeries : DIData
    {
        /// <summary>
        /// This enum has the same eleven members in the same order as
        /// TaxReportDocument.DocumentTypeType, so trfdt_ARDownPayment is 9 and trfdt_APDownPayment
        /// is 10 in both. An unset DocumentType reads as trfdt_ARInvoices.
        /// </summary>
        public enum DocumentTypeType
        {
            trfdt_ARInvoices,
            trfdt_ARCreditMemos,
            trfdt_APInvoices,
            trfdt_APCreditMemos,
            trfdt_IncomingPayments,
            trfdt_JournalEntries,
            trfdt_OutgoingPayments,
            trfdt_ChecksforPayment,
            trfdt_InventoryTransfers,
            trfdt_ARDownPayment,
            trfdt_APDownPayment
        }


        private DocumentTypeType DocumentTypeField;

        public DocumentTypeType DocumentType
        {
            get { return this.DocumentTypeField; }
            set { RegisterChangedField("DocumentType"); this.DocumentTypeField = value; }
        }

        private long SeriesCodeField;

        public long SeriesCode
        {
            get { return this.SeriesCodeField; }
            set { RegisterChangedField("SeriesCode"); this.SeriesCodeField = value; }
        }

    }

    /// <summary>
    /// Series list
    /// </summary>
    [XmlRoot(ElementName = "TaxReportSeriesCollection")]
    public class TaxReportSeriesCollection : List<TaxReportSeries>
    {
    }
}
