/*
 * Exposes thirteen purchase quotation operations as one-line calls to the inherited
 * InvokeDiService. Each passes the literal "PurchaseQuotationsService", its method name and, in
 * ten methods, the caller's argument. The codes come from PurchaseRequestsType members whose names
 * contain PurchaseQuotation, not from the singular PurchaseRequestType used by
 * PurchaseRequestService. Add returns a DocumentParams, GetByParams, GetApprovalTemplates, Preview
 * and CreateCancellationDocument return a Document, and the rest request object and drop it. Each
 * Command attribute names the same member as its call, so both must change together. The only
 * state is the static SERVICE_CODE.
 */
using SAP.JalbeVio.DIAPI.Exceptions;
using SAP.JalbeVio.DIAPI.DataObject;

namespace  SAP.JalbeVio.DIAPI.Service
{
    public class PurchaseQuotationsService : DIService
    {
       
        ///<summary>                                 
        ///Get document by params                    
        ///</summary>                                
        [Command((int)PurchaseRequestsType.DICommadPurchaseQuotationGet)]
        public SAP.JalbeVio.DIAPI.DataObject.Document GetByParams( SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
	    {
		    // The quotation is identified by the DocumentParams, and InvokeDiService supplies the
		    // returned Document unchanged.
		    return InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("PurchaseQuotationsService", "GetByParams", (int)PurchaseRequestsType.DICommadPurchaseQuotationGet, DocumentParams);
	    }
	
		
        ///<summary>                                 
        ///add document                              
        ///</summary>                                
        [Command((int)PurchaseRequestsType.DICommadPurchaseQuotationAdd)]
        public SAP.JalbeVio.DIAPI.DataObject.DocumentParams Add( SAP.JalbeVio.DIAPI.DataObject.Document Document)
	    {
		    // Hands back a DocumentParams, the same type GetByParams and the targeted calls
		    // accept, so a new quotation can be addressed without building one.
		    return InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.DocumentParams>("PurchaseQuotationsService", "Add", (int)PurchaseRequestsType.DICommadPurchaseQuotationAdd, Document);
	    }
	  
        ///<summary>                                 
        ///update document                           
        ///</summary>                                
        [Command((int)PurchaseRequestsType.DICommadPurchaseQuotationUpdate)]
        public void Update( SAP.JalbeVio.DIAPI.DataObject.Document Document)
	    {
		    // InvokeDiService is asked for object and the value is thrown away, so nothing is
		    // returned.
		    InvokeDiService<object>("PurchaseQuotationsService", "Update", (int)PurchaseRequestsType.DICommadPurchaseQuotationUpdate, Document);
	    }
      
        ///<summary>                                 
        ///remove document                           
        ///</summary>                                
        [Command((int)PurchaseRequestsType.DICommadPurchaseQuotationDelete)]
        public void Remove( SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
	    {
		    // "Remove" is sent with the DICommadPurchaseQuotationDelete code; only that code has
		    // to match the attribute.
		    InvokeDiService<object>("PurchaseQuotationsService", "Remove", (int)PurchaseRequestsType.DICommadPurchaseQuotationDelete, DocumentParams);
	    }
   
        ///<summary>                                 
        ///close document                            
        ///</summary>                                
        [Command((int)PurchaseRequestsType.DICommadPurchaseQuotationClose)]
        public void Close( SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
	    {
		    // Close, Cancel and Reopen take a DocumentParams and ignore the object result.
		    InvokeDiService<object>("PurchaseQuotationsService", "Close", (int)PurchaseRequestsType.DICommadPurchaseQuotationClose, DocumentParams);
	    }
      
        ///<summary>                                 
        ///cancel document                           
        ///</summary>                                
        [Command((int)PurchaseRequestsType.DICommadPurchaseQuotationCancel)]
        public void Cancel( SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
	    {
		    InvokeDiService<object>("PurchaseQuotationsService", "Cancel", (int)PurchaseRequestsType.DICommadPurchaseQuotationCancel, DocumentParams);
	    }
     
        ///<summary>                                 
        ///reopen document                           
        ///</summary>                                
        [Command((int)PurchaseRequestsType.DICommadPurchaseQuotationReopen)]
        public void Reopen( SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
	    {
		    InvokeDiService<object>("PurchaseQuotationsService", "Reopen", (int)PurchaseRequestsType.DICommadPurchaseQuotationReopen, DocumentParams);
	    }
       
        ///<summary>                                 
        ///Save Draft To Document                    
        ///</summary>                                
        [Command((int)PurchaseRequestsType.DICommadPurchaseQuotationSDTD)]
        public void SaveDraftToDocument()
	    {
		    // No argument is taken, so the call carries just the service name, method name and
		    // code.
		    InvokeDiService<object>("PurchaseQuotationsService", "SaveDraftToDocument", (int)PurchaseRequestsType.DICommadPurchaseQuotationSDTD);
	    }
	
 
        ///<summary>                                 
        ///Get Approval Templates                    
        ///</summary>                                
        [Command((int)PurchaseRequestsType.DICommadPurchaseQuotationGAT)]
        public SAP.JalbeVio.DIAPI.DataObject.Document GetApprovalTemplates()
	    {
		    // A Document is returned although nothing is sent, so the result follows only from the
		    // code and InvokeDiService.
		    return InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("PurchaseQuotationsService", "GetApprovalTemplates", (int)PurchaseRequestsType.DICommadPurchaseQuotationGAT);
	    }
		
        ///<summary>                                 
        ///update document from XML                  
        ///</summary>                                
        [Command((int)PurchaseRequestsType.DICommadPurchaseQuotationUFX)]
        public void UpdateFromXML( SAP.JalbeVio.DIAPI.DataObject.Document Document)
	    {
		    // Takes the same Document input as Update and is distinguished only by its name string
		    // and command code.
		    InvokeDiService<object>("PurchaseQuotationsService", "UpdateFromXML", (int)PurchaseRequestsType.DICommadPurchaseQuotationUFX, Document);
	    }
	
		
        ///<summary>                                 
        ///Preview                                   
        ///</summary>                                
        [Command((int)PurchaseRequestsType.DICommadPurchaseQuotationPreview)]
        public SAP.JalbeVio.DIAPI.DataObject.Document Preview( SAP.JalbeVio.DIAPI.DataObject.Document Document)
	    {
		    // Returns a Document for a Document, where Add returns a DocumentParams.
		    return InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("PurchaseQuotationsService", "Preview", (int)PurchaseRequestsType.DICommadPurchaseQuotationPreview, Document);
	    }
	

        ///<summary>                                 
        ///HandleApprovalRequest                     
        ///</summary>                                
        [Command((int)PurchaseRequestsType.DICommadPurchaseQuotationHandleApproval)]
        public void HandleApprovalRequest()
	    {
		    // Sends nothing and discards the object result, as SaveDraftToDocument does.
		    InvokeDiService<object>("PurchaseQuotationsService", "HandleApprovalRequest", (int)PurchaseRequestsType.DICommadPurchaseQuotationHandleApproval);
	    }
      
        ///<summary>                                 
        ///create cancellation document              
        ///</summary>                                
        [Command((int)PurchaseRequestsType.DICommadPurchaseQuotationCreateCancellationDocument)]
        public SAP.JalbeVio.DIAPI.DataObject.Document CreateCancellationDocument( SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
	    {
		    // Addresses the quotation with DocumentParams, as Cancel does, but returns a Document.
		    return InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("PurchaseQuotationsService", "CreateCancellationDocument", (int)PurchaseRequestsType.DICommadPurchaseQuotationCreateCancellationDocument, DocumentParams);
	    }
 
        /// <summary>
        /// A public static field that is not readonly, holding 540000006, which fits in an int; any
        /// code can reassign it and this class never reads it.
        /// </summary>
        public static int SERVICE_CODE = 540000006;
    }
}
