using SAP.JalbeVio.DIAPI.DataObject;
using SAP.JalbeVio.Common;
using System.ServiceModel;

namespace SAP.JalbeVio.DIAPI.Service
{
    /// <summary>
    /// Client proxy for down payments. Beyond the shared codes it adds 204 close, 205 cancel, 207
    /// reopen, 208 preview, 210 to 214 for drafts, approvals, XML update and cancellation
    /// documents.
    /// </summary>
    public class DownPaymentsService : DIService
    {
        /// <summary>
        /// Gets a Down Payment by ID
        /// </summary>
        /// <param name="DocumentParams">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.DocumentParams" /></param>
        /// <returns>An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.Document" /></returns>
        [Command(200)]
        public DataObject.Document GetByParams(DataObject.DocumentParams DocumentParams)
        {
            // Lookup by the document params object; the result is a full Document.
            return InvokeDiService<DataObject.Document>("DownPaymentsService", "GetByParams", 200, DocumentParams);
        }
        /// <summary>
        /// Adds a Down Payment.
        /// </summary>
        /// <param name="Document">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.Document" /></param>
        /// <returns>An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.DocumentParams" /></returns>
        [Command(201)]
        public DataObject.DocumentParams Add(DataObject.Document Document)
        {
            // The returned params identify the new document for later Get, Close, Cancel or Reopen
            // calls.
            return InvokeDiService<DataObject.DocumentParams>("DownPaymentsService", "Add", 201, Document);
        }
        /// <summary>
        /// Updates a Down Payment.
        /// </summary>
        /// <param name="Document">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.Document" /></param>
        [Command(202)]
        public void Update(DataObject.Document Document)
        {
            // Update sends the whole document; any returned value is ignored.
            InvokeDiService<object>("DownPaymentsService", "Update", 202, Document);
        }
        /// <summary>
        /// Removes a Down Payment
        /// </summary>
        /// <param name="DocumentParams">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.DocumentParams" /></param>
        [Command(203)]
        public void Remove(DataObject.DocumentParams DocumentParams)
        {
            // Remove is keyed by params only.
            InvokeDiService<object>("DownPaymentsService", "Remove", 203, DocumentParams);
        }
        /// <summary>
        /// Closes a Down Payment
        /// </summary>
        /// <param name="DocumentParams">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.DocumentParams" /></param>
        [Command(204)]
        public void Close(DataObject.DocumentParams DocumentParams)
        {
            // Close uses code 204, which sits between the update and list codes.
            InvokeDiService<object>("DownPaymentsService", "Close", 204, DocumentParams);
        }
        /// <summary>
        /// Cancels a Down Payment 
        /// </summary>
        /// <param name="DocumentParams">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.DocumentParams" /></param>
        [Command(205)]
        public void Cancel(DataObject.DocumentParams DocumentParams)
        {
            // Cancel uses code 205; CreateCancellationDocument is a separate call with code 213.
            InvokeDiService<object>("DownPaymentsService", "Cancel", 205, DocumentParams);
        }
        /// <summary>
        /// Reopens a document
        /// </summary>
        /// <param name="DocumentParams">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.DocumentParams" /></param>
        [Command(207)]
        public void Reopen(DataObject.DocumentParams DocumentParams)
        {
            // Reopen uses code 207.
            InvokeDiService<object>("DownPaymentsService", "Reopen", 207, DocumentParams);
        }
        /// <summary>
        /// Inserts new or updates an existing draft document with the same ID as the new document's ID.
        /// </summary>
        [Command(210)]
        public void SaveDraftToDocument()
        {
            // No document or params are passed with this request, only the service, method name
            // and code.
            InvokeDiService<object>("DownPaymentsService", "SaveDraftToDocument", 210);
        }
        /// <summary>
        /// Gets the approval templates.
        /// </summary>
        /// <returns>An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.Document" /></returns>
        [Command(211)]
        public DataObject.Document GetApprovalTemplates()
        {
            // No input is sent; the result is typed as a Document.
            return InvokeDiService<DataObject.Document>("DownPaymentsService", "GetApprovalTemplates", 211);
        }
        /// <summary>
        /// Updates a Down Payment from XML.
        /// </summary>
        /// <param name="Document">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.Document" /></param>
        [Command(212)]
        public void UpdateFromXML(DataObject.Document Document)
        {
            // Same Document argument as Update but sent under code 212 and a different method
            // name.
            InvokeDiService<object>("DownPaymentsService", "UpdateFromXML", 212, Document);
        }
        /// <summary>
        /// Previews a Down Payment.
        /// </summary>
        /// <param name="Document">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.Document" /></param>
        /// <returns>An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.Document" /></returns>
        [Command(208)]
        public DataObject.Document Preview(DataObject.Document Document)
        {
            // Preview is listed with code 208, out of numeric order with the methods around it.
            return InvokeDiService<DataObject.Document>("DownPaymentsService", "Preview", 208, Document);
        }
        /// <summary>
        /// Handles the approval request.
        /// </summary>
        [Command(214)]
        public void HandleApprovalRequest()
        {
            // No arguments are passed and nothing is returned to the caller.
            InvokeDiService<object>("DownPaymentsService", "HandleApprovalRequest", 214);
        }
        /// <summary>
        /// Creates a cancellation document for a Down Payment.
        /// </summary>
        /// <param name="DocumentParams">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.DocumentParams" /></param>
        /// <returns>An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.Document" /></returns>
        [Command(213)]
        public DataObject.Document CreateCancellationDocument(DataObject.DocumentParams DocumentParams)
        {
            // Unlike Cancel, this returns a Document built from the given params.
            return InvokeDiService<DataObject.Document>("DownPaymentsService", "CreateCancellationDocument", 213, DocumentParams);
        }
        /// <summary>
        /// Service code for this proxy; public, static and writable.
        /// </summary>
        public static int SERVICE_CODE = 203;
    }
}
