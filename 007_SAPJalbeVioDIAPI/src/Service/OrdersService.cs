/*
 * Exposes the document operations of the remote "OrdersService" as typed methods over Document and
 * DocumentParams. Each passes the service name, operation name, command number and any argument to
 * InvokeDiService. Add returns a DocumentParams, which serves as the key for GetByParams, Remove,
 * Close, Cancel, Reopen and CreateCancellationDocument. Beyond create, read, update and remove,
 * the class carries draft, approval, preview and XML-update commands numbered 207 to 214. The
 * methods are listed in an order unrelated to their numbers.
 */
namespace SAP.JalbeVio.DIAPI.Service {
    using System;
    using SAP.JalbeVio.DIAPI.DataObject;
    
    
    public class OrdersService : DIService {
        
        /// <summary>
        /// Public static service id. The calls below send the name string "OrdersService" rather
        /// than this number.
        /// </summary>
        public static int SERVICE_CODE = 17;
        
        [Command(200)]
        public Document GetByParams(DocumentParams DocumentParams) {
            return InvokeDiService<Document>(
                        "OrdersService", 
                        "GetByParams", 
                        200, 
                        DocumentParams);
        }
        
        [Command(201)]
        public DocumentParams Add(Document Document) {
            return InvokeDiService<DocumentParams>(
                        "OrdersService", 
                        "Add", 
                        201, 
                        Document);
        }
        
        [Command(202)]
        public void Update(Document Document) {
            InvokeDiService<Object>(
                        "OrdersService", 
                        "Update", 
                        202, 
                        Document);
        }
        
        [Command(203)]
        public void Remove(DocumentParams DocumentParams) {
            InvokeDiService<Object>(
                        "OrdersService", 
                        "Remove", 
                        203, 
                        DocumentParams);
        }
        
        [Command(204)]
        public void Close(DocumentParams DocumentParams) {
            InvokeDiService<Object>(
                        "OrdersService", 
                        "Close", 
                        204, 
                        DocumentParams);
        }
        
        [Command(205)]
        public void Cancel(DocumentParams DocumentParams) {
            InvokeDiService<Object>(
                        "OrdersService", 
                        "Cancel", 
                        205, 
                        DocumentParams);
        }
        
        [Command(207)]
        public void Reopen(DocumentParams DocumentParams) {
            InvokeDiService<Object>(
                        "OrdersService", 
                        "Reopen", 
                        207, 
                        DocumentParams);
        }
        
        /// <summary>
        /// Calls InvokeDiService with only three values, because this method passes no document.
        /// </summary>
        [Command(210)]
        public void SaveDraftToDocument() {
            InvokeDiService<Object>(
                        "OrdersService", 
                        "SaveDraftToDocument", 
                        210);
        }
        
        /// <summary>
        /// Returns a Document even though it takes no input.
        /// </summary>
        [Command(211)]
        public Document GetApprovalTemplates() {
            return InvokeDiService<Document>(
                            "OrdersService", 
                            "GetApprovalTemplates", 
                            211);
        }
        
        /// <summary>
        /// Sends a whole Document like Update, but under its own operation name and command 212.
        /// </summary>
        [Command(212)]
        public void UpdateFromXML(Document Document) {
            InvokeDiService<Object>(
                        "OrdersService", 
                        "UpdateFromXML", 
                        212, 
                        Document);
        }
        
        /// <summary>
        /// Sends a Document and receives a Document, rather than the DocumentParams key that Add
        /// returns.
        /// </summary>
        [Command(208)]
        public Document Preview(Document Document) {
            return InvokeDiService<Document>(
                        "OrdersService", 
                        "Preview", 
                        208, 
                        Document);
        }
        
        /// <summary>
        /// Like SaveDraftToDocument, this is a void call with no argument; it is numbered 214.
        /// </summary>
        [Command(214)]
        public void HandleApprovalRequest() {
            InvokeDiService<Object>(
                        "OrdersService", 
                        "HandleApprovalRequest", 
                        214);
        }
        
        /// <summary>
        /// Keyed by DocumentParams like Cancel, but returns a Document instead of nothing.
        /// </summary>
        [Command(213)]
        public Document CreateCancellationDocument(DocumentParams DocumentParams) {
            return InvokeDiService<Document>(
                        "OrdersService", 
                        "CreateCancellationDocument", 
                        213, 
                        DocumentParams);
        }
    }
}
