/*
 * Maps invoice operations onto the inherited InvokeDiService<T>. Every method passes the fixed
 * service name "InvoicesService", its own name as a string, the same number as its Command
 * attribute, and its arguments in an object array. Documents travel as Document, and
 * DocumentParams is both what Add returns and what GetByParams, Remove, Close, Cancel, Reopen and
 * CreateCancellationDocument take. Update, Preview and UpdateFromXML take a whole Document
 * instead.
 */
using SAP.JalbeVio.Foundation;
using SAP.JalbeVio.DIAPI.BasicType;
using SAP.JalbeVio.DIAPI.DataObject;

namespace SAP.JalbeVio.DIAPI.Service
{
	public class InvoicesService : DIService
	{ 
		public static int SERVICE_CODE = 13;

		[Command(200)]
		public Document GetByParams(DocumentParams DocumentParams)
		{
		return InvokeDiService<Document>("InvoicesService", "GetByParams", 200, new object[] { DocumentParams });
		}

		[Command(201)]
		public DocumentParams Add(Document Document)
		{
		return InvokeDiService<DocumentParams>("InvoicesService", "Add", 201, new object[] { Document });
		}

		[Command(202)]
		public void Update(Document Document)
		{
		InvokeDiService<object>("InvoicesService", "Update", 202, new object[] { Document });
		}

		[Command(203)]
		public void Remove(DocumentParams DocumentParams)
		{
		InvokeDiService<object>("InvoicesService", "Remove", 203, new object[] { DocumentParams });
		}

		[Command(204)]
		public void Close(DocumentParams DocumentParams)
		{
		InvokeDiService<object>("InvoicesService", "Close", 204, new object[] { DocumentParams });
		}

		[Command(205)]
		public void Cancel(DocumentParams DocumentParams)
		{
		InvokeDiService<object>("InvoicesService", "Cancel", 205, new object[] { DocumentParams });
		}

		[Command(207)]
		public void Reopen(DocumentParams DocumentParams)
		{
		InvokeDiService<object>("InvoicesService", "Reopen", 207, new object[] { DocumentParams });
		}

		[Command(210)]
		public void SaveDraftToDocument()
		{
		InvokeDiService<object>("InvoicesService", "SaveDraftToDocument", 210, new object[] {  });
		}

		[Command(211)]
		public Document GetApprovalTemplates()
		{
		return InvokeDiService<Document>("InvoicesService", "GetApprovalTemplates", 211, new object[] {  });
		}

		[Command(212)]
		public void UpdateFromXML(Document Document)
		{
		InvokeDiService<object>("InvoicesService", "UpdateFromXML", 212, new object[] { Document });
		}

		/// <summary>
		/// Unlike Update, Preview hands back a Document, typed by the generic argument; its command
		/// 208 is declared out of numeric order.
		/// </summary>
		[Command(208)]
		public Document Preview(Document Document)
		{
		return InvokeDiService<Document>("InvoicesService", "Preview", 208, new object[] { Document });
		}

		[Command(214)]
		public void HandleApprovalRequest()
		{
		InvokeDiService<object>("InvoicesService", "HandleApprovalRequest", 214, new object[] {  });
		}

		/// <summary>
		/// Takes a DocumentParams and returns a Document from the call; its 213 is listed after
		/// 214.
		/// </summary>
		[Command(213)]
		public Document CreateCancellationDocument(DocumentParams DocumentParams)
		{
		return InvokeDiService<Document>("InvoicesService", "CreateCancellationDocument", 213, new object[] { DocumentParams });
		}
	}
}
