/*
 * Sends, updates and reads external call records through InvokeDiService, tagged with
 * "ExternalCallsService" and a command number. The ExternalCallParams returned by SendCall has the
 * type that GetCall takes, so a sent call can be read back.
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
    public class ExternalCallsService : DIService
    {
        /// <summary>
        /// Not referenced by any call in this class.
        /// </summary>
        public static int SERVICE_CODE = 10000020;

        [Command(201)]
        public ExternalCallParams SendCall(ExternalCall ExternalCall)
        {
            return InvokeDiService<ExternalCallParams>("ExternalCallsService", "SendCall", 201, ExternalCall);
        }

        [Command(202)]
        public void UpdateCall(ExternalCall ExternalCall)
        {
            // The reply is typed as object and discarded.
            InvokeDiService<object>("ExternalCallsService", "UpdateCall", 202, ExternalCall);
            return;
        }

        [Command(200)]
        public ExternalCall GetCall(ExternalCallParams ExternalCallParams)
        {
            return InvokeDiService<ExternalCall>("ExternalCallsService", "GetCall", 200, ExternalCallParams);
        }
    }
}
