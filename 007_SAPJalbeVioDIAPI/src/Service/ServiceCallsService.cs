using System.ServiceModel;
using SAP.JalbeVio.DIAPI.DataObject;

namespace SAP.JalbeVio.DIAPI.Service
{
    /// <summary>
    /// Service that handles service call objects
    /// </summary>
    public class ServiceCallsService : DIService
    {
        /// <summary>
        /// This service adds a Close call with code 204 alongside the usual add, update, remove and
        /// get codes.
        /// </summary>
        public static int SERVICE_CODE = 191;

        /// <summary>
        /// Creates a new Service Call object
        /// </summary>
        [Command(201)]
        public ServiceCallParams Add(ServiceCall ServiceCall)
        {
            // Add returns the params identifying the new service call; keep it for Update, Remove,
            // Close or GetByParams.
            return InvokeDiService<ServiceCallParams>("ServiceCallsService", "Add", 201, ServiceCall);
        }

        /// <summary>
        /// Updates an existing Service Call object
        /// </summary>
        /// <param name="ServiceCall">Updated Service Call object</param>
        [Command(202)]
        public void Update(ServiceCall ServiceCall)
        {
            // The update result is discarded, so the call is typed as object.
            InvokeDiService<object>("ServiceCallsService", "Update", 202, ServiceCall);
        }

        /// <summary>
        /// Removes an existing Service Call object
        /// </summary>
        /// <param name="ServiceCallParams">Parameters for retrieving the specific Service Call object</param>
        [Command(203)]
        public void Remove(ServiceCallParams ServiceCallParams)
        {
            // The operation is named Remove, not Delete, and the string must match that.
            InvokeDiService<object>("ServiceCallsService", "Remove", 203, ServiceCallParams);
        }

        /// <summary>
        /// Retrieves an existing Service Call object
        /// </summary>
        /// <param name="ServiceCallParams">Parameters for retrieving the specific Service Call object</param>
        /// <returns>Service Call object</returns>
        [Command(200)]
        public ServiceCall GetByParams(ServiceCallParams ServiceCallParams)
        {
            // The operation name is GetByParams and must stay spelled that way.
            return InvokeDiService<ServiceCall>("ServiceCallsService", "GetByParams", 200, ServiceCallParams);
        }

        /// <summary>
        /// Closes an existing service call object
        /// </summary>
        /// <param name="ServiceCallParams">Parameters for retrieving the specific Service Call object</param>
        [Command(204)]
        public void Close(ServiceCallParams ServiceCallParams)
        {
            // Close is a separate operation with code 204 and, like Remove, is keyed by
            // ServiceCallParams.
            InvokeDiService<object>("ServiceCallsService", "Close", 204, ServiceCallParams);
        }
    }
}
