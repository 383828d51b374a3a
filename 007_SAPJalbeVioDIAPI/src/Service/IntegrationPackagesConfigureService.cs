/*
 * Offers three configuration commands for integration packages. Get (200) takes
 * IntegrationPackageParams and returns IntegrationPackageConfigure. Update (202) sends a
 * configuration object back. GetList (206) returns IntegrationPackagesParams.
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
    public class IntegrationPackagesConfigureService : DIService
    {
        public static int SERVICE_CODE = 1470000264;

        [Command(200)]
        public IntegrationPackageConfigure Get(IntegrationPackageParams IntegrationPackageParams)
        {
            return InvokeDiService<IntegrationPackageConfigure>("IntegrationPackagesConfigureService", "Get", 200, IntegrationPackageParams);
        }

        /// <summary>
        /// The reply is requested as object and dropped.
        /// </summary>
        [Command(202)]
        public void Update(IntegrationPackageConfigure IntegrationPackageConfigure)
        {
            InvokeDiService<object>("IntegrationPackagesConfigureService", "Update", 202, IntegrationPackageConfigure);
            return;
        }

        [Command(206)]
        public IntegrationPackagesParams GetList()
        {
            // Sends no arguments beyond the identifiers and 206.
            return InvokeDiService<IntegrationPackagesParams>("IntegrationPackagesConfigureService", "GetList", 206);
        }
    }
}
