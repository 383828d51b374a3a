/*
 * Wraps Intrastat configuration commands through InvokeDiService with
 * "IntrastatConfigurationService" and a per-method number. Add returns the
 * IntrastatConfigurationParams that Get and Delete use, and Update sends a full configuration. The
 * methods are declared out of numeric order: 201, 203, 202, 200, 210.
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
    public class IntrastatConfigurationService : DIService
    {
        /// <summary>
        /// Writable and static. None of the calls pass it.
        /// </summary>
        public static int SERVICE_CODE = 1470000035;

        [Command(201)]
        public IntrastatConfigurationParams Add(IntrastatConfiguration IntrastatConfiguration)
        {
            return InvokeDiService<IntrastatConfigurationParams>("IntrastatConfigurationService", "Add", 201, IntrastatConfiguration);
        }

        /// <summary>
        /// Command 203 with a parameter object. The reply is discarded.
        /// </summary>
        [Command(203)]
        public void Delete(IntrastatConfigurationParams IntrastatConfigurationParams)
        {
            InvokeDiService<object>("IntrastatConfigurationService", "Delete", 203, IntrastatConfigurationParams);
            return;
        }

        [Command(202)]
        public void Update(IntrastatConfiguration IntrastatConfiguration)
        {
            InvokeDiService<object>("IntrastatConfigurationService", "Update", 202, IntrastatConfiguration);
            return;
        }

        [Command(200)]
        public IntrastatConfiguration Get(IntrastatConfigurationParams IntrastatConfigurationParams)
        {
            return InvokeDiService<IntrastatConfiguration>("IntrastatConfigurationService", "Get", 200, IntrastatConfigurationParams);
        }

        /// <summary>
        /// GetList here sends command 210, whereas the list wrappers in the other services send
        /// 206. The attribute and the call agree on 210.
        /// </summary>
        [Command(210)]
        public IntrastatConfigurationCollectionParams GetList()
        {
            return InvokeDiService<IntrastatConfigurationCollectionParams>("IntrastatConfigurationService", "GetList", 210);
        }
    }
}
