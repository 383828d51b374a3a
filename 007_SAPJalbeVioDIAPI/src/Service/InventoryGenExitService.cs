/*
 * Exposes the operations of the service named "InventoryGenExitService" as typed methods. Each
 * method packs its arguments into an object array and passes them, with that name, its own method
 * name and a command number, to the inherited InvokeDiService<T>. The number given to the call
 * always equals the one in the method's Command attribute, so the two must change together. Reads
 * and creates return the T picked by the generic argument, a Document or a DocumentParams, while
 * void methods call with object and discard the result. The class holds no instance state.
 */
using SAP.JalbeVio.Foundation;
using SAP.JalbeVio.DIAPI.BasicType;
using SAP.JalbeVio.DIAPI.DataObject;

namespace SAP.JalbeVio.DIAPI.Service
{
	public class InventoryGenExitService : DIService
	{ 
		public static int SERVICE_CODE = 60;

		[Command(200)]
		public Document GetByParams(DocumentParams DocumentParams)
		{
		// A null DocumentParams is not caught here; it goes into the array as its one element.
		return InvokeDiService<Document>("InventoryGenExitService", "GetByParams", 200, new object[] { DocumentParams });
		}

		[Command(201)]
		public DocumentParams Add(Document Document)
		{
		return InvokeDiService<DocumentParams>("InventoryGenExitService", "Add", 201, new object[] { Document });
		}

		[Command(202)]
		public void Update(Document Document)
		{
		InvokeDiService<object>("InventoryGenExitService", "Update", 202, new object[] { Document });
		}

		[Command(203)]
		public void Remove(DocumentParams DocumentParams)
		{
		InvokeDiService<object>("InventoryGenExitService", "Remove", 203, new object[] { DocumentParams });
		}

		[Command(204)]
		public void Close(DocumentParams DocumentParams)
		{
		InvokeDiService<object>("InventoryGenExitService", "Close", 204, new object[] { DocumentParams });
		}

		[Command(205)]
		public void Cancel(DocumentParams DocumentParams)
		{
		InvokeDiService<object>("InventoryGenExitService", "Cancel", 205, new object[] { DocumentParams });
		}

		[Command(207)]
		public void Reopen(DocumentParams DocumentParams)
		{
		InvokeDiService<object>("InventoryGenExitService", "Reopen", 207, new object[] { DocumentParams });
		}

		[Command(210)]
		public void SaveDraftToDocument()
		{
		// There are no parameters, so an empty array is sent.
		InvokeDiService<object>("InventoryGenExitService", "SaveDraftToDocument", 210, new object[] {  });
		}

		[Command(211)]
		public Document GetApprovalTemplates()
		{
		return InvokeDiService<Document>("InventoryGenExitService", "GetApprovalTemplates", 211, new object[] {  });
		}

		[Command(212)]
		public void UpdateFromXML(Document Document)
		{
		InvokeDiService<object>("InventoryGenExitService", "UpdateFromXML", 212, new object[] { Document });
		}

		/// <summary>
		/// Declared after 212 but carries 208; the number comes from the attribute and the literal,
		/// not from the method's place in the class.
		/// </summary>
		[Command(208)]
		public Document Preview(Document Document)
		{
		return InvokeDiService<Document>("InventoryGenExitService", "Preview", 208, new object[] { Document });
		}

		[Command(214)]
		public void HandleApprovalRequest()
		{
		InvokeDiService<object>("InventoryGenExitService", "HandleApprovalRequest", 214, new object[] {  });
		}

		[Command(213)]
		public Document CreateCancellationDocument(DocumentParams DocumentParams)
		{
		return InvokeDiService<Document>("InventoryGenExitService", "CreateCancellationDocument", 213, new object[] { DocumentParams });
		}
	}
}
