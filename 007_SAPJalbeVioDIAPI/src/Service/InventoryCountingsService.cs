/*
 * Wraps inventory counting commands. Add returns an InventoryCountingParams, and Get and Close
 * accept one. Update takes a full InventoryCounting. GetList takes nothing. Each wrapper passes
 * "InventoryCountingsService", its own name and the number from its attribute to InvokeDiService.
 */
using System.Xml.Serialization;
using System.Windows.Markup;

using SAP.JalbeVio.DIAPI.DataObject;
using SAP.JalbeVio.DIAPI.Client.CommunicationsManager.ChannelManager;
using SAP.JalbeVio.DIAPI.Client.CommunicationsManager.Utility;
using SAP.JalbeVio.DIAPI.Client.CommunicationsManager.Networking;
using SAP.JalbeVio.DIAPI.Client.CommunicationsManager.AuthenticationManager;
namespace SAP.JalbeVio.DIAPI.Service
{
    public class InventoryCountingsService : DIService
    {
        /// <summary>
        /// Not passed to InvokeDiService by any method here.
        /// </summary>
        public static int SERVICE_CODE = 1470000065;

        [Command(200)]
        public InventoryCounting Get(InventoryCountingParams InventoryCountingParams)
        {
            return InvokeDiService<InventoryCounting>("InventoryCountingsService", "Get", 200, InventoryCountingParams);
        }

        [Command(201)]
        public InventoryCountingParams Add(InventoryCounting InventoryCounting)
        {
            return InvokeDiService<InventoryCountingParams>("InventoryCountingsService", "Add", 201, InventoryCounting);
        }

        [Command(202)]
        public void Update(InventoryCounting InventoryCounting)
        {
            InvokeDiService<object>("InventoryCountingsService", "Update", 202, InventoryCounting);
            return;
        }

        /// <summary>
        /// Close uses 204 and takes the parameter object, not the full record.
        /// </summary>
        [Command(204)]
        public void Close(InventoryCountingParams InventoryCountingParams)
        {
            InvokeDiService<object>("InventoryCountingsService", "Close", 204, InventoryCountingParams);
            return;
        }

        [Command(206)]
        public InventoryCountingParamsCollection GetList()
        {
            // Only the name strings and 206 are sent.
            return InvokeDiService<InventoryCountingParamsCollection>("InventoryCountingsService", "GetList", 206);
        }
    }
}
