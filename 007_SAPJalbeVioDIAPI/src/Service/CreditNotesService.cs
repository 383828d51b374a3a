/*
 * Exposes credit note operations on the shared Document and DocumentParams types. Each operation
 * forwards to the inherited InvokeDiService with the literal name "CreditNotesService", the
 * operation name, the number from its Command attribute and an object array of arguments. Calls
 * that act on an existing document (GetByParams, Remove, Close, Cancel, Reopen,
 * CreateCancellationDocument) take DocumentParams, while Add, Update, UpdateFromXML and Preview
 * take a full Document. Add returns the DocumentParams those key-based calls need. Nothing is
 * stored on the instance between calls.
 */
using System;

namespace SAP.JalbeVio.DIAPI.Service
{
    using SAP.Infrastructure.Core;
    using System.ServiceModel;
    using SAP.Infrastructure.Core.Exception;

    using Newtonsoft.Json;
    using JsonSerializer = SAP.Infrastructure.Utility.JsonSerializer;
    using SAP.JalbeVio.DIAPI.DataObject;

    
    /// <summary>
	///  Document Business Object
	/// </summary>
    public class CreditNotesService : SAP.JalbeVio.DIAPI.Service.DIService
    {
        /// <summary>
        /// A public, non-readonly static, so every instance sees the same value and any code can
        /// overwrite it.
        /// </summary>
        public static int SERVICE_CODE = 14;
        
        /// <summary>
        /// GetByParams
        ///  
        /// </summary>
        /// <param name="DocumentParams"></param>
        /// <returns>SAP.JalbeVio.DIAPI.DataObject.Document</returns>
        [Command(200)]
        public SAP.JalbeVio.DIAPI.DataObject.Document GetByParams(SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
        {
            // Returns the full Document for the given key; command 200 is the number every
            // single-item fetch in these services uses.
            return this.InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("CreditNotesService", "GetByParams", 200, new object[]{DocumentParams});
        } 
        
        /// <summary>
        /// Add
        ///  
        /// </summary>
        /// <param name="Document"></param>
        /// <returns>SAP.JalbeVio.DIAPI.DataObject.DocumentParams</returns>
        [Command(201)]
        public SAP.JalbeVio.DIAPI.DataObject.DocumentParams Add(SAP.JalbeVio.DIAPI.DataObject.Document Document)
        {
            // The returned DocumentParams is the key type that Remove, Close, Cancel, Reopen and
            // GetByParams accept.
            return this.InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.DocumentParams>("CreditNotesService", "Add", 201, new object[]{Document});
        } 
        
        /// <summary>
        /// Update
        ///  
        /// </summary>
        /// <param name="Document"></param>
        /// <returns>void</returns>
        [Command(202)]
        public void Update(SAP.JalbeVio.DIAPI.DataObject.Document Document)
        {
            // The result is typed as object and discarded; Update passes the whole Document, not a
            // key.
            this.InvokeDiService<object>("CreditNotesService", "Update", 202, new object[]{Document});
            return;
        } 
        
        /// <summary>
        /// Remove
        ///  
        /// </summary>
        /// <param name="DocumentParams"></param>
        /// <returns>void</returns>
        [Command(203)]
        public void Remove(SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
        {
            // Remove sends command 203 with only the key.
            this.InvokeDiService<object>("CreditNotesService", "Remove", 203, new object[]{DocumentParams});
            return;
        } 
        
        /// <summary>
        /// Close
        ///  
        /// </summary>
        /// <param name="DocumentParams"></param>
        /// <returns>void</returns>
        [Command(204)]
        public void Close(SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
        {
            // Close uses 204, a number that only the two document wrappers here use.
            this.InvokeDiService<object>("CreditNotesService", "Close", 204, new object[]{DocumentParams});
            return;
        } 
        
        /// <summary>
        /// Cancel
        ///  
        /// </summary>
        /// <param name="DocumentParams"></param>
        /// <returns>void</returns>
        [Command(205)]
        public void Cancel(SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
        {
            // Cancel uses 205, the same number DepositsService uses for CancelDeposit.
            this.InvokeDiService<object>("CreditNotesService", "Cancel", 205, new object[]{DocumentParams});
            return;
        } 
        
        /// <summary>
        /// Reopen
        ///  
        /// </summary>
        /// <param name="DocumentParams"></param>
        /// <returns>void</returns>
        [Command(207)]
        public void Reopen(SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
        {
            // Reopen is 207 and is sent with the key alone; its result is discarded.
            this.InvokeDiService<object>("CreditNotesService", "Reopen", 207, new object[]{DocumentParams});
            return;
        } 
        
        /// <summary>
        /// SaveDraftToDocument
        ///  
        /// </summary>
        /// <returns>void</returns>
        [Command(210)]
        public void SaveDraftToDocument()
        {
            // No Document or key is passed, so the argument array is empty.
            this.InvokeDiService<object>("CreditNotesService", "SaveDraftToDocument", 210, new object[]{});
            return;
        } 
        
        /// <summary>
        /// GetApprovalTemplates
        ///  
        /// </summary>
        /// <returns>SAP.JalbeVio.DIAPI.DataObject.Document</returns>
        [Command(211)]
        public SAP.JalbeVio.DIAPI.DataObject.Document GetApprovalTemplates()
        {
            // Sends an empty argument array yet reuses the Document type as the result type.
            return this.InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("CreditNotesService", "GetApprovalTemplates", 211, new object[]{});
        } 
        
        /// <summary>
        /// UpdateFromXML
        ///  
        /// </summary>
        /// <param name="Document"></param>
        /// <returns>void</returns>
        [Command(212)]
        public void UpdateFromXML(SAP.JalbeVio.DIAPI.DataObject.Document Document)
        {
            // Takes the same argument as Update but sends its own operation name and command 212.
            this.InvokeDiService<object>("CreditNotesService", "UpdateFromXML", 212, new object[]{Document});
            return;
        } 
        
        /// <summary>
        /// Preview
        ///  
        /// </summary>
        /// <param name="Document"></param>
        /// <returns>SAP.JalbeVio.DIAPI.DataObject.Document</returns>
        [Command(208)]
        public SAP.JalbeVio.DIAPI.DataObject.Document Preview(SAP.JalbeVio.DIAPI.DataObject.Document Document)
        {
            // Sends a Document and gets a Document back; command 208 follows 212 in the file, so
            // file order says nothing about the numbers.
            return this.InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("CreditNotesService", "Preview", 208, new object[]{Document});
        } 
        
        /// <summary>
        /// HandleApprovalRequest
        ///  
        /// </summary>
        /// <returns>void</returns>
        [Command(214)]
        public void HandleApprovalRequest()
        {
            // Takes nothing and returns nothing; an empty array carries command 214, the highest
            // number in this class.
            this.InvokeDiService<object>("CreditNotesService", "HandleApprovalRequest", 214, new object[]{});
            return;
        } 
        
        /// <summary>
        /// CreateCancellationDocument
        ///  
        /// </summary>
        /// <param name="DocumentParams"></param>
        /// <returns>SAP.JalbeVio.DIAPI.DataObject.Document</returns>
        [Command(213)]
        public SAP.JalbeVio.DIAPI.DataObject.Document CreateCancellationDocument(SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
        {
            // Unlike Cancel, which returns nothing for the same key, this call returns a Document.
            return this.InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("CreditNotesService", "CreateCancellationDocument", 213, new object[]{DocumentParams});
        } 
        
    }
    
}
