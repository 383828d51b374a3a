namespace SAP.JalbeVio.DIAPI.Service
{
    /// <summary>
    /// Command codes of the purchase invoices service, numbered as the other document services number
    /// the same commands.
    /// </summary>
    public enum PurchaseInvoicesType
    {
        DICommadInvoiceGet = 200,
        DICommadInvoiceAdd = 201,
        DICommadInvoiceUpdate = 202,
        DICommadInvoiceDelete = 203,
        DICommadInvoiceClose = 204,
        DICommadInvoiceCancel = 205,
        DICommadInvoiceReopen = 207,
        DICommadInvoicePreview = 208,
        DICommadInvoiceSDTD = 210,
        DICommadInvoiceGAT = 211,
        DICommadInvoiceUFX = 212,
        DICommadInvoiceCreateCancellationDocument = 213,
        DICommadInvoiceHandleApproval = 214
    }
}
