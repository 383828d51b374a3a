namespace SAP.JalbeVio.DIAPI.Service
{
    /// <summary>
    /// Command codes of the purchase quotations service, numbered as the other document services number
    /// the same commands.
    /// </summary>
    public enum PurchaseRequestsType
    {
        DICommadPurchaseQuotationGet = 200,
        DICommadPurchaseQuotationAdd = 201,
        DICommadPurchaseQuotationUpdate = 202,
        DICommadPurchaseQuotationDelete = 203,
        DICommadPurchaseQuotationClose = 204,
        DICommadPurchaseQuotationCancel = 205,
        DICommadPurchaseQuotationReopen = 207,
        DICommadPurchaseQuotationPreview = 208,
        DICommadPurchaseQuotationSDTD = 210,
        DICommadPurchaseQuotationGAT = 211,
        DICommadPurchaseQuotationUFX = 212,
        DICommadPurchaseQuotationCreateCancellationDocument = 213,
        DICommadPurchaseQuotationHandleApproval = 214
    }
}
