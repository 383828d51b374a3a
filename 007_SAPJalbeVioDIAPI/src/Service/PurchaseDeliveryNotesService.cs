/*
 * Provides thirteen purchase delivery note operations. Each is a single call to the inherited
 * InvokeDiService carrying the literal "PurchaseDeliveryNotesService", the C# method name as a
 * string, a PurchaseDeliveryNotesType member cast to int and, in ten cases, the caller's argument.
 * Data flows one way in and, at most, one value out: Add yields a DocumentParams, while
 * GetByParams, GetApprovalTemplates, Preview and CreateCancellationDocument yield a Document. The
 * remaining eight request object and drop it. Because the Command attribute and the call use the
 * same enum member, changing a code means editing both. Only the static SERVICE_CODE is held
 * beyond each call.
 */
using SAP.JalbeVio.DIAPI.Exceptions;
using SAP.JalbeVio.DIAPI.DataObject;

namespace  SAP.JalbeVio.DIAPI.Service
{
    public class PurchaseDeliveryNotesService : DIService
    {
       
        ///<summary>                                 
        ///Get document by params                    
        ///</summary>                                
        [Command((int)PurchaseDeliveryNotesType.DICommadDeliveryNoteGet)]
        public SAP.JalbeVio.DIAPI.DataObject.Document GetByParams( SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
	    {
		    // A fetch by identifying DocumentParams; the returned Document comes unchanged from
		    // InvokeDiService.
		    return InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("PurchaseDeliveryNotesService", "GetByParams", (int)PurchaseDeliveryNotesType.DICommadDeliveryNoteGet, DocumentParams);
	    }
	
		
        ///<summary>                                 
        ///add document                              
        ///</summary>                                
        [Command((int)PurchaseDeliveryNotesType.DICommadDeliveryNoteAdd)]
        public SAP.JalbeVio.DIAPI.DataObject.DocumentParams Add( SAP.JalbeVio.DIAPI.DataObject.Document Document)
	    {
		    // Returns a DocumentParams rather than the Document it was given, so callers can pass
		    // it to GetByParams or the close, cancel and reopen calls without building one
		    // themselves.
		    return InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.DocumentParams>("PurchaseDeliveryNotesService", "Add", (int)PurchaseDeliveryNotesType.DICommadDeliveryNoteAdd, Document);
	    }
	  
        ///<summary>                                 
        ///update document                           
        ///</summary>                                
        [Command((int)PurchaseDeliveryNotesType.DICommadDeliveryNoteUpdate)]
        public void Update( SAP.JalbeVio.DIAPI.DataObject.Document Document)
	    {
		    // InvokeDiService is asked for object and its result is thrown away, so Update has no
		    // return value.
		    InvokeDiService<object>("PurchaseDeliveryNotesService", "Update", (int)PurchaseDeliveryNotesType.DICommadDeliveryNoteUpdate, Document);
	    }
      
        ///<summary>                                 
        ///remove document                           
        ///</summary>                                
        [Command((int)PurchaseDeliveryNotesType.DICommadDeliveryNoteDelete)]
        public void Remove( SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
	    {
		    // The method string "Remove" differs from the enum member DICommadDeliveryNoteDelete,
		    // so the two names do not have to agree, only the code in the attribute and the call.
		    InvokeDiService<object>("PurchaseDeliveryNotesService", "Remove", (int)PurchaseDeliveryNotesType.DICommadDeliveryNoteDelete, DocumentParams);
	    }
   
        ///<summary>                                 
        ///close document                            
        ///</summary>                                
        [Command((int)PurchaseDeliveryNotesType.DICommadDeliveryNoteClose)]
        public void Close( SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
	    {
		    // Close, like Cancel and Reopen below, passes a DocumentParams through and returns
		    // nothing.
		    InvokeDiService<object>("PurchaseDeliveryNotesService", "Close", (int)PurchaseDeliveryNotesType.DICommadDeliveryNoteClose, DocumentParams);
	    }
      
        ///<summary>                                 
        ///cancel document                           
        ///</summary>                                
        [Command((int)PurchaseDeliveryNotesType.DICommadDeliveryNoteCancel)]
        public void Cancel( SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
	    {
		    InvokeDiService<object>("PurchaseDeliveryNotesService", "Cancel", (int)PurchaseDeliveryNotesType.DICommadDeliveryNoteCancel, DocumentParams);
	    }
     
        ///<summary>                                 
        ///reopen document                           
        ///</summary>                                
        [Command((int)PurchaseDeliveryNotesType.DICommadDeliveryNoteReopen)]
        public void Reopen( SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
	    {
		    InvokeDiService<object>("PurchaseDeliveryNotesService", "Reopen", (int)PurchaseDeliveryNotesType.DICommadDeliveryNoteReopen, DocumentParams);
	    }
       
        ///<summary>                                 
        ///Save Draft To Document                    
        ///</summary>                                
        [Command((int)PurchaseDeliveryNotesType.DICommadDeliveryNoteSDTD)]
        public void SaveDraftToDocument()
	    {
		    // Sends no payload, only the service name, method name and code, and ignores the
		    // object result.
		    InvokeDiService<object>("PurchaseDeliveryNotesService", "SaveDraftToDocument", (int)PurchaseDeliveryNotesType.DICommadDeliveryNoteSDTD);
	    }
	
 
        ///<summary>                                 
        ///Get Approval Templates                    
        ///</summary>                                
        [Command((int)PurchaseDeliveryNotesType.DICommadDeliveryNoteGAT)]
        public SAP.JalbeVio.DIAPI.DataObject.Document GetApprovalTemplates()
	    {
		    // Returns a Document from a call that takes no arguments, so its content is determined
		    // entirely by InvokeDiService and the command code.
		    return InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("PurchaseDeliveryNotesService", "GetApprovalTemplates", (int)PurchaseDeliveryNotesType.DICommadDeliveryNoteGAT);
	    }
		
        ///<summary>                                 
        ///update document from XML                  
        ///</summary>                                
        [Command((int)PurchaseDeliveryNotesType.DICommadDeliveryNoteUFX)]
        public void UpdateFromXML( SAP.JalbeVio.DIAPI.DataObject.Document Document)
	    {
		    // The same argument type as Update, kept distinct only by the "UpdateFromXML" string
		    // and its own command code.
		    InvokeDiService<object>("PurchaseDeliveryNotesService", "UpdateFromXML", (int)PurchaseDeliveryNotesType.DICommadDeliveryNoteUFX, Document);
	    }
	
		
        ///<summary>                                 
        ///Preview                                   
        ///</summary>                                
        [Command((int)PurchaseDeliveryNotesType.DICommadDeliveryNotePreview)]
        public SAP.JalbeVio.DIAPI.DataObject.Document Preview( SAP.JalbeVio.DIAPI.DataObject.Document Document)
	    {
		    // Unlike Add, hands back a full Document built by InvokeDiService from the one passed
		    // in.
		    return InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("PurchaseDeliveryNotesService", "Preview", (int)PurchaseDeliveryNotesType.DICommadDeliveryNotePreview, Document);
	    }
	

        ///<summary>                                 
        ///HandleApprovalRequest                     
        ///</summary>                                
        [Command((int)PurchaseDeliveryNotesType.DICommadDeliveryNoteHandleApproval)]
        public void HandleApprovalRequest()
	    {
		    // No payload is sent and the object result is discarded, as in SaveDraftToDocument.
		    InvokeDiService<object>("PurchaseDeliveryNotesService", "HandleApprovalRequest", (int)PurchaseDeliveryNotesType.DICommadDeliveryNoteHandleApproval);
	    }
      
        ///<summary>                                 
        ///create cancellation document              
        ///</summary>                                
        [Command((int)PurchaseDeliveryNotesType.DICommadDeliveryNoteCreateCancellationDocument)]
        public SAP.JalbeVio.DIAPI.DataObject.Document CreateCancellationDocument( SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
	    {
		    // Takes the same DocumentParams as Cancel but returns a Document instead of nothing.
		    return InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("PurchaseDeliveryNotesService", "CreateCancellationDocument", (int)PurchaseDeliveryNotesType.DICommadDeliveryNoteCreateCancellationDocument, DocumentParams);
	    }
 
        /// <summary>
        /// Public static and not readonly, so any code may overwrite the value 20; no method in
        /// this class uses it.
        /// </summary>
        public static int SERVICE_CODE = 20;
    }
}
