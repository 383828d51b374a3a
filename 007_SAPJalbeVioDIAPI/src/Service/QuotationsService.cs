/*
 * Wraps quotation document operations, forwarding each call through the inherited InvokeDiService
 * under the literal name "QuotationsService". Its thirteen wrappers match those of
 * PurchaseReturnsService and ReturnsService in method names, parameter types and command numbers,
 * so only the service string tells them apart. The string is not built from the class name, so
 * renaming the class leaves it unchanged.
 */
namespace SAP.JalbeVio.DIAPI.Service
{
	using System;
	using System.ServiceModel;
	using SAP.JalbeVio.DIAPI.DataObject;
	
	
	public class QuotationsService : DIService 
	{
		
	    /// <summary>
	    /// This number is separate from the service name string; the wrappers below pass only the
	    /// string.
	    /// </summary>
	    public static int SERVICE_CODE = 23;
		
		
		
		/// <summary>
		/// Passes the parameters object as the single array element and returns whatever
		/// InvokeDiService yields for type Document.
		/// </summary>
		[SAP.JalbeVio.DIAPI.Attributes.Command(200)]
		public Document GetByParams(DocumentParams DocumentParams)
		{
			return InvokeDiService<Document>("QuotationsService", "GetByParams", 200, new Object[] {DocumentParams});
		}
		
		
		/// <summary>
		/// Returns a DocumentParams rather than the full Document; DocumentParams is the type that
		/// GetByParams, Remove and the other lookups accept.
		/// </summary>
		[SAP.JalbeVio.DIAPI.Attributes.Command(201)]
		public DocumentParams Add(Document Document)
		{
			return InvokeDiService<DocumentParams>("QuotationsService", "Add", 201, new Object[] {Document});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(202)]
		public void Update(Document Document)
		{
			InvokeDiService<Object>("QuotationsService", "Update", 202, new Object[] {Document});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(203)]
		public void Remove(DocumentParams DocumentParams)
		{
			InvokeDiService<Object>("QuotationsService", "Remove", 203, new Object[] {DocumentParams});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(204)]
		public void Close(DocumentParams DocumentParams)
		{
			InvokeDiService<Object>("QuotationsService", "Close", 204, new Object[] {DocumentParams});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(205)]
		public void Cancel(DocumentParams DocumentParams)
		{
			InvokeDiService<Object>("QuotationsService", "Cancel", 205, new Object[] {DocumentParams});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(207)]
		public void Reopen(DocumentParams DocumentParams)
		{
			InvokeDiService<Object>("QuotationsService", "Reopen", 207, new Object[] {DocumentParams});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(210)]
		public void SaveDraftToDocument()
		{
			InvokeDiService<Object>("QuotationsService", "SaveDraftToDocument", 210, new Object[] {});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(211)]
		public Document GetApprovalTemplates()
		{
			return InvokeDiService<Document>("QuotationsService", "GetApprovalTemplates", 211, new Object[] {});
		}
		
		
		/// <summary>
		/// Takes a Document just as Update does, but it goes out under its own method name and
		/// command 212 rather than Update's 202.
		/// </summary>
		[SAP.JalbeVio.DIAPI.Attributes.Command(212)]
		public void UpdateFromXML(Document Document)
		{
			InvokeDiService<Object>("QuotationsService", "UpdateFromXML", 212, new Object[] {Document});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(208)]
		public Document Preview(Document Document)
		{
			return InvokeDiService<Document>("QuotationsService", "Preview", 208, new Object[] {Document});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(214)]
		public void HandleApprovalRequest()
		{
			InvokeDiService<Object>("QuotationsService", "HandleApprovalRequest", 214, new Object[] {});
		}
		
		
		/// <summary>
		/// Takes the same DocumentParams as Cancel, but unlike Cancel, which returns nothing, it
		/// returns a Document.
		/// </summary>
		[SAP.JalbeVio.DIAPI.Attributes.Command(213)]
		public Document CreateCancellationDocument(DocumentParams DocumentParams)
		{
			return InvokeDiService<Document>("QuotationsService", "CreateCancellationDocument", 213, new Object[] {DocumentParams});
		}
	}
}
