/*
 * Wraps inventory general entry document commands under the service name
 * "InventoryGenEntryService". Document carries full data into Add, Update, UpdateFromXML and
 * Preview. DocumentParams is what Add returns and what GetByParams, Remove, Close, Cancel, Reopen
 * and CreateCancellationDocument take. Three wrappers send no payload at all: SaveDraftToDocument,
 * GetApprovalTemplates and HandleApprovalRequest. Methods are declared out of numeric order, and
 * each wrapper's attribute number equals the number it passes.
 */
using System.Xml.Serialization;
using System.Windows.Markup;

using SAP.JalbeVio.DIAPI.DataObject;
using SAP.JalbeVio.DIAPI.Client.CommunicationsManager.ChannelManager;
using SAP.JalbeVio.DIAPI.Client.CommunicationsManager.Utility;
using SAP.JalbeVio.DIAPI.Client.CommunicationsManager.Networking;
using SAP.JalbeVio.DIAPI.Client.CommunicationsManager.AuthenticationManager;
namespace SAP.JalbeVio.DIAPI.Service
{
    public class InventoryGenEntryService : DIService
    {
        /// <summary>
        /// A public static that none of the wrappers reads.
        /// </summary>
        public static int SERVICE_CODE = 59;

        [Command(200)]
        public Document GetByParams(DocumentParams DocumentParams)
        {
            return InvokeDiService<Document>("InventoryGenEntryService", "GetByParams", 200, DocumentParams);
        }

        [Command(201)]
        public DocumentParams Add(Document Document)
        {
            return InvokeDiService<DocumentParams>("InventoryGenEntryService", "Add", 201, Document);
        }

        [Command(202)]
        public void Update(Document Document)
        {
            InvokeDiService<object>("InventoryGenEntryService", "Update", 202, Document);
            return;
        }

        /// <summary>
        /// Remove (203), Close (204), Cancel (205) and Reopen (207) all take DocumentParams and
        /// discard their replies. Only the command number tells them apart.
        /// </summary>
        [Command(203)]
        public void Remove(DocumentParams DocumentParams)
        {
            InvokeDiService<object>("InventoryGenEntryService", "Remove", 203, DocumentParams);
            return;
        }

        [Command(204)]
        public void Close(DocumentParams DocumentParams)
        {
            InvokeDiService<object>("InventoryGenEntryService", "Close", 204, DocumentParams);
            return;
        }

        [Command(205)]
        public void Cancel(DocumentParams DocumentParams)
        {
            InvokeDiService<object>("InventoryGenEntryService", "Cancel", 205, DocumentParams);
            return;
        }

        [Command(207)]
        public void Reopen(DocumentParams DocumentParams)
        {
            InvokeDiService<object>("InventoryGenEntryService", "Reopen", 207, DocumentParams);
            return;
        }

        /// <summary>
        /// Only the service name, method name and 210 are passed.
        /// </summary>
        [Command(210)]
        public void SaveDraftToDocument()
        {
            InvokeDiService<object>("InventoryGenEntryService", "SaveDraftToDocument", 210);
            return;
        }

        [Command(211)]
        public Document GetApprovalTemplates()
        {
            return InvokeDiService<Document>("InventoryGenEntryService", "GetApprovalTemplates", 211);
        }

        /// <summary>
        /// Command 212 sends a whole Document, as Update does under 202, and returns nothing.
        /// </summary>
        [Command(212)]
        public void UpdateFromXML(Document Document)
        {
            InvokeDiService<object>("InventoryGenEntryService", "UpdateFromXML", 212, Document);
            return;
        }

        /// <summary>
        /// Preview sends a Document under 208 and returns the reply typed as a new Document.
        /// </summary>
        [Command(208)]
        public Document Preview(Document Document)
        {
            return InvokeDiService<Document>("InventoryGenEntryService", "Preview", 208, Document);
        }

        /// <summary>
        /// Command 214 carries no argument, and the reply is dropped.
        /// </summary>
        [Command(214)]
        public void HandleApprovalRequest()
        {
            InvokeDiService<object>("InventoryGenEntryService", "HandleApprovalRequest", 214);
            return;
        }

        /// <summary>
        /// Takes DocumentParams under 213 and returns the reply typed as a Document.
        /// </summary>
        [Command(213)]
        public Document CreateCancellationDocument(DocumentParams DocumentParams)
        {
            return InvokeDiService<Document>("InventoryGenEntryService", "CreateCancellationDocument", 213, DocumentParams);
        }
    }
}
