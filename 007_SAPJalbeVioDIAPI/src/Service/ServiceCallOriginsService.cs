using System.ServiceModel;
using SAP.JalbeVio.DIAPI.DataObject;

namespace SAP.JalbeVio.DIAPI.Service
{
    /// <summary>
    /// Service that handles ServiceCallOrigin objects
    /// </summary>
    public class ServiceCallOriginsService : DIService
    {
        /// <summary>
        /// Service code 192 sits next to 191 used by ServiceCallsService; the two must not be
        /// swapped.
        /// </summary>
        public static int SERVICE_CODE = 192;

        /// <summary>
        /// Add a new ServiceCallOrigin.
        /// </summary>
        /// <param name="ServiceCallOrigin">ServiceCallOrigin object that describes what you want to add.</param>
        /// <returns>ServiceCallOriginParams object that describes the new Service Call Origin.</returns>
        [Command(201)]
        public ServiceCallOriginParams AddServiceCallOrigin(ServiceCallOrigin ServiceCallOrigin)
        {
            // Add returns the params identifying the new origin for later Get, Update or Delete
            // calls.
            return InvokeDiService<ServiceCallOriginParams>("ServiceCallOriginsService", "AddServiceCallOrigin", 201, ServiceCallOrigin);
        }

        /// <summary>
        /// Update an existing Service Call Origin.
        /// </summary>
        /// <param name="ServiceCallOrigin">ServiceCallOrigin object that describes the update that you want to perform.</param>
        [Command(202)]
        public void UpdateServiceCallOrigin(ServiceCallOrigin ServiceCallOrigin)
        {
            // The update result is discarded, so the call is typed as object.
            InvokeDiService<object>("ServiceCallOriginsService", "UpdateServiceCallOrigin", 202, ServiceCallOrigin);
        }

        /// <summary>
        /// Deletes a Service Call Origin.
        /// </summary>
        /// <param name="ServiceCallOriginParams">ServiceCallOriginParams object that describes what you want to delete.</param>
        [Command(203)]
        public void DeleteServiceCallOrigin(ServiceCallOriginParams ServiceCallOriginParams)
        {
            // Delete is keyed by the params object alone.
            InvokeDiService<object>("ServiceCallOriginsService", "DeleteServiceCallOrigin", 203, ServiceCallOriginParams);
        }

        /// <summary>
        /// Gets an existing ServiceCallOrigin object.
        /// </summary>
        /// <param name="ServiceCallOriginParams">ServiceCallOriginParams object that describes what you want to get.</param>
        /// <returns>ServiceCallOrigin object.</returns>
        [Command(200)]
        public ServiceCallOrigin GetServiceCallOrigin(ServiceCallOriginParams ServiceCallOriginParams)
        {
            // The string and code 200 must agree with the method name and Command attribute.
            return InvokeDiService<ServiceCallOrigin>("ServiceCallOriginsService", "GetServiceCallOrigin", 200, ServiceCallOriginParams);
        }

        /// <summary>
        /// Query for all ServiceCallOrigins.
        /// </summary>
       /// <returns>ServiceCallOriginParamsCollection object that describes all the Service Call Origins.</returns>
        [Command(206)]
        public ServiceCallOriginParamsCollection GetServiceCallOriginList()
        {
            // No payload is sent; the result lists params entries only, so full objects need a Get
            // call each.
            return InvokeDiService<ServiceCallOriginParamsCollection>("ServiceCallOriginsService", "GetServiceCallOriginList", 206);
        }
    }
}
