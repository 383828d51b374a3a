/*
 * Wraps return document operations, forwarding each call through the inherited InvokeDiService
 * under the literal name "ReturnsService". The wrappers match those in PurchaseReturnsService and
 * QuotationsService method for method, command numbers included. Each call builds a fresh object
 * array for its arguments and returns a result only where the method's signature has one.
 */
namespace SAP.JalbeVio.DIAPI.Service
{
	using System;
	using System.ServiceModel;
	using SAP.JalbeVio.DIAPI.DataObject;
	
	
	public class ReturnsService : DIService 
	{
		
	    /// <summary>
	    /// Set to 16, unlike PurchaseReturnsService's 21, even though the command numbers below are
	    /// identical in both classes.
	    /// </summary>
	    public static int SERVICE_CODE = 16;
		
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(200)]
		public Document GetByParams(DocumentParams DocumentParams)
		{
			return InvokeDiService<Document>("ReturnsService", "GetByParams", 200, new Object[] {DocumentParams});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(201)]
		public DocumentParams Add(Document Document)
		{
			// The returned DocumentParams is the type that Remove, Close, Cancel, Reopen and
			// CreateCancellationDocument take.
			return InvokeDiService<DocumentParams>("ReturnsService", "Add", 201, new Object[] {Document});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(202)]
		public void Update(Document Document)
		{
			InvokeDiService<Object>("ReturnsService", "Update", 202, new Object[] {Document});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(203)]
		public void Remove(DocumentParams DocumentParams)
		{
			InvokeDiService<Object>("ReturnsService", "Remove", 203, new Object[] {DocumentParams});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(204)]
		public void Close(DocumentParams DocumentParams)
		{
			InvokeDiService<Object>("ReturnsService", "Close", 204, new Object[] {DocumentParams});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(205)]
		public void Cancel(DocumentParams DocumentParams)
		{
			InvokeDiService<Object>("ReturnsService", "Cancel", 205, new Object[] {DocumentParams});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(207)]
		public void Reopen(DocumentParams DocumentParams)
		{
			InvokeDiService<Object>("ReturnsService", "Reopen", 207, new Object[] {DocumentParams});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(210)]
		public void SaveDraftToDocument()
		{
			InvokeDiService<Object>("ReturnsService", "SaveDraftToDocument", 210, new Object[] {});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(211)]
		public Document GetApprovalTemplates()
		{
			return InvokeDiService<Document>("ReturnsService", "GetApprovalTemplates", 211, new Object[] {});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(212)]
		public void UpdateFromXML(Document Document)
		{
			InvokeDiService<Object>("ReturnsService", "UpdateFromXML", 212, new Object[] {Document});
		}
		
		
		/// <summary>
		/// Preview takes and returns a full Document, unlike Add, which returns only a
		/// DocumentParams.
		/// </summary>
		[SAP.JalbeVio.DIAPI.Attributes.Command(208)]
		public Document Preview(Document Document)
		{
			return InvokeDiService<Document>("ReturnsService", "Preview", 208, new Object[] {Document});
		}
		
		
		/// <summary>
		/// Like GetApprovalTemplates and SaveDraftToDocument, this takes no parameters and passes
		/// an empty object array.
		/// </summary>
		[SAP.JalbeVio.DIAPI.Attributes.Command(214)]
		public void HandleApprovalRequest()
		{
			InvokeDiService<Object>("ReturnsService", "HandleApprovalRequest", 214, new Object[] {});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(213)]
		public Document CreateCancellationDocument(DocumentParams DocumentParams)
		{
			return InvokeDiService<Document>("ReturnsService", "CreateCancellationDocument", 213, new Object[] {DocumentParams});
		}
	}
}
