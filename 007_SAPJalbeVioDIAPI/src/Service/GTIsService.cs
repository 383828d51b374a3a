/*
 * Offers one command, Import (207), which sends a GTIParams and returns the reply typed as
 * GTIParamsCollection.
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
    public class GTIsService : DIService
    {
        public static int SERVICE_CODE = 1230000004;

        [Command(207)]
        public GTIParamsCollection Import(GTIParams GTIParams)
        {
            return InvokeDiService<GTIParamsCollection>("GTIsService", "Import", 207, GTIParams);
        }
    }
}
