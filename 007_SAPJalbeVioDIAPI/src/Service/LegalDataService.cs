/*
 * Forwards legal data operations to the inherited InvokeDiService<T> under the service name
 * "LegalDataService", with the method name, its Command number and the argument in an object
 * array; Add returns the LegalDataParams that Get takes.
 */
using SAP.JalbeVio.Foundation;
using SAP.JalbeVio.DIAPI.BasicType;
using SAP.JalbeVio.DIAPI.DataObject;

namespace SAP.JalbeVio.DIAPI.Service
{
	public class LegalDataService : DIService
	{ 
		public static int SERVICE_CODE = 540000073;

		[Command(201)]
		public LegalDataParams Add(LegalData LegalData)
		{
		return InvokeDiService<LegalDataParams>("LegalDataService", "Add", 201, new object[] { LegalData });
		}

		[Command(202)]
		public void Update(LegalData LegalData)
		{
		InvokeDiService<object>("LegalDataService", "Update", 202, new object[] { LegalData });
		}

		[Command(200)]
		public LegalData Get(LegalDataParams LegalDataParams)
		{
		return InvokeDiService<LegalData>("LegalDataService", "Get", 200, new object[] { LegalDataParams });
		}
	}
}
