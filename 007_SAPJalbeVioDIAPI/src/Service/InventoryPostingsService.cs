/*
 * Routes inventory-posting operations through the inherited InvokeDiService<T>, naming the service
 * "InventoryPostingsService" and passing each method's name, its Command number and its arguments
 * in an object array. The InventoryPostingParams returned by Add is the type Get accepts, and
 * GetList returns a collection of that type.
 */
using SAP.JalbeVio.Foundation;
using SAP.JalbeVio.DIAPI.BasicType;
using SAP.JalbeVio.DIAPI.DataObject;

namespace SAP.JalbeVio.DIAPI.Service
{
	public class InventoryPostingsService : DIService
	{ 
		public static int SERVICE_CODE = 10000071;

		[Command(200)]
		public InventoryPosting Get(InventoryPostingParams InventoryPostingParams)
		{
		return InvokeDiService<InventoryPosting>("InventoryPostingsService", "Get", 200, new object[] { InventoryPostingParams });
		}

		[Command(201)]
		public InventoryPostingParams Add(InventoryPosting InventoryPosting)
		{
		return InvokeDiService<InventoryPostingParams>("InventoryPostingsService", "Add", 201, new object[] { InventoryPosting });
		}

		[Command(202)]
		public void Update(InventoryPosting InventoryPosting)
		{
		InvokeDiService<object>("InventoryPostingsService", "Update", 202, new object[] { InventoryPosting });
		}

		[Command(206)]
		public InventoryPostingParamsCollection GetList()
		{
		return InvokeDiService<InventoryPostingParamsCollection>("InventoryPostingsService", "GetList", 206, new object[] {  });
		}

		/// <summary>
		/// Sends the copy option as the only argument and returns nothing.
		/// </summary>
		[Command(210)]
		public void SetCopyOption(InventoryPostingCopyOption InventoryPostingCopyOption)
		{
		InvokeDiService<object>("InventoryPostingsService", "SetCopyOption", 210, new object[] { InventoryPostingCopyOption });
		}
	}
}
