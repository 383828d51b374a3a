/*
 * Reads and updates fixed asset values through three commands: 211, 212 and 213. The same
 * FixedAssetValuesParams selects the data in each call, so a caller can fetch an end balance with
 * GetAssetEndBalance, change it, and write it back with UpdateAssetEndBalance using the same
 * parameters.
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
    public class FixedAssetItemsService : DIService
    {
        public static int SERVICE_CODE = 1470000074;

        [Command(211)]
        public FixedAssetValuesParamsCollection GetAssetValuesList(FixedAssetValuesParams FixedAssetValuesParams)
        {
            return InvokeDiService<FixedAssetValuesParamsCollection>("FixedAssetItemsService", "GetAssetValuesList", 211, FixedAssetValuesParams);
        }

        [Command(212)]
        public FixedAssetEndBalance GetAssetEndBalance(FixedAssetValuesParams FixedAssetValuesParams)
        {
            return InvokeDiService<FixedAssetEndBalance>("FixedAssetItemsService", "GetAssetEndBalance", 212, FixedAssetValuesParams);
        }

        /// <summary>
        /// Two arguments follow the command number, parameters first and then the balance. They are
        /// forwarded in the order they are declared.
        /// </summary>
        [Command(213)]
        public void UpdateAssetEndBalance(FixedAssetValuesParams FixedAssetValuesParams, FixedAssetEndBalance FixedAssetEndBalance)
        {
            InvokeDiService<object>("FixedAssetItemsService", "UpdateAssetEndBalance", 213, FixedAssetValuesParams, FixedAssetEndBalance);
            return;
        }
    }
}
