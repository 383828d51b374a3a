/*
 * Forwards delivery note operations to the inherited InvokeDiService, passing the literal
 * "DeliveryNotesService", the operation name, the number from each Command attribute and the
 * arguments in an object array. It has the same methods, Document and DocumentParams types and
 * command numbers as CreditNotesService; only SERVICE_CODE and the service name string differ.
 * Key-based calls take DocumentParams, content-based calls take a full Document, and Add hands
 * back the key the others need. No state is kept between calls.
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
    public class DeliveryNotesService : SAP.JalbeVio.DIAPI.Service.DIService
    {
        /// <summary>
        /// Static and writable, so the value is shared across instances and can be changed by any
        /// code.
        /// </summary>
        public static int SERVICE_CODE = 15;
        
        /// <summary>
        /// GetByParams
        ///  
        /// </summary>
        /// <param name="DocumentParams"></param>
        /// <returns>SAP.JalbeVio.DIAPI.DataObject.Document</returns>
        [Command(200)]
        public SAP.JalbeVio.DIAPI.DataObject.Document GetByParams(SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
        {
            // Fetches one Document by key under command 200.
            return this.InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("DeliveryNotesService", "GetByParams", 200, new object[]{DocumentParams});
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
            // The DocumentParams returned here is the input type of GetByParams, Remove, Close,
            // Cancel, Reopen and CreateCancellationDocument.
            return this.InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.DocumentParams>("DeliveryNotesService", "Add", 201, new object[]{Document});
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
            // Sends the full Document, and the object-typed result is thrown away.
            this.InvokeDiService<object>("DeliveryNotesService", "Update", 202, new object[]{Document});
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
            // Sends command 203 with just the key, and nothing is returned.
            this.InvokeDiService<object>("DeliveryNotesService", "Remove", 203, new object[]{DocumentParams});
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
            // Close and Cancel take identical arguments and differ only in name and number; Close
            // uses 204.
            this.InvokeDiService<object>("DeliveryNotesService", "Close", 204, new object[]{DocumentParams});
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
            // Uses command 205, and the result is discarded as in the other void wrappers.
            this.InvokeDiService<object>("DeliveryNotesService", "Cancel", 205, new object[]{DocumentParams});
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
            // Uses command 207; number 206 appears on no method in this class.
            this.InvokeDiService<object>("DeliveryNotesService", "Reopen", 207, new object[]{DocumentParams});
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
            // Sends an empty argument array, so the call carries only its names and command 210.
            this.InvokeDiService<object>("DeliveryNotesService", "SaveDraftToDocument", 210, new object[]{});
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
            // Takes no input, yet the Document type is returned.
            return this.InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("DeliveryNotesService", "GetApprovalTemplates", 211, new object[]{});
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
            // Takes the same input as Update but is sent under its own name and command 212.
            this.InvokeDiService<object>("DeliveryNotesService", "UpdateFromXML", 212, new object[]{Document});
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
            // Sends a Document and returns a Document under command 208, which sits out of numeric
            // order in this file.
            return this.InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("DeliveryNotesService", "Preview", 208, new object[]{Document});
        } 
        
        /// <summary>
        /// HandleApprovalRequest
        ///  
        /// </summary>
        /// <returns>void</returns>
        [Command(214)]
        public void HandleApprovalRequest()
        {
            // Has neither argument nor result: an empty array goes out with command 214.
            this.InvokeDiService<object>("DeliveryNotesService", "HandleApprovalRequest", 214, new object[]{});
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
            // Returns a Document from a key, whereas Cancel with the same key returns nothing.
            return this.InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("DeliveryNotesService", "CreateCancellationDocument", 213, new object[]{DocumentParams});
        } 
        
    }
    
}
