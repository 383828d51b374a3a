namespace SAP.JalbeVio.DIAPI.Service
{
    using SAP.JalbeVio.DIAPI.DataObject;

    /// <summary>
    /// DI Service for <see cref="StockTransfer"/>
    /// </summary>
    public class StockTransferService : DIService
    {
        /// <summary>
        /// 0x43 is 67 in decimal. The same command set as the draft service runs under this code
        /// and service name.
        /// </summary>
        public static int SERVICE_CODE = 0x43;

        /// <summary>
        /// Adds a new DataObject entity of type StockTransfer
        /// </summary>
        /// <param name="StockTransfer">Parameter to Add</param>
        /// <returns><see cref="StockTransferParams" /></returns>
        [Command(0xc9)]
        public StockTransferParams Add(StockTransfer StockTransfer)
        {
            // 0xc9 is 201. Returns the params of the added transfer.
            return this.InvokeDiService<StockTransferParams>("StockTransferService", "Add", 0xc9, StockTransfer );
        }

        /// <summary>
        /// Cancel document 
        /// </summary>
        /// <param name="StockTransferParams">StockTransferParams list</param>
        [Command(0xcd)]
        public void Cancel(StockTransferParams StockTransferParams)
        {
            // 0xcd is 205. Only the params of the document to cancel are sent.
            this.InvokeDiService<object>("StockTransferService", "Cancel", 0xcd, StockTransferParams );
        }

        /// <summary>
        /// Closes a Document.
        /// </summary>
        /// <param name="StockTransferParams">StockTransferParams to close</param>
        [Command(0xcc)]
        public void Close(StockTransferParams StockTransferParams)
        {
            // 0xcc is 204. Only the params of the document to close are sent.
            this.InvokeDiService<object>("StockTransferService", "Close", 0xcc, StockTransferParams );
        }

        /// <summary>
        /// Checks if any templetes apply to the relevent document
        /// </summary>
        /// <returns><see cref="StockTransfer" /></returns>
        [Command(0xd3)]
        public StockTransfer GetApprovalTemplates()
        {
            // 0xd3 is 211. No document argument is sent with this call.
            return this.InvokeDiService<StockTransfer>("StockTransferService", "GetApprovalTemplates", 0xd3 );
        }

        /// <summary>
        /// Returns an existing DataObject of type StockTransfer
        /// </summary>
        /// <param name="StockTransferParams">StockTransferParams to request</param>
        /// <returns>DataObject of type StockTransfer</returns>
        [Command(200)]
        public StockTransfer GetByParams(StockTransferParams StockTransferParams)
        {
            // Command 200 reads one transfer by its params.
            return this.InvokeDiService<StockTransfer>("StockTransferService", "GetByParams", 200, StockTransferParams );
        }

        /// <summary>
        /// Handles an approval request
        /// </summary>
        [Command(0xd6)]
        public void HandleApprovalRequest()
        {
            // 0xd6 is 214. There is no argument and no result.
            this.InvokeDiService<object>("StockTransferService", "HandleApprovalRequest", 0xd6 );
        }

        /// <summary>
        /// Removes an existing DataObject of type StockTransfer
        /// </summary>
        /// <param name="StockTransferParams">StockTransferParams to delete</param>
        [Command(0xcb)]
        public void Remove(StockTransferParams StockTransferParams)
        {
            // 0xcb is 203. The params identify the transfer to remove.
            this.InvokeDiService<object>("StockTransferService", "Remove", 0xcb, StockTransferParams );
        }

        /// <summary>
        /// Saves a draft document to document
        /// </summary>
        [Command(210)]
        public void SaveDraftToDocument()
        {
            // Command 210 sends no params here either.
            this.InvokeDiService<object>("StockTransferService", "SaveDraftToDocument", 210 );
        }

        /// <summary>
        /// Updates an existing DataObject of type StockTransfer 
        /// </summary>
        /// <param name="StockTransfer">Parameter to Add</param>
        [Command(0xca)]
        public void Update(StockTransfer StockTransfer)
        {
            // 0xca is 202. The reply is discarded, so failure only shows as an exception.
            this.InvokeDiService<object>("StockTransferService", "Update", 0xca, StockTransfer );
        }
    }
}
