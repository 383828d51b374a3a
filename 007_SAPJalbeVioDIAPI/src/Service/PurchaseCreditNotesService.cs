/*
 * Wraps thirteen purchase credit note operations in one-line methods. Each calls the inherited
 * InvokeDiService with the literal "PurchaseCreditNotesService", the method's own name, a code
 * cast from PurchaseCreditNotesType and, for ten of them, the caller's Document or DocumentParams.
 * A Document goes in for add, update, XML update and preview, and a DocumentParams names the
 * target for get, remove, close, cancel, reopen and cancellation. Add returns DocumentParams, four
 * calls return Document, and the rest request object and ignore it. Each Command attribute repeats
 * the code its method passes, so the pair must stay in step. The class holds no state apart from
 * the static SERVICE_CODE.
 */
using SAP.JalbeVio.DIAPI.Exceptions;
using SAP.JalbeVio.DIAPI.DataObject;

namespace  SAP.JalbeVio.DIAPI.Service
{
    public class PurchaseCreditNotesService : DIService
    {
       
        ///<summary>                                 
        ///Get document by params                    
        ///</summary>                                
        [Command((int)PurchaseCreditNotesType.DICommadCreditNoteGet)]
        public SAP.JalbeVio.DIAPI.DataObject.Document GetByParams( SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
	    {
		    // Returns whatever Document InvokeDiService produces for the given DocumentParams;
		    // this class adds no lookup or check of its own.
		    return InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("PurchaseCreditNotesService", "GetByParams", (int)PurchaseCreditNotesType.DICommadCreditNoteGet, DocumentParams);
	    }
	
		
        ///<summary>                                 
        ///add document                              
        ///</summary>                                
        [Command((int)PurchaseCreditNotesType.DICommadCreditNoteAdd)]
        public SAP.JalbeVio.DIAPI.DataObject.DocumentParams Add( SAP.JalbeVio.DIAPI.DataObject.Document Document)
	    {
		    // A full Document goes in and a DocumentParams comes back, which is the type
		    // GetByParams, Remove, Close and the other targeted calls take, so the result can be
		    // fed straight into them.
		    return InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.DocumentParams>("PurchaseCreditNotesService", "Add", (int)PurchaseCreditNotesType.DICommadCreditNoteAdd, Document);
	    }
	  
        ///<summary>                                 
        ///update document                           
        ///</summary>                                
        [Command((int)PurchaseCreditNotesType.DICommadCreditNoteUpdate)]
        public void Update( SAP.JalbeVio.DIAPI.DataObject.Document Document)
	    {
		    // The result is requested as object and ignored, so Update reports nothing through a
		    // return value.
		    InvokeDiService<object>("PurchaseCreditNotesService", "Update", (int)PurchaseCreditNotesType.DICommadCreditNoteUpdate, Document);
	    }
      
        ///<summary>                                 
        ///remove document                           
        ///</summary>                                
        [Command((int)PurchaseCreditNotesType.DICommadCreditNoteDelete)]
        public void Remove( SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
	    {
		    // Remove, Close, Cancel and Reopen share this shape: a DocumentParams goes in and
		    // nothing comes out, and only the method name string and command code differ.
		    InvokeDiService<object>("PurchaseCreditNotesService", "Remove", (int)PurchaseCreditNotesType.DICommadCreditNoteDelete, DocumentParams);
	    }
   
        ///<summary>                                 
        ///close document                            
        ///</summary>                                
        [Command((int)PurchaseCreditNotesType.DICommadCreditNoteClose)]
        public void Close( SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
	    {
		    InvokeDiService<object>("PurchaseCreditNotesService", "Close", (int)PurchaseCreditNotesType.DICommadCreditNoteClose, DocumentParams);
	    }
      
        ///<summary>                                 
        ///cancel document                           
        ///</summary>                                
        [Command((int)PurchaseCreditNotesType.DICommadCreditNoteCancel)]
        public void Cancel( SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
	    {
		    InvokeDiService<object>("PurchaseCreditNotesService", "Cancel", (int)PurchaseCreditNotesType.DICommadCreditNoteCancel, DocumentParams);
	    }
     
        ///<summary>                                 
        ///reopen document                           
        ///</summary>                                
        [Command((int)PurchaseCreditNotesType.DICommadCreditNoteReopen)]
        public void Reopen( SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
	    {
		    InvokeDiService<object>("PurchaseCreditNotesService", "Reopen", (int)PurchaseCreditNotesType.DICommadCreditNoteReopen, DocumentParams);
	    }
       
        ///<summary>                                 
        ///Save Draft To Document                    
        ///</summary>                                
        [Command((int)PurchaseCreditNotesType.DICommadCreditNoteSDTD)]
        public void SaveDraftToDocument()
	    {
		    // No argument is sent, so InvokeDiService receives only the service name, method name
		    // and code; nothing here chooses which draft is meant.
		    InvokeDiService<object>("PurchaseCreditNotesService", "SaveDraftToDocument", (int)PurchaseCreditNotesType.DICommadCreditNoteSDTD);
	    }
	
 
        ///<summary>                                 
        ///Get Approval Templates                    
        ///</summary>                                
        [Command((int)PurchaseCreditNotesType.DICommadCreditNoteGAT)]
        public SAP.JalbeVio.DIAPI.DataObject.Document GetApprovalTemplates()
	    {
		    // Expects a Document even though no parameters are sent, so the result depends only on
		    // the command code and on InvokeDiService.
		    return InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("PurchaseCreditNotesService", "GetApprovalTemplates", (int)PurchaseCreditNotesType.DICommadCreditNoteGAT);
	    }
		
        ///<summary>                                 
        ///update document from XML                  
        ///</summary>                                
        [Command((int)PurchaseCreditNotesType.DICommadCreditNoteUFX)]
        public void UpdateFromXML( SAP.JalbeVio.DIAPI.DataObject.Document Document)
	    {
		    // Takes the same Document type as Update but sends the "UpdateFromXML" name and its
		    // own code, which keeps the two operations apart at the call.
		    InvokeDiService<object>("PurchaseCreditNotesService", "UpdateFromXML", (int)PurchaseCreditNotesType.DICommadCreditNoteUFX, Document);
	    }
	
		
        ///<summary>                                 
        ///Preview                                   
        ///</summary>                                
        [Command((int)PurchaseCreditNotesType.DICommadCreditNotePreview)]
        public SAP.JalbeVio.DIAPI.DataObject.Document Preview( SAP.JalbeVio.DIAPI.DataObject.Document Document)
	    {
		    // A Document is sent and a Document is expected back, whereas Add returns only a
		    // DocumentParams.
		    return InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("PurchaseCreditNotesService", "Preview", (int)PurchaseCreditNotesType.DICommadCreditNotePreview, Document);
	    }
	

        ///<summary>                                 
        ///HandleApprovalRequest                     
        ///</summary>                                
        [Command((int)PurchaseCreditNotesType.DICommadCreditNoteHandleApproval)]
        public void HandleApprovalRequest()
	    {
		    // Like SaveDraftToDocument, this sends no payload and discards its object result.
		    InvokeDiService<object>("PurchaseCreditNotesService", "HandleApprovalRequest", (int)PurchaseCreditNotesType.DICommadCreditNoteHandleApproval);
	    }
      
        ///<summary>                                 
        ///create cancellation document              
        ///</summary>                                
        [Command((int)PurchaseCreditNotesType.DICommadCreditNoteCreateCancellationDocument)]
        public SAP.JalbeVio.DIAPI.DataObject.Document CreateCancellationDocument( SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
	    {
		    // Starts from a DocumentParams, as Cancel does, but returns a Document where Cancel
		    // returns nothing.
		    return InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("PurchaseCreditNotesService", "CreateCancellationDocument", (int)PurchaseCreditNotesType.DICommadCreditNoteCreateCancellationDocument, DocumentParams);
	    }
 
        /// <summary>
        /// Public static and writable, so any code can reassign it; the value 19 is set here and no
        /// method in this class reads it.
        /// </summary>
        public static int SERVICE_CODE = 19;
    }
}
