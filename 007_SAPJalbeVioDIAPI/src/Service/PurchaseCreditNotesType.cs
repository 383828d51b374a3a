namespace SAP.JalbeVio.DIAPI.Service
{
    /// <summary>
    /// Command codes of the purchase credit notes service, numbered as the other document services number
    /// the same commands.
    /// </summary>
    public enum PurchaseCreditNotesType
    {
        DICommadCreditNoteGet = 200,
        DICommadCreditNoteAdd = 201,
        DICommadCreditNoteUpdate = 202,
        DICommadCreditNoteDelete = 203,
        DICommadCreditNoteClose = 204,
        DICommadCreditNoteCancel = 205,
        DICommadCreditNoteReopen = 207,
        DICommadCreditNotePreview = 208,
        DICommadCreditNoteSDTD = 210,
        DICommadCreditNoteGAT = 211,
        DICommadCreditNoteUFX = 212,
        DICommadCreditNoteCreateCancellationDocument = 213,
        DICommadCreditNoteHandleApproval = 214
    }
}
