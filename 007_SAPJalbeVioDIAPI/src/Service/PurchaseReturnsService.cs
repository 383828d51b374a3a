/*
 * Exposes purchase-return document operations as thin wrappers around the inherited
 * InvokeDiService. Each wrapper passes three things: the literal "PurchaseReturnsService", its own
 * name as a string, and a command number. It also places its arguments in a new object array. A
 * wrapper with a return type uses that type as the generic argument, and the class holds no state
 * other than the static SERVICE_CODE.
 */
namespace SAP.JalbeVio.DIAPI.Service
{
	using System;
	using System.ServiceModel;
	using SAP.JalbeVio.DIAPI.DataObject;
	
	
	public class PurchaseReturnsService : DIService 
	{
		
	    /// <summary>
	    /// Public static and not readonly, so any code can reassign it. None of the wrappers below
	    /// passes it; each names the service with a string literal instead.
	    /// </summary>
	    public static int SERVICE_CODE = 21;
		
		
		
		/// <summary>
		/// The number in the Command attribute equals the third argument to InvokeDiService in
		/// every wrapper, so changing one means changing the other.
		/// </summary>
		[SAP.JalbeVio.DIAPI.Attributes.Command(200)]
		public Document GetByParams(DocumentParams DocumentParams)
		{
			return InvokeDiService<Document>("PurchaseReturnsService", "GetByParams", 200, new Object[] {DocumentParams});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(201)]
		public DocumentParams Add(Document Document)
		{
			return InvokeDiService<DocumentParams>("PurchaseReturnsService", "Add", 201, new Object[] {Document});
		}
		
		
		/// <summary>
		/// Void wrappers still call the generic method, using Object as the type argument, and
		/// ignore whatever comes back.
		/// </summary>
		[SAP.JalbeVio.DIAPI.Attributes.Command(202)]
		public void Update(Document Document)
		{
			InvokeDiService<Object>("PurchaseReturnsService", "Update", 202, new Object[] {Document});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(203)]
		public void Remove(DocumentParams DocumentParams)
		{
			InvokeDiService<Object>("PurchaseReturnsService", "Remove", 203, new Object[] {DocumentParams});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(204)]
		public void Close(DocumentParams DocumentParams)
		{
			InvokeDiService<Object>("PurchaseReturnsService", "Close", 204, new Object[] {DocumentParams});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(205)]
		public void Cancel(DocumentParams DocumentParams)
		{
			InvokeDiService<Object>("PurchaseReturnsService", "Cancel", 205, new Object[] {DocumentParams});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(207)]
		public void Reopen(DocumentParams DocumentParams)
		{
			InvokeDiService<Object>("PurchaseReturnsService", "Reopen", 207, new Object[] {DocumentParams});
		}
		
		
		/// <summary>
		/// This wrapper takes no parameters, so it passes an empty object array rather than null.
		/// </summary>
		[SAP.JalbeVio.DIAPI.Attributes.Command(210)]
		public void SaveDraftToDocument()
		{
			InvokeDiService<Object>("PurchaseReturnsService", "SaveDraftToDocument", 210, new Object[] {});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(211)]
		public Document GetApprovalTemplates()
		{
			return InvokeDiService<Document>("PurchaseReturnsService", "GetApprovalTemplates", 211, new Object[] {});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(212)]
		public void UpdateFromXML(Document Document)
		{
			InvokeDiService<Object>("PurchaseReturnsService", "UpdateFromXML", 212, new Object[] {Document});
		}
		
		
		/// <summary>
		/// Command numbers do not follow declaration order: Preview uses 208 after the 210 to 212
		/// group, and the two wrappers below use 214, then 213.
		/// </summary>
		[SAP.JalbeVio.DIAPI.Attributes.Command(208)]
		public Document Preview(Document Document)
		{
			return InvokeDiService<Document>("PurchaseReturnsService", "Preview", 208, new Object[] {Document});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(214)]
		public void HandleApprovalRequest()
		{
			InvokeDiService<Object>("PurchaseReturnsService", "HandleApprovalRequest", 214, new Object[] {});
		}
		
		
		[SAP.JalbeVio.DIAPI.Attributes.Command(213)]
		public Document CreateCancellationDocument(DocumentParams DocumentParams)
		{
			return InvokeDiService<Document>("PurchaseReturnsService", "CreateCancellationDocument", 213, new Object[] {DocumentParams});
		}
	}
}
