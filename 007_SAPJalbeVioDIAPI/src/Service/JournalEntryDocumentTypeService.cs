/*
 * Wraps journal entry document type operations as calls to the inherited InvokeDiService<T>,
 * passing the service name "JournalEntryDocumentTypeService", each method's name, its Command
 * number and an object array of arguments. Add returns a JournalEntryDocumentTypeParams, the type
 * that Get and Delete take and that GetList returns as a collection.
 */
using SAP.JalbeVio.Foundation;
using SAP.JalbeVio.DIAPI.BasicType;
using SAP.JalbeVio.DIAPI.DataObject;

namespace SAP.JalbeVio.DIAPI.Service
{
	public class JournalEntryDocumentTypeService : DIService
	{ 
		public static int SERVICE_CODE = 1560000001;

		[Command(201)]
		public JournalEntryDocumentTypeParams Add(JournalEntryDocumentType JournalEntryDocumentType)
		{
		return InvokeDiService<JournalEntryDocumentTypeParams>("JournalEntryDocumentTypeService", "Add", 201, new object[] { JournalEntryDocumentType });
		}

		[Command(202)]
		public void Update(JournalEntryDocumentType JournalEntryDocumentType)
		{
		InvokeDiService<object>("JournalEntryDocumentTypeService", "Update", 202, new object[] { JournalEntryDocumentType });
		}

		[Command(203)]
		public void Delete(JournalEntryDocumentTypeParams JournalEntryDocumentTypeParams)
		{
		InvokeDiService<object>("JournalEntryDocumentTypeService", "Delete", 203, new object[] { JournalEntryDocumentTypeParams });
		}

		[Command(200)]
		public JournalEntryDocumentType Get(JournalEntryDocumentTypeParams JournalEntryDocumentTypeParams)
		{
		return InvokeDiService<JournalEntryDocumentType>("JournalEntryDocumentTypeService", "Get", 200, new object[] { JournalEntryDocumentTypeParams });
		}

		/// <summary>
		/// GetList takes no input, so the array is empty, and the generic argument types the result
		/// as JournalEntryDocumentTypeParamsCollection.
		/// </summary>
		[Command(206)]
		public JournalEntryDocumentTypeParamsCollection GetList()
		{
		return InvokeDiService<JournalEntryDocumentTypeParamsCollection>("JournalEntryDocumentTypeService", "GetList", 206, new object[] {  });
		}
	}
}
