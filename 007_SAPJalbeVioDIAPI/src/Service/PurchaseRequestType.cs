namespace SAP.JalbeVio.DIAPI.Service
{
    /// <summary>
    /// Command codes of the purchase requests service, numbered as the other document services number
    /// the same commands.
    /// </summary>
    public enum PurchaseRequestType
    {
        DICommadPurchaseRequestGet = 200,
        DICommadPurchaseRequestAdd = 201,
        DICommadPurchaseRequestUpdate = 202,
        DICommadPurchaseRequestDelete = 203,
        DICommadPurchaseRequestClose = 204,
        DICommadPurchaseRequestCancel = 205,
        DICommadPurchaseRequestReopen = 207,
        DICommadPurchaseRequestPreview = 208,
        DICommadPurchaseRequestSDTD = 210,
        DICommadPurchaseRequestGAT = 211,
        DICommadPurchaseRequestUFX = 212,
        DICommadPurchaseRequestCreateCancellationDocument = 213,
        DICommadPurchaseRequestHandleApproval = 214
    }
}
