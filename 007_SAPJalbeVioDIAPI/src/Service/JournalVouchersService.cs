/*
 * Passes journal voucher operations to the inherited InvokeDiService<T> under the service name
 * "JournalVouchersService", with each method's name, its Command number and the voucher in an
 * object array.
 */
using SAP.JalbeVio.Foundation;
using SAP.JalbeVio.DIAPI.BasicType;
using SAP.JalbeVio.DIAPI.DataObject;

namespace SAP.JalbeVio.DIAPI.Service
{
	public class JournalVouchersService : DIService
	{ 
		public static int SERVICE_CODE = 28;

		/// <summary>
		/// Unlike the other Add methods in these services, this one returns nothing.
		/// </summary>
		[Command(201)]
		public void Add(JournalVoucher JournalVoucher)
		{
		InvokeDiService<object>("JournalVouchersService", "Add", 201, new object[] { JournalVoucher });
		}

		[Command(300)]
		public void LoadFromXML(JournalVoucher JournalVoucher)
		{
		InvokeDiService<object>("JournalVouchersService", "LoadFromXML", 300, new object[] { JournalVoucher });
		}

		[Command(301)]
		public void SaveToXMLHierarchy(JournalVoucher JournalVoucher)
		{
		InvokeDiService<object>("JournalVouchersService", "SaveToXMLHierarchy", 301, new object[] { JournalVoucher });
		}
	}
}
