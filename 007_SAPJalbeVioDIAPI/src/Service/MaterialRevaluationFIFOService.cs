/*
 * Offers one operation, GetMaterialRevaluationFIFO, which sends its params object in an object
 * array to the inherited InvokeDiService<T> under the service name
 * "MaterialRevaluationFIFOService" with command 200, and returns the result as a
 * MaterialRevaluationFIFO.
 */
using SAP.JalbeVio.Foundation;
using SAP.JalbeVio.DIAPI.BasicType;
using SAP.JalbeVio.DIAPI.DataObject;

namespace SAP.JalbeVio.DIAPI.Service
{
	public class MaterialRevaluationFIFOService : DIService
	{ 
		public static int SERVICE_CODE = 1006;

		[Command(200)]
		public MaterialRevaluationFIFO GetMaterialRevaluationFIFO(MaterialRevaluationFIFOParams MaterialRevaluationFIFOParams)
		{
		return InvokeDiService<MaterialRevaluationFIFO>("MaterialRevaluationFIFOService", "GetMaterialRevaluationFIFO", 200, new object[] { MaterialRevaluationFIFOParams });
		}
	}
}
