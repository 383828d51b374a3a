/*
 * Forwards thirteen purchase order operations, each in a single call to the inherited
 * InvokeDiService. The call carries the literal "PurchaseOrdersService", the method name, a member
 * of PurchaseOrdersClassType cast to int and, for ten methods, the caller's Document or
 * DocumentParams. Add gives back a DocumentParams, and four methods give back a Document:
 * GetByParams, GetApprovalTemplates, Preview and CreateCancellationDocument. The others request
 * object and ignore it. Since each Command attribute and call name the same enum member, a code
 * change needs both edits. Aside from the static SERVICE_CODE, the class keeps nothing between
 * calls.
 */
using SAP.JalbeVio.DIAPI.Exceptions;
using SAP.JalbeVio.DIAPI.DataObject;

namespace  SAP.JalbeVio.DIAPI.Service
{
    public class PurchaseOrdersService : DIService
    {
       
        ///<summary>                                 
        ///Get document by params                    
        ///</summary>                                
        [Command((int)PurchaseOrdersClassType.DICommadPurchaseOrderGet)]
        public SAP.JalbeVio.DIAPI.DataObject.Document GetByParams( SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
	    {
		    // The order is picked by the DocumentParams passed in, and the Document returned comes
		    // as is from InvokeDiService.
		    return InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("PurchaseOrdersService", "GetByParams", (int)PurchaseOrdersClassType.DICommadPurchaseOrderGet, DocumentParams);
	    }
	
		
        ///<summary>                                 
        ///add document                              
        ///</summary>                                
        [Command((int)PurchaseOrdersClassType.DICommadPurchaseOrderAdd)]
        public SAP.JalbeVio.DIAPI.DataObject.DocumentParams Add( SAP.JalbeVio.DIAPI.DataObject.Document Document)
	    {
		    // The returned DocumentParams is the very type the get, remove, close, cancel, reopen
		    // and cancellation calls expect.
		    return InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.DocumentParams>("PurchaseOrdersService", "Add", (int)PurchaseOrdersClassType.DICommadPurchaseOrderAdd, Document);
	    }
	  
        ///<summary>                                 
        ///update document                           
        ///</summary>                                
        [Command((int)PurchaseOrdersClassType.DICommadPurchaseOrderUpdate)]
        public void Update( SAP.JalbeVio.DIAPI.DataObject.Document Document)
	    {
		    // The object result is discarded, so Update gives its caller nothing back.
		    InvokeDiService<object>("PurchaseOrdersService", "Update", (int)PurchaseOrdersClassType.DICommadPurchaseOrderUpdate, Document);
	    }
      
        ///<summary>                                 
        ///remove document                           
        ///</summary>                                
        [Command((int)PurchaseOrdersClassType.DICommadPurchaseOrderDelete)]
        public void Remove( SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
	    {
		    // The name string "Remove" goes with the Delete command code; the attribute and the
		    // call must share the code, while the names may differ.
		    InvokeDiService<object>("PurchaseOrdersService", "Remove", (int)PurchaseOrdersClassType.DICommadPurchaseOrderDelete, DocumentParams);
	    }
   
        ///<summary>                                 
        ///close document                            
        ///</summary>                                
        [Command((int)PurchaseOrdersClassType.DICommadPurchaseOrderClose)]
        public void Close( SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
	    {
		    // Close, Cancel and Reopen each take a DocumentParams and drop the object result.
		    InvokeDiService<object>("PurchaseOrdersService", "Close", (int)PurchaseOrdersClassType.DICommadPurchaseOrderClose, DocumentParams);
	    }
      
        ///<summary>                                 
        ///cancel document                           
        ///</summary>                                
        [Command((int)PurchaseOrdersClassType.DICommadPurchaseOrderCancel)]
        public void Cancel( SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
	    {
		    InvokeDiService<object>("PurchaseOrdersService", "Cancel", (int)PurchaseOrdersClassType.DICommadPurchaseOrderCancel, DocumentParams);
	    }
     
        ///<summary>                                 
        ///reopen document                           
        ///</summary>                                
        [Command((int)PurchaseOrdersClassType.DICommadPurchaseOrderReopen)]
        public void Reopen( SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
	    {
		    InvokeDiService<object>("PurchaseOrdersService", "Reopen", (int)PurchaseOrdersClassType.DICommadPurchaseOrderReopen, DocumentParams);
	    }
       
        ///<summary>                                 
        ///Save Draft To Document                    
        ///</summary>                                
        [Command((int)PurchaseOrdersClassType.DICommadPurchaseOrderSDTD)]
        public void SaveDraftToDocument()
	    {
		    // Nothing is passed beyond the service name, method name and code, and the result is
		    // ignored.
		    InvokeDiService<object>("PurchaseOrdersService", "SaveDraftToDocument", (int)PurchaseOrdersClassType.DICommadPurchaseOrderSDTD);
	    }
	
 
        ///<summary>                                 
        ///Get Approval Templates                    
        ///</summary>                                
        [Command((int)PurchaseOrdersClassType.DICommadPurchaseOrderGAT)]
        public SAP.JalbeVio.DIAPI.DataObject.Document GetApprovalTemplates()
	    {
		    // Returns a Document with no input, so the caller has no way to narrow what comes
		    // back.
		    return InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("PurchaseOrdersService", "GetApprovalTemplates", (int)PurchaseOrdersClassType.DICommadPurchaseOrderGAT);
	    }
		
        ///<summary>                                 
        ///update document from XML                  
        ///</summary>                                
        [Command((int)PurchaseOrdersClassType.DICommadPurchaseOrderUFX)]
        public void UpdateFromXML( SAP.JalbeVio.DIAPI.DataObject.Document Document)
	    {
		    // Uses the same Document input as Update and differs from it only in the name string
		    // and code.
		    InvokeDiService<object>("PurchaseOrdersService", "UpdateFromXML", (int)PurchaseOrdersClassType.DICommadPurchaseOrderUFX, Document);
	    }
	
		
        ///<summary>                                 
        ///Preview                                   
        ///</summary>                                
        [Command((int)PurchaseOrdersClassType.DICommadPurchaseOrderPreview)]
        public SAP.JalbeVio.DIAPI.DataObject.Document Preview( SAP.JalbeVio.DIAPI.DataObject.Document Document)
	    {
		    // Returns a full Document, while Add returns only a DocumentParams.
		    return InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("PurchaseOrdersService", "Preview", (int)PurchaseOrdersClassType.DICommadPurchaseOrderPreview, Document);
	    }
	

        ///<summary>                                 
        ///HandleApprovalRequest                     
        ///</summary>                                
        [Command((int)PurchaseOrdersClassType.DICommadPurchaseOrderHandleApproval)]
        public void HandleApprovalRequest()
	    {
		    // No payload is sent and the object result is dropped, as in SaveDraftToDocument.
		    InvokeDiService<object>("PurchaseOrdersService", "HandleApprovalRequest", (int)PurchaseOrdersClassType.DICommadPurchaseOrderHandleApproval);
	    }
      
        ///<summary>                                 
        ///create cancellation document              
        ///</summary>                                
        [Command((int)PurchaseOrdersClassType.DICommadPurchaseOrderCreateCancellationDocument)]
        public SAP.JalbeVio.DIAPI.DataObject.Document CreateCancellationDocument( SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
	    {
		    // Takes Cancel's DocumentParams input but, unlike Cancel, returns a Document.
		    return InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("PurchaseOrdersService", "CreateCancellationDocument", (int)PurchaseOrdersClassType.DICommadPurchaseOrderCreateCancellationDocument, DocumentParams);
	    }
 
        /// <summary>
        /// Holds 22 in a public static field that is not readonly, so any code can change it; this
        /// class never reads it.
        /// </summary>
        public static int SERVICE_CODE = 22;
    }
}
