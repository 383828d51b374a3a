/*
 * Wraps thirteen purchase request operations, each a single call to the inherited InvokeDiService.
 * The call passes the literal "PurchaseRequestService", the method's own name, a code cast from
 * PurchaseRequestType and, in ten methods, the caller's Document or DocumentParams.
 * PurchaseRequestType is singular, unlike the PurchaseRequestsType used by
 * PurchaseQuotationsService. Add returns a DocumentParams. GetByParams, GetApprovalTemplates,
 * Preview and CreateCancellationDocument return a Document, and the remaining calls request object
 * and drop it. Each attribute and its call name the same enum member, so both must be edited
 * together. Nothing but the static SERVICE_CODE is stored.
 */
using SAP.JalbeVio.DIAPI.Exceptions;
using SAP.JalbeVio.DIAPI.DataObject;

namespace  SAP.JalbeVio.DIAPI.Service
{
    public class PurchaseRequestService : DIService
    {
       
        ///<summary>                                 
        ///Get document by params                    
        ///</summary>                                
        [Command((int)PurchaseRequestType.DICommadPurchaseRequestGet)]
        public SAP.JalbeVio.DIAPI.DataObject.Document GetByParams( SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
	    {
		    // Looks the request up by DocumentParams and returns the Document exactly as
		    // InvokeDiService supplies it.
		    return InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("PurchaseRequestService", "GetByParams", (int)PurchaseRequestType.DICommadPurchaseRequestGet, DocumentParams);
	    }
	
		
        ///<summary>                                 
        ///add document                              
        ///</summary>                                
        [Command((int)PurchaseRequestType.DICommadPurchaseRequestAdd)]
        public SAP.JalbeVio.DIAPI.DataObject.DocumentParams Add( SAP.JalbeVio.DIAPI.DataObject.Document Document)
	    {
		    // The DocumentParams returned can go straight to GetByParams, Remove, Close, Cancel,
		    // Reopen or CreateCancellationDocument.
		    return InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.DocumentParams>("PurchaseRequestService", "Add", (int)PurchaseRequestType.DICommadPurchaseRequestAdd, Document);
	    }
	  
        ///<summary>                                 
        ///update document                           
        ///</summary>                                
        [Command((int)PurchaseRequestType.DICommadPurchaseRequestUpdate)]
        public void Update( SAP.JalbeVio.DIAPI.DataObject.Document Document)
	    {
		    // The object result is dropped, so Update returns nothing to its caller.
		    InvokeDiService<object>("PurchaseRequestService", "Update", (int)PurchaseRequestType.DICommadPurchaseRequestUpdate, Document);
	    }
      
        ///<summary>                                 
        ///remove document                           
        ///</summary>                                
        [Command((int)PurchaseRequestType.DICommadPurchaseRequestDelete)]
        public void Remove( SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
	    {
		    // The string "Remove" pairs with the Delete command code; the code, not the name, must
		    // match the attribute.
		    InvokeDiService<object>("PurchaseRequestService", "Remove", (int)PurchaseRequestType.DICommadPurchaseRequestDelete, DocumentParams);
	    }
   
        ///<summary>                                 
        ///close document                            
        ///</summary>                                
        [Command((int)PurchaseRequestType.DICommadPurchaseRequestClose)]
        public void Close( SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
	    {
		    // Close, Cancel and Reopen each pass a DocumentParams and discard the result.
		    InvokeDiService<object>("PurchaseRequestService", "Close", (int)PurchaseRequestType.DICommadPurchaseRequestClose, DocumentParams);
	    }
      
        ///<summary>                                 
        ///cancel document                           
        ///</summary>                                
        [Command((int)PurchaseRequestType.DICommadPurchaseRequestCancel)]
        public void Cancel( SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
	    {
		    InvokeDiService<object>("PurchaseRequestService", "Cancel", (int)PurchaseRequestType.DICommadPurchaseRequestCancel, DocumentParams);
	    }
     
        ///<summary>                                 
        ///reopen document                           
        ///</summary>                                
        [Command((int)PurchaseRequestType.DICommadPurchaseRequestReopen)]
        public void Reopen( SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
	    {
		    InvokeDiService<object>("PurchaseRequestService", "Reopen", (int)PurchaseRequestType.DICommadPurchaseRequestReopen, DocumentParams);
	    }
       
        ///<summary>                                 
        ///Save Draft To Document                    
        ///</summary>                                
        [Command((int)PurchaseRequestType.DICommadPurchaseRequestSDTD)]
        public void SaveDraftToDocument()
	    {
		    // No payload is sent, only the service name, method name and code.
		    InvokeDiService<object>("PurchaseRequestService", "SaveDraftToDocument", (int)PurchaseRequestType.DICommadPurchaseRequestSDTD);
	    }
	
 
        ///<summary>                                 
        ///Get Approval Templates                    
        ///</summary>                                
        [Command((int)PurchaseRequestType.DICommadPurchaseRequestGAT)]
        public SAP.JalbeVio.DIAPI.DataObject.Document GetApprovalTemplates()
	    {
		    // Returns a Document from a call with no input, so the caller cannot shape the result.
		    return InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("PurchaseRequestService", "GetApprovalTemplates", (int)PurchaseRequestType.DICommadPurchaseRequestGAT);
	    }
		
        ///<summary>                                 
        ///update document from XML                  
        ///</summary>                                
        [Command((int)PurchaseRequestType.DICommadPurchaseRequestUFX)]
        public void UpdateFromXML( SAP.JalbeVio.DIAPI.DataObject.Document Document)
	    {
		    // Uses Update's Document input and is set apart from it by name string and command
		    // code alone.
		    InvokeDiService<object>("PurchaseRequestService", "UpdateFromXML", (int)PurchaseRequestType.DICommadPurchaseRequestUFX, Document);
	    }
	
		
        ///<summary>                                 
        ///Preview                                   
        ///</summary>                                
        [Command((int)PurchaseRequestType.DICommadPurchaseRequestPreview)]
        public SAP.JalbeVio.DIAPI.DataObject.Document Preview( SAP.JalbeVio.DIAPI.DataObject.Document Document)
	    {
		    // Returns a whole Document, whereas Add returns only a DocumentParams.
		    return InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("PurchaseRequestService", "Preview", (int)PurchaseRequestType.DICommadPurchaseRequestPreview, Document);
	    }
	

        ///<summary>                                 
        ///HandleApprovalRequest                     
        ///</summary>                                
        [Command((int)PurchaseRequestType.DICommadPurchaseRequestHandleApproval)]
        public void HandleApprovalRequest()
	    {
		    // No argument is sent and the object result is ignored.
		    InvokeDiService<object>("PurchaseRequestService", "HandleApprovalRequest", (int)PurchaseRequestType.DICommadPurchaseRequestHandleApproval);
	    }
      
        ///<summary>                                 
        ///create cancellation document              
        ///</summary>                                
        [Command((int)PurchaseRequestType.DICommadPurchaseRequestCreateCancellationDocument)]
        public SAP.JalbeVio.DIAPI.DataObject.Document CreateCancellationDocument( SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
	    {
		    // Takes the same DocumentParams as Cancel but yields a Document instead of nothing.
		    return InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("PurchaseRequestService", "CreateCancellationDocument", (int)PurchaseRequestType.DICommadPurchaseRequestCreateCancellationDocument, DocumentParams);
	    }
 
        /// <summary>
        /// The value 1470000113 still fits in an int; the field is public static and writable, and
        /// no method here reads it.
        /// </summary>
        public static int SERVICE_CODE = 1470000113;
    }
}
