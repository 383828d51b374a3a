/*
 * Offers thirteen purchase down payment operations, each forwarding in one line to the inherited
 * InvokeDiService. Every call passes the literal "PurchaseDownPaymentsService", the method's name,
 * an int cast from PurchaseDownPaymentsType and, for all but SaveDraftToDocument,
 * GetApprovalTemplates and HandleApprovalRequest, the caller's Document or DocumentParams. The
 * generic argument sets what comes back: DocumentParams from Add, Document from the get, template,
 * preview and cancellation calls, and a discarded object from the rest. Command attributes repeat
 * each method's code, so a code change touches two places per method. No state is kept except the
 * static SERVICE_CODE.
 */
using SAP.JalbeVio.DIAPI.Exceptions;
using SAP.JalbeVio.DIAPI.DataObject;

namespace  SAP.JalbeVio.DIAPI.Service
{
    public class PurchaseDownPaymentsService : DIService
    {
       
        ///<summary>                                 
        ///Get document by params                    
        ///</summary>                                
        [Command((int)PurchaseDownPaymentsType.DICommadDownPaymentGet)]
        public SAP.JalbeVio.DIAPI.DataObject.Document GetByParams( SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
	    {
		    // The DocumentParams passed in identifies the down payment; the Document returned is
		    // whatever InvokeDiService gives back.
		    return InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("PurchaseDownPaymentsService", "GetByParams", (int)PurchaseDownPaymentsType.DICommadDownPaymentGet, DocumentParams);
	    }
	
		
        ///<summary>                                 
        ///add document                              
        ///</summary>                                
        [Command((int)PurchaseDownPaymentsType.DICommadDownPaymentAdd)]
        public SAP.JalbeVio.DIAPI.DataObject.DocumentParams Add( SAP.JalbeVio.DIAPI.DataObject.Document Document)
	    {
		    // Takes a whole Document and returns only a DocumentParams, the identifying type the
		    // get, remove, close, cancel, reopen and cancellation calls accept.
		    return InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.DocumentParams>("PurchaseDownPaymentsService", "Add", (int)PurchaseDownPaymentsType.DICommadDownPaymentAdd, Document);
	    }
	  
        ///<summary>                                 
        ///update document                           
        ///</summary>                                
        [Command((int)PurchaseDownPaymentsType.DICommadDownPaymentUpdate)]
        public void Update( SAP.JalbeVio.DIAPI.DataObject.Document Document)
	    {
		    // The object result is ignored, so Update returns nothing.
		    InvokeDiService<object>("PurchaseDownPaymentsService", "Update", (int)PurchaseDownPaymentsType.DICommadDownPaymentUpdate, Document);
	    }
      
        ///<summary>                                 
        ///remove document                           
        ///</summary>                                
        [Command((int)PurchaseDownPaymentsType.DICommadDownPaymentDelete)]
        public void Remove( SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
	    {
		    // The string sent is "Remove" while the enum member is named with Delete; only the int
		    // code must match the attribute.
		    InvokeDiService<object>("PurchaseDownPaymentsService", "Remove", (int)PurchaseDownPaymentsType.DICommadDownPaymentDelete, DocumentParams);
	    }
   
        ///<summary>                                 
        ///close document                            
        ///</summary>                                
        [Command((int)PurchaseDownPaymentsType.DICommadDownPaymentClose)]
        public void Close( SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
	    {
		    // Close, Cancel and Reopen all take a DocumentParams and request an object result that
		    // is dropped.
		    InvokeDiService<object>("PurchaseDownPaymentsService", "Close", (int)PurchaseDownPaymentsType.DICommadDownPaymentClose, DocumentParams);
	    }
      
        ///<summary>                                 
        ///cancel document                           
        ///</summary>                                
        [Command((int)PurchaseDownPaymentsType.DICommadDownPaymentCancel)]
        public void Cancel( SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
	    {
		    InvokeDiService<object>("PurchaseDownPaymentsService", "Cancel", (int)PurchaseDownPaymentsType.DICommadDownPaymentCancel, DocumentParams);
	    }
     
        ///<summary>                                 
        ///reopen document                           
        ///</summary>                                
        [Command((int)PurchaseDownPaymentsType.DICommadDownPaymentReopen)]
        public void Reopen( SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
	    {
		    InvokeDiService<object>("PurchaseDownPaymentsService", "Reopen", (int)PurchaseDownPaymentsType.DICommadDownPaymentReopen, DocumentParams);
	    }
       
        ///<summary>                                 
        ///Save Draft To Document                    
        ///</summary>                                
        [Command((int)PurchaseDownPaymentsType.DICommadDownPaymentSDTD)]
        public void SaveDraftToDocument()
	    {
		    // No argument exists, so only the three fixed values reach InvokeDiService, and the
		    // object it returns is dropped.
		    InvokeDiService<object>("PurchaseDownPaymentsService", "SaveDraftToDocument", (int)PurchaseDownPaymentsType.DICommadDownPaymentSDTD);
	    }
	
 
        ///<summary>                                 
        ///Get Approval Templates                    
        ///</summary>                                
        [Command((int)PurchaseDownPaymentsType.DICommadDownPaymentGAT)]
        public SAP.JalbeVio.DIAPI.DataObject.Document GetApprovalTemplates()
	    {
		    // Produces a Document without any input, so nothing the caller supplies affects the
		    // result.
		    return InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("PurchaseDownPaymentsService", "GetApprovalTemplates", (int)PurchaseDownPaymentsType.DICommadDownPaymentGAT);
	    }
		
        ///<summary>                                 
        ///update document from XML                  
        ///</summary>                                
        [Command((int)PurchaseDownPaymentsType.DICommadDownPaymentUFX)]
        public void UpdateFromXML( SAP.JalbeVio.DIAPI.DataObject.Document Document)
	    {
		    // Shares Update's Document parameter and void return, and is told apart from it by
		    // name string and code alone.
		    InvokeDiService<object>("PurchaseDownPaymentsService", "UpdateFromXML", (int)PurchaseDownPaymentsType.DICommadDownPaymentUFX, Document);
	    }
	
		
        ///<summary>                                 
        ///Preview                                   
        ///</summary>                                
        [Command((int)PurchaseDownPaymentsType.DICommadDownPaymentPreview)]
        public SAP.JalbeVio.DIAPI.DataObject.Document Preview( SAP.JalbeVio.DIAPI.DataObject.Document Document)
	    {
		    // Returns a Document, where Add returns a DocumentParams for the same kind of input.
		    return InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("PurchaseDownPaymentsService", "Preview", (int)PurchaseDownPaymentsType.DICommadDownPaymentPreview, Document);
	    }
	

        ///<summary>                                 
        ///HandleApprovalRequest                     
        ///</summary>                                
        [Command((int)PurchaseDownPaymentsType.DICommadDownPaymentHandleApproval)]
        public void HandleApprovalRequest()
	    {
		    // Sends no payload and discards its object result.
		    InvokeDiService<object>("PurchaseDownPaymentsService", "HandleApprovalRequest", (int)PurchaseDownPaymentsType.DICommadDownPaymentHandleApproval);
	    }
      
        ///<summary>                                 
        ///create cancellation document              
        ///</summary>                                
        [Command((int)PurchaseDownPaymentsType.DICommadDownPaymentCreateCancellationDocument)]
        public SAP.JalbeVio.DIAPI.DataObject.Document CreateCancellationDocument( SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
	    {
		    // Identifies the target through a DocumentParams as Cancel does, yet returns a
		    // Document where Cancel returns nothing.
		    return InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("PurchaseDownPaymentsService", "CreateCancellationDocument", (int)PurchaseDownPaymentsType.DICommadDownPaymentCreateCancellationDocument, DocumentParams);
	    }
 
        /// <summary>
        /// A writable public static holding 204; any code can change it, and nothing in this class
        /// reads it.
        /// </summary>
        public static int SERVICE_CODE = 204;
    }
}
