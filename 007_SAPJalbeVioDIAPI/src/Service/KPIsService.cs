/*
 * Maps KPI operations to the inherited InvokeDiService<T> with the service name "KPIsService",
 * each method's name, its Command number and an object array of arguments. Add returns the
 * KPIParams taken by Get and Delete, while GetList returns a KPIsParams with no input.
 */
using SAP.JalbeVio.Foundation;
using SAP.JalbeVio.DIAPI.BasicType;
using SAP.JalbeVio.DIAPI.DataObject;

namespace SAP.JalbeVio.DIAPI.Service
{
	public class KPIsService : DIService
	{ 
		public static int SERVICE_CODE = 1320000000;

		[Command(201)]
		public KPIParams Add(KPI KPI)
		{
		return InvokeDiService<KPIParams>("KPIsService", "Add", 201, new object[] { KPI });
		}

		[Command(202)]
		public void Update(KPI KPI)
		{
		InvokeDiService<object>("KPIsService", "Update", 202, new object[] { KPI });
		}

		[Command(203)]
		public void Delete(KPIParams KPIParams)
		{
		InvokeDiService<object>("KPIsService", "Delete", 203, new object[] { KPIParams });
		}

		[Command(200)]
		public KPI Get(KPIParams KPIParams)
		{
		return InvokeDiService<KPI>("KPIsService", "Get", 200, new object[] { KPIParams });
		}

		[Command(206)]
		public KPIsParams GetList()
		{
		return InvokeDiService<KPIsParams>("KPIsService", "GetList", 206, new object[] {  });
		}
	}
}
