namespace SAP.JalbeVio.DIAPI.Service
{
    /// <summary>
    /// Command codes of the purchase down payments service, numbered as the other document services number
    /// the same commands.
    /// </summary>
    public enum PurchaseDownPaymentsType
    {
        DICommadDownPaymentGet = 200,
        DICommadDownPaymentAdd = 201,
        DICommadDownPaymentUpdate = 202,
        DICommadDownPaymentDelete = 203,
        DICommadDownPaymentClose = 204,
        DICommadDownPaymentCancel = 205,
        DICommadDownPaymentReopen = 207,
        DICommadDownPaymentPreview = 208,
        DICommadDownPaymentSDTD = 210,
        DICommadDownPaymentGAT = 211,
        DICommadDownPaymentUFX = 212,
        DICommadDownPaymentCreateCancellationDocument = 213,
        DICommadDownPaymentHandleApproval = 214
    }
}
