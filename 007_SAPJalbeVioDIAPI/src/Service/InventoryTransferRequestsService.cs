/*
 * Turns inventory transfer request operations into calls on the inherited InvokeDiService<T>. Each
 * call gives the service name "InventoryTransferRequestsService", the method name, a command
 * number matching its Command attribute, and an object array of arguments. Records move as
 * StockTransfer objects, and StockTransferParams is what Add returns and what GetByParams, Cancel,
 * Remove and Close take. Three methods take no arguments and send an empty array.
 */
using SAP.JalbeVio.Foundation;
using SAP.JalbeVio.DIAPI.BasicType;
using SAP.JalbeVio.DIAPI.DataObject;

namespace SAP.JalbeVio.DIAPI.Service
{
	public class InventoryTransferRequestsService : DIService
	{ 
		public static int SERVICE_CODE = 1250000001;

		[Command(200)]
		public StockTransfer GetByParams(StockTransferParams StockTransferParams)
		{
		return InvokeDiService<StockTransfer>("InventoryTransferRequestsService", "GetByParams", 200, new object[] { StockTransferParams });
		}

		[Command(201)]
		public StockTransferParams Add(StockTransfer StockTransfer)
		{
		return InvokeDiService<StockTransferParams>("InventoryTransferRequestsService", "Add", 201, new object[] { StockTransfer });
		}

		[Command(202)]
		public void Update(StockTransfer StockTransfer)
		{
		InvokeDiService<object>("InventoryTransferRequestsService", "Update", 202, new object[] { StockTransfer });
		}

		/// <summary>
		/// Declared before Remove and Close yet keeps 205, while Remove is 203 and Close is 204
		/// below.
		/// </summary>
		[Command(205)]
		public void Cancel(StockTransferParams StockTransferParams)
		{
		InvokeDiService<object>("InventoryTransferRequestsService", "Cancel", 205, new object[] { StockTransferParams });
		}

		[Command(203)]
		public void Remove(StockTransferParams StockTransferParams)
		{
		InvokeDiService<object>("InventoryTransferRequestsService", "Remove", 203, new object[] { StockTransferParams });
		}

		[Command(204)]
		public void Close(StockTransferParams StockTransferParams)
		{
		InvokeDiService<object>("InventoryTransferRequestsService", "Close", 204, new object[] { StockTransferParams });
		}

		/// <summary>
		/// Takes no input but returns a StockTransfer, the type set by the generic argument.
		/// </summary>
		[Command(211)]
		public StockTransfer GetApprovalTemplates()
		{
		return InvokeDiService<StockTransfer>("InventoryTransferRequestsService", "GetApprovalTemplates", 211, new object[] {  });
		}

		[Command(210)]
		public void SaveDraftToDocument()
		{
		InvokeDiService<object>("InventoryTransferRequestsService", "SaveDraftToDocument", 210, new object[] {  });
		}

		[Command(214)]
		public void HandleApprovalRequest()
		{
		InvokeDiService<object>("InventoryTransferRequestsService", "HandleApprovalRequest", 214, new object[] {  });
		}
	}
}
