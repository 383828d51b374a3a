/*
 * Routes thirteen purchase invoice operations through the inherited InvokeDiService. Each method
 * makes one call with the literal "PurchaseInvoicesService", its own name as a string, a
 * PurchaseInvoicesType code cast to int and, in ten methods, the caller's argument. Add turns a
 * Document into a DocumentParams. GetByParams, GetApprovalTemplates, Preview and
 * CreateCancellationDocument return a Document, and the remaining eight ask for object and discard
 * it. The Command attribute on each method names the same enum member as its call, so they must be
 * edited together. The static SERVICE_CODE is the only data held here.
 */
using SAP.JalbeVio.DIAPI.Exceptions;
using SAP.JalbeVio.DIAPI.DataObject;

namespace  SAP.JalbeVio.DIAPI.Service
{
    public class PurchaseInvoicesService : DIService
    {
       
        ///<summary>                                 
        ///Get document by params                    
        ///</summary>                                
        [Command((int)PurchaseInvoicesType.DICommadInvoiceGet)]
        public SAP.JalbeVio.DIAPI.DataObject.Document GetByParams( SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
	    {
		    // Returns the Document that InvokeDiService yields for these DocumentParams; no checks
		    // are made here.
		    return InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("PurchaseInvoicesService", "GetByParams", (int)PurchaseInvoicesType.DICommadInvoiceGet, DocumentParams);
	    }
	
		
        ///<summary>                                 
        ///add document                              
        ///</summary>                                
        [Command((int)PurchaseInvoicesType.DICommadInvoiceAdd)]
        public SAP.JalbeVio.DIAPI.DataObject.DocumentParams Add( SAP.JalbeVio.DIAPI.DataObject.Document Document)
	    {
		    // The DocumentParams returned is the input type of GetByParams and the targeted state
		    // changes, so an add result can be reused directly.
		    return InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.DocumentParams>("PurchaseInvoicesService", "Add", (int)PurchaseInvoicesType.DICommadInvoiceAdd, Document);
	    }
	  
        ///<summary>                                 
        ///update document                           
        ///</summary>                                
        [Command((int)PurchaseInvoicesType.DICommadInvoiceUpdate)]
        public void Update( SAP.JalbeVio.DIAPI.DataObject.Document Document)
	    {
		    // The result is requested as object and discarded, leaving Update with no return
		    // value.
		    InvokeDiService<object>("PurchaseInvoicesService", "Update", (int)PurchaseInvoicesType.DICommadInvoiceUpdate, Document);
	    }
      
        ///<summary>                                 
        ///remove document                           
        ///</summary>                                
        [Command((int)PurchaseInvoicesType.DICommadInvoiceDelete)]
        public void Remove( SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
	    {
		    // The call sends the string "Remove" with the code of DICommadInvoiceDelete; what must
		    // match is the code in the attribute and the call, not the names.
		    InvokeDiService<object>("PurchaseInvoicesService", "Remove", (int)PurchaseInvoicesType.DICommadInvoiceDelete, DocumentParams);
	    }
   
        ///<summary>                                 
        ///close document                            
        ///</summary>                                
        [Command((int)PurchaseInvoicesType.DICommadInvoiceClose)]
        public void Close( SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
	    {
		    // Close, Cancel and Reopen follow one pattern: a DocumentParams in, the object result
		    // ignored.
		    InvokeDiService<object>("PurchaseInvoicesService", "Close", (int)PurchaseInvoicesType.DICommadInvoiceClose, DocumentParams);
	    }
      
        ///<summary>                                 
        ///cancel document                           
        ///</summary>                                
        [Command((int)PurchaseInvoicesType.DICommadInvoiceCancel)]
        public void Cancel( SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
	    {
		    InvokeDiService<object>("PurchaseInvoicesService", "Cancel", (int)PurchaseInvoicesType.DICommadInvoiceCancel, DocumentParams);
	    }
     
        ///<summary>                                 
        ///reopen document                           
        ///</summary>                                
        [Command((int)PurchaseInvoicesType.DICommadInvoiceReopen)]
        public void Reopen( SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
	    {
		    InvokeDiService<object>("PurchaseInvoicesService", "Reopen", (int)PurchaseInvoicesType.DICommadInvoiceReopen, DocumentParams);
	    }
       
        ///<summary>                                 
        ///Save Draft To Document                    
        ///</summary>                                
        [Command((int)PurchaseInvoicesType.DICommadInvoiceSDTD)]
        public void SaveDraftToDocument()
	    {
		    // No input is taken, so InvokeDiService receives only the service name, method name
		    // and code.
		    InvokeDiService<object>("PurchaseInvoicesService", "SaveDraftToDocument", (int)PurchaseInvoicesType.DICommadInvoiceSDTD);
	    }
	
 
        ///<summary>                                 
        ///Get Approval Templates                    
        ///</summary>                                
        [Command((int)PurchaseInvoicesType.DICommadInvoiceGAT)]
        public SAP.JalbeVio.DIAPI.DataObject.Document GetApprovalTemplates()
	    {
		    // Returns a Document though it sends nothing, so the outcome rests on the command code
		    // and on InvokeDiService.
		    return InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("PurchaseInvoicesService", "GetApprovalTemplates", (int)PurchaseInvoicesType.DICommadInvoiceGAT);
	    }
		
        ///<summary>                                 
        ///update document from XML                  
        ///</summary>                                
        [Command((int)PurchaseInvoicesType.DICommadInvoiceUFX)]
        public void UpdateFromXML( SAP.JalbeVio.DIAPI.DataObject.Document Document)
	    {
		    // The same Document parameter as Update; the separate string and code are all that
		    // make this a different operation.
		    InvokeDiService<object>("PurchaseInvoicesService", "UpdateFromXML", (int)PurchaseInvoicesType.DICommadInvoiceUFX, Document);
	    }
	
		
        ///<summary>                                 
        ///Preview                                   
        ///</summary>                                
        [Command((int)PurchaseInvoicesType.DICommadInvoicePreview)]
        public SAP.JalbeVio.DIAPI.DataObject.Document Preview( SAP.JalbeVio.DIAPI.DataObject.Document Document)
	    {
		    // A Document goes in and a Document comes back, unlike Add's DocumentParams result.
		    return InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("PurchaseInvoicesService", "Preview", (int)PurchaseInvoicesType.DICommadInvoicePreview, Document);
	    }
	

        ///<summary>                                 
        ///HandleApprovalRequest                     
        ///</summary>                                
        [Command((int)PurchaseInvoicesType.DICommadInvoiceHandleApproval)]
        public void HandleApprovalRequest()
	    {
		    // Like SaveDraftToDocument, this has no payload and ignores the result.
		    InvokeDiService<object>("PurchaseInvoicesService", "HandleApprovalRequest", (int)PurchaseInvoicesType.DICommadInvoiceHandleApproval);
	    }
      
        ///<summary>                                 
        ///create cancellation document              
        ///</summary>                                
        [Command((int)PurchaseInvoicesType.DICommadInvoiceCreateCancellationDocument)]
        public SAP.JalbeVio.DIAPI.DataObject.Document CreateCancellationDocument( SAP.JalbeVio.DIAPI.DataObject.DocumentParams DocumentParams)
	    {
		    // The same input as Cancel, but this returns a Document rather than nothing.
		    return InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Document>("PurchaseInvoicesService", "CreateCancellationDocument", (int)PurchaseInvoicesType.DICommadInvoiceCreateCancellationDocument, DocumentParams);
	    }
 
        /// <summary>
        /// Public, static and writable, set to 18; nothing in this class reads it and any code can
        /// reassign it.
        /// </summary>
        public static int SERVICE_CODE = 18;
    }
}
