/*
 * Calls the inherited InvokeDiService<T> for journal entry operations, supplying the service name
 * "JournalEntriesService", the method name, the Command number and the argument wrapped in an
 * object array. Add returns a JournalEntryParams, the same type GetByParams and Cancel accept, and
 * Update sends a whole JournalEntry and returns nothing.
 */
using SAP.JalbeVio.Foundation;
using SAP.JalbeVio.DIAPI.BasicType;
using SAP.JalbeVio.DIAPI.DataObject;

namespace SAP.JalbeVio.DIAPI.Service
{
	public class JournalEntriesService : DIService
	{ 
		public static int SERVICE_CODE = 30;

		[Command(201)]
		public JournalEntryParams Add(JournalEntry JournalEntry)
		{
		return InvokeDiService<JournalEntryParams>("JournalEntriesService", "Add", 201, new object[] { JournalEntry });
		}

		[Command(200)]
		public JournalEntry GetByParams(JournalEntryParams JournalEntryParams)
		{
		return InvokeDiService<JournalEntry>("JournalEntriesService", "GetByParams", 200, new object[] { JournalEntryParams });
		}

		[Command(202)]
		public void Update(JournalEntry JournalEntry)
		{
		InvokeDiService<object>("JournalEntriesService", "Update", 202, new object[] { JournalEntry });
		}

		[Command(205)]
		public void Cancel(JournalEntryParams JournalEntryParams)
		{
		InvokeDiService<object>("JournalEntriesService", "Cancel", 205, new object[] { JournalEntryParams });
		}
	}
}
