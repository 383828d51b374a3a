/*
 * Wraps fixed asset account determination commands. Each method passes
 * "FAAccountDeterminationsService", its method name, the number from its Command attribute and its
 * argument to InvokeDiService. Add returns the FAAccountDeterminationParams that Get and Delete
 * take. Update takes the whole FAAccountDetermination. GetList needs no input.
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
    public class FAAccountDeterminationsService : DIService
    {
        /// <summary>
        /// Public, static and writable. The wrappers below never read it.
        /// </summary>
        public static int SERVICE_CODE = 1470000002;

        [Command(200)]
        public FAAccountDetermination Get(FAAccountDeterminationParams FAAccountDeterminationParams)
        {
            return InvokeDiService<FAAccountDetermination>("FAAccountDeterminationsService", "Get", 200, FAAccountDeterminationParams);
        }

        [Command(201)]
        public FAAccountDeterminationParams Add(FAAccountDetermination FAAccountDetermination)
        {
            return InvokeDiService<FAAccountDeterminationParams>("FAAccountDeterminationsService", "Add", 201, FAAccountDetermination);
        }

        /// <summary>
        /// Delete is declared ahead of Update, but their numbers are 203 and 202. The number, not
        /// the order, pairs a method with its command.
        /// </summary>
        [Command(203)]
        public void Delete(FAAccountDeterminationParams FAAccountDeterminationParams)
        {
            InvokeDiService<object>("FAAccountDeterminationsService", "Delete", 203, FAAccountDeterminationParams);
            return;
        }

        [Command(202)]
        public void Update(FAAccountDetermination FAAccountDetermination)
        {
            // The result is requested as object and thrown away.
            InvokeDiService<object>("FAAccountDeterminationsService", "Update", 202, FAAccountDetermination);
            return;
        }

        [Command(206)]
        public FAAccountDeterminationParamsCollection GetList()
        {
            // Only identifiers and 206 are sent. The collection type is whatever InvokeDiService
            // deserialises for FAAccountDeterminationParamsCollection.
            return InvokeDiService<FAAccountDeterminationParamsCollection>("FAAccountDeterminationsService", "GetList", 206);
        }
    }
}
