namespace SAP.JalbeVio.DIAPI.Service
{
    using SAP.JalbeVio.DIAPI.DataObject;

    /// <summary>
    /// DI Service for <see cref="StockTransferDraft"/>
    /// </summary>
    public class StockTransferDraftService : DIService
    {
        /// <summary>
        /// 0x49b is 1179 in decimal. Changing it would point this class at a different DI object.
        /// </summary>
        public static int SERVICE_CODE = 0x49b;

        /// <summary>
        /// Adds a new DataObject entity of type StockTransferDraft
        /// </summary>
        /// <param name="StockTransfer">Parameter to Add</param>
        /// <returns><see cref="StockTransferParams" /></returns>
        [Command(0xc9)]
        public StockTransferParams Add(StockTransfer StockTransfer)
        {
            // 0xc9 is 201, the same add command the decimal services use. A draft is sent as a
            // StockTransfer, and the new draft's params come back.
            return this.InvokeDiService<StockTransferParams>("StockTransferDraftService", "Add", 0xc9, StockTransfer );
        }

        /// <summary>
        /// Cancel document 
        /// </summary>
        /// <param name="StockTransferParams">StockTransferParams list</param>
        [Command(0xcd)]
        public void Cancel(StockTransferParams StockTransferParams)
        {
            // 0xcd is 205. Cancel takes only the params of the draft to cancel.
            this.InvokeDiService<object>("StockTransferDraftService", "Cancel", 0xcd, StockTransferParams );
        }

        /// <summary>
        /// Closes a Document.
        /// </summary>
        /// <param name="StockTransferParams">StockTransferParams to close</param>
        [Command(0xcc)]
        public void Close(StockTransferParams StockTransferParams)
        {
            // 0xcc is 204. Close takes only the params of the draft to close.
            this.InvokeDiService<object>("StockTransferDraftService", "Close", 0xcc, StockTransferParams );
        }

        /// <summary>
        /// Checks if any templetes apply to the relevent document
        /// </summary>
        /// <returns><see cref="StockTransfer" /></returns>
        [Command(0xd3)]
        public StockTransfer GetApprovalTemplates()
        {
            // 0xd3 is 211. No document is passed, so the DI layer decides which document the
            // templates are checked against.
            return this.InvokeDiService<StockTransfer>("StockTransferDraftService", "GetApprovalTemplates", 0xd3 );
        }

        /// <summary>
        /// Returns an existing DataObject of type StockTransferDraft
        /// </summary>
        /// <param name="StockTransferParams">StockTransferParams to request</param>
        /// <returns>DataObject of type StockTransferDraft</returns>
        [Command(200)]
        public StockTransfer GetByParams(StockTransferParams StockTransferParams)
        {
            // Draft reads also return a StockTransfer, so drafts and posted transfers share one
            // data type.
            return this.InvokeDiService<StockTransfer>("StockTransferDraftService", "GetByParams", 200, StockTransferParams );
        }

        /// <summary>
        /// Handles an approval request
        /// </summary>
        [Command(0xd6)]
        public void HandleApprovalRequest()
        {
            // 0xd6 is 214. It sends no argument and returns nothing, so its outcome can only show
            // as an exception.
            this.InvokeDiService<object>("StockTransferDraftService", "HandleApprovalRequest", 0xd6 );
        }

        /// <summary>
        /// Removes an existing DataObject of type StockTransferDraft
        /// </summary>
        /// <param name="StockTransferParams">StockTransferParams to delete</param>
        [Command(0xcb)]
        public void Remove(StockTransferParams StockTransferParams)
        {
            // 0xcb is 203, the remove or delete command.
            this.InvokeDiService<object>("StockTransferDraftService", "Remove", 0xcb, StockTransferParams );
        }

        /// <summary>
        /// Saves a draft document to document
        /// </summary>
        [Command(210)]
        public void SaveDraftToDocument()
        {
            // Command 210 sends no params, so the DI layer must decide which draft is saved.
            this.InvokeDiService<object>("StockTransferDraftService", "SaveDraftToDocument", 210 );
        }

        /// <summary>
        /// Updates an existing DataObject of type StockTransferDraft 
        /// </summary>
        /// <param name="StockTransfer">Parameter to Add</param>
        [Command(0xca)]
        public void Update(StockTransfer StockTransfer)
        {
            // 0xca is 202, the update command. The reply is discarded.
            this.InvokeDiService<object>("StockTransferDraftService", "Update", 0xca, StockTransfer );
        }
    }
}
