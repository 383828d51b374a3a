/*
 * Routes material revaluation operations through the inherited InvokeDiService<T>, giving the
 * service name "MaterialRevaluationService", each method's name, the number from its Command
 * attribute and an object array with the one argument. Add returns a MaterialRevaluationParams,
 * and GetByParams, Cancel, Close and Remove take that type, while Update sends a whole
 * MaterialRevaluation.
 */
using SAP.JalbeVio.Foundation;
using SAP.JalbeVio.DIAPI.BasicType;
using SAP.JalbeVio.DIAPI.DataObject;

namespace SAP.JalbeVio.DIAPI.Service
{
	public class MaterialRevaluationService : DIService
	{ 
		public static int SERVICE_CODE = 162;

		[Command(201)]
		public MaterialRevaluationParams Add(MaterialRevaluation MaterialRevaluation)
		{
		return InvokeDiService<MaterialRevaluationParams>("MaterialRevaluationService", "Add", 201, new object[] { MaterialRevaluation });
		}

		[Command(200)]
		public MaterialRevaluation GetByParams(MaterialRevaluationParams MaterialRevaluationParams)
		{
		return InvokeDiService<MaterialRevaluation>("MaterialRevaluationService", "GetByParams", 200, new object[] { MaterialRevaluationParams });
		}

		[Command(202)]
		public void Update(MaterialRevaluation MaterialRevaluation)
		{
		InvokeDiService<object>("MaterialRevaluationService", "Update", 202, new object[] { MaterialRevaluation });
		}

		/// <summary>
		/// Cancel, Close and Remove are declared in descending order, 205, 204 and 203; only the
		/// attribute value and the literal set which number is sent.
		/// </summary>
		[Command(205)]
		public void Cancel(MaterialRevaluationParams MaterialRevaluationParams)
		{
		InvokeDiService<object>("MaterialRevaluationService", "Cancel", 205, new object[] { MaterialRevaluationParams });
		}

		[Command(204)]
		public void Close(MaterialRevaluationParams MaterialRevaluationParams)
		{
		InvokeDiService<object>("MaterialRevaluationService", "Close", 204, new object[] { MaterialRevaluationParams });
		}

		[Command(203)]
		public void Remove(MaterialRevaluationParams MaterialRevaluationParams)
		{
		InvokeDiService<object>("MaterialRevaluationService", "Remove", 203, new object[] { MaterialRevaluationParams });
		}
	}
}
