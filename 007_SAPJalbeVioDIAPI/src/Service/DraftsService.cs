using SAP.JalbeVio.DIAPI.DataObject;
using SAP.JalbeVio.Common;
using System.ServiceModel;

namespace SAP.JalbeVio.DIAPI.Service
{
    /// <summary>
    /// Client proxy for drafts. Its methods and command codes match DownPaymentsService; only the
    /// service name string and service code differ.
    /// </summary>
    public class DraftsService : DIService
    {
        /// <summary>
        /// Gets a Draft by ID.
        /// </summary>
        /// <param name="DocumentParams">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.DocumentParams" /></param>
        /// <returns>An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.Document" /></returns>
        [Command(200)]
        public DataObject.Document GetByParams(DataObject.DocumentParams DocumentParams)
        {
            // Lookup by params returns a full Document.
            return InvokeDiService<DataObject.Document>("DraftsService", "GetByParams", 200, DocumentParams);
        }
        /// <summary>
        /// Adds a Draft
        /// </summary>
        /// <param name="Document">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.Document" /></param>
        /// <returns>An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.DocumentParams" /></returns>
        [Command(201)]
        public DataObject.DocumentParams Add(DataObject.Document Document)
        {
            // The returned params identify the new draft.
            return InvokeDiService<DataObject.DocumentParams>("DraftsService", "Add", 201, Document);
        }
        /// <summary>
        /// Updates a Draft
        /// </summary>
        /// <param name="Document">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.Document" /></param>
        [Command(202)]
        public void Update(DataObject.Document Document)
        {
            // The result of the update is ignored.
            InvokeDiService<object>("DraftsService", "Update", 202, Document);
        }
        /// <summary>
        /// Removes a Draft
        /// </summary>
        /// <param name="DocumentParams">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.DocumentParams" /></param>
        [Command(203)]
        public void Remove(DataObject.DocumentParams DocumentParams)
        {
            // Remove is keyed by params only.
            InvokeDiService<object>("DraftsService", "Remove", 203, DocumentParams);
        }
        /// <summary>
        /// Closes a Draft
        /// </summary>
        /// <param name="DocumentParams">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.DocumentParams" /></param>
        [Command(204)]
        public void Close(DataObject.DocumentParams DocumentParams)
        {
            // Close uses code 204.
            InvokeDiService<object>("DraftsService", "Close", 204, DocumentParams);
        }
        /// <summary>
        /// Cancels a Draft
        /// </summary>
        /// <param name="DocumentParams">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.DocumentParams" /></param>
        [Command(205)]
        public void Cancel(DataObject.DocumentParams DocumentParams)
        {
            // Cancel uses code 205.
            InvokeDiService<object>("DraftsService", "Cancel", 205, DocumentParams);
        }
        /// <summary>
        /// Reopens a document
        /// </summary>
        /// <param name="DocumentParams">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.DocumentParams" /></param>
        [Command(207)]
        public void Reopen(DataObject.DocumentParams DocumentParams)
        {
            // Reopen uses code 207.
            InvokeDiService<object>("DraftsService", "Reopen", 207, DocumentParams);
        }
        /// <summary>
        /// Inserts new or updates an existing draft document with the same ID as the new document's ID.
        /// </summary>
        [Command(210)]
        public void SaveDraftToDocument()
        {
            // The request carries no document, only the service, method name and code 210.
            InvokeDiService<object>("DraftsService", "SaveDraftToDocument", 210);
        }
        /// <summary>
        /// Gets the approval templates.
        /// </summary>
        /// <returns>An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.Document" /></returns>
        [Command(211)]
        public DataObject.Document GetApprovalTemplates()
        {
            // No input is sent; the result is typed as a Document.
            return InvokeDiService<DataObject.Document>("DraftsService", "GetApprovalTemplates", 211);
        }
        /// <summary>
        /// Updates a Draft from XML.
        /// </summary>
        /// <param name="Document">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.Document" /></param>
        [Command(212)]
        public void UpdateFromXML(DataObject.Document Document)
        {
            // Sent under code 212 with a full Document.
            InvokeDiService<object>("DraftsService", "UpdateFromXML", 212, Document);
        }
        /// <summary>
        /// Previews a Draft.
        /// </summary>
        /// <param name="Document">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.Document" /></param>
        /// <returns>An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.Document" /></returns>
        [Command(208)]
        public DataObject.Document Preview(DataObject.Document Document)
        {
            // Preview uses code 208 and returns a Document.
            return InvokeDiService<DataObject.Document>("DraftsService", "Preview", 208, Document);
        }
        /// <summary>
        ///  Handles the approval request.
        /// </summary>
        [Command(214)]
        public void HandleApprovalRequest()
        {
            // No arguments are sent and nothing is returned.
            InvokeDiService<object>("DraftsService", "HandleApprovalRequest", 214);
        }
        /// <summary>
        /// Creates a cancellation document for a Draft.
        /// </summary>
        /// <param name="DocumentParams">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.DocumentParams" /></param>
        /// <returns>An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.Document" /></returns>
        [Command(213)]
        public DataObject.Document CreateCancellationDocument(DataObject.DocumentParams DocumentParams)
        {
            // Returns a Document for the given params under code 213.
            return InvokeDiService<DataObject.Document>("DraftsService", "CreateCancellationDocument", 213, DocumentParams);
        }
        /// <summary>
        /// Service code for this proxy; public, static and writable.
        /// </summary>
        public static int SERVICE_CODE = 112;
    }
}
