namespace SAP.JalbeVio.DIAPI.Service
{
    /// <summary>
    /// Command codes of the purchase orders service, numbered as the other document services number
    /// the same commands.
    /// </summary>
    public enum PurchaseOrdersClassType
    {
        DICommadPurchaseOrderGet = 200,
        DICommadPurchaseOrderAdd = 201,
        DICommadPurchaseOrderUpdate = 202,
        DICommadPurchaseOrderDelete = 203,
        DICommadPurchaseOrderClose = 204,
        DICommadPurchaseOrderCancel = 205,
        DICommadPurchaseOrderReopen = 207,
        DICommadPurchaseOrderPreview = 208,
        DICommadPurchaseOrderSDTD = 210,
        DICommadPurchaseOrderGAT = 211,
        DICommadPurchaseOrderUFX = 212,
        DICommadPurchaseOrderCreateCancellationDocument = 213,
        DICommadPurchaseOrderHandleApproval = 214
    }
}
