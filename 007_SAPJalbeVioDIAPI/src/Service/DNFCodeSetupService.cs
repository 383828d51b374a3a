using SAP.JalbeVio.DIAPI.DataObject;
using SAP.JalbeVio.Common;
using System.ServiceModel;

namespace SAP.JalbeVio.DIAPI.Service
{
    /// <summary>
    /// Client proxy for DNF code setups, using the same command codes as the other proxies.
    /// </summary>
    public class DNFCodeSetupService : DIService
    {
        /// <summary>
        /// Send a request for adding a new DNFCodeSetup
        /// </summary>
        /// <param name="DNFCodeSetup">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.DNFCodeSetup" /></param>
        /// <returns>An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.DNFCodeSetupParams" /></returns>
        [Command(201)]
        public DataObject.DNFCodeSetupParams AddDNFCodeSetup(DataObject.DNFCodeSetup DNFCodeSetup)
        {
            // The name string passed here must match the remote method name, not just this C#
            // method name.
            return InvokeDiService<DataObject.DNFCodeSetupParams>("DNFCodeSetupService", "AddDNFCodeSetup", 201, DNFCodeSetup);
        }
        /// <summary>
        /// Send a request for updating a  DNFCodeSetup
        /// </summary>
        /// <param name="DNFCodeSetup">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.DNFCodeSetup" /></param>
        [Command(202)]
        public void UpdateDNFCodeSetup(DataObject.DNFCodeSetup DNFCodeSetup)
        {
            // Any result of the update call is discarded.
            InvokeDiService<object>("DNFCodeSetupService", "UpdateDNFCodeSetup", 202, DNFCodeSetup);
        }
        /// <summary>
        /// Send a request for deleting a  DNFCodeSetup
        /// </summary>
        /// <param name="DNFCodeSetupParams">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.DNFCodeSetupParams" /></param>
        [Command(203)]
        public void DeleteDNFCodeSetup(DataObject.DNFCodeSetupParams DNFCodeSetupParams)
        {
            // Deletion is keyed by the params object only.
            InvokeDiService<object>("DNFCodeSetupService", "DeleteDNFCodeSetup", 203, DNFCodeSetupParams);
        }
        /// <summary>
        /// Send a request for getting a DNFCodeSetup
        /// </summary>
        /// <param name="DNFCodeSetupParams">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.DNFCodeSetupParams" /></param>
        /// <returns>An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.DNFCodeSetup" /></returns>
        [Command(200)]
        public DataObject.DNFCodeSetup GetDNFCodeSetup(DataObject.DNFCodeSetupParams DNFCodeSetupParams)
        {
            // The returned object is of the requested generic type.
            return InvokeDiService<DataObject.DNFCodeSetup>("DNFCodeSetupService", "GetDNFCodeSetup", 200, DNFCodeSetupParams);
        }
        /// <summary>
        /// Send a request for getting list of DNFCodeSetup
        /// </summary>
        /// <returns>An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.DNFCodeSetupParamsCollection" /></returns>
        [Command(206)]
        public DataObject.DNFCodeSetupParamsCollection GetDNFCodeSetupList()
        {
            // List requests send no argument; the result is a params collection.
            return InvokeDiService<DataObject.DNFCodeSetupParamsCollection>("DNFCodeSetupService", "GetDNFCodeSetupList", 206);
        }
        /// <summary>
        /// Service code for this proxy; public, static and writable.
        /// </summary>
        public static int SERVICE_CODE = 140000041;
    }
}
