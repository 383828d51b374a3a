namespace SAP.JalbeVio.DIAPI.Service
{
    /// <summary>
    /// Command codes of the purchase delivery notes service, numbered as the other document services number
    /// the same commands.
    /// </summary>
    public enum PurchaseDeliveryNotesType
    {
        DICommadDeliveryNoteGet = 200,
        DICommadDeliveryNoteAdd = 201,
        DICommadDeliveryNoteUpdate = 202,
        DICommadDeliveryNoteDelete = 203,
        DICommadDeliveryNoteClose = 204,
        DICommadDeliveryNoteCancel = 205,
        DICommadDeliveryNoteReopen = 207,
        DICommadDeliveryNotePreview = 208,
        DICommadDeliveryNoteSDTD = 210,
        DICommadDeliveryNoteGAT = 211,
        DICommadDeliveryNoteUFX = 212,
        DICommadDeliveryNoteCreateCancellationDocument = 213,
        DICommadDeliveryNoteHandleApproval = 214
    }
}
