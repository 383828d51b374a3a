/*
 * Sends landed cost operations to the inherited InvokeDiService<T> as the service
 * "LandedCostsService". The method name strings carry the LandedCost suffix, as in
 * "AddLandedCost", yet the command numbers are the same 200 to 206 values the other services use
 * for their get, add, update, close, cancel and list calls. AddLandedCost returns the
 * LandedCostParams that the get, close and cancel methods accept.
 */
using SAP.JalbeVio.Foundation;
using SAP.JalbeVio.DIAPI.BasicType;
using SAP.JalbeVio.DIAPI.DataObject;

namespace SAP.JalbeVio.DIAPI.Service
{
	public class LandedCostsService : DIService
	{ 
		public static int SERVICE_CODE = 69;

		[Command(201)]
		public LandedCostParams AddLandedCost(LandedCost LandedCost)
		{
		return InvokeDiService<LandedCostParams>("LandedCostsService", "AddLandedCost", 201, new object[] { LandedCost });
		}

		[Command(202)]
		public void UpdateLandedCost(LandedCost LandedCost)
		{
		InvokeDiService<object>("LandedCostsService", "UpdateLandedCost", 202, new object[] { LandedCost });
		}

		[Command(200)]
		public LandedCost GetLandedCost(LandedCostParams LandedCostParams)
		{
		return InvokeDiService<LandedCost>("LandedCostsService", "GetLandedCost", 200, new object[] { LandedCostParams });
		}

		[Command(206)]
		public LandedCostsParams GetLandedCostList()
		{
		return InvokeDiService<LandedCostsParams>("LandedCostsService", "GetLandedCostList", 206, new object[] {  });
		}

		[Command(204)]
		public void CloseLandedCost(LandedCostParams LandedCostParams)
		{
		InvokeDiService<object>("LandedCostsService", "CloseLandedCost", 204, new object[] { LandedCostParams });
		}

		[Command(205)]
		public void CancelLandedCost(LandedCostParams LandedCostParams)
		{
		InvokeDiService<object>("LandedCostsService", "CancelLandedCost", 205, new object[] { LandedCostParams });
		}
	}
}
