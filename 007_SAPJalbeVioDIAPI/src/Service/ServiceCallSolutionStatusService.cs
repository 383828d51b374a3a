using System.ServiceModel;
using SAP.JalbeVio.DIAPI.DataObject;

namespace SAP.JalbeVio.DIAPI.Service
{
    /// <summary>
    /// Service that handles ServiceCall SolutionStatus objects
    /// </summary>
    public class ServiceCallSolutionStatusService : DIService
    {
        /// <summary>
        /// The class name is singular, unlike the other service classes, and the operation strings
        /// use the same singular name, so renaming the class requires changing them too.
        /// </summary>
        public static int SERVICE_CODE= 188;

        /// <summary>
        /// Add a new ServiceCall Solution Status.
        /// </summary>
        /// <param name="ServiceCallSolutionStatus">ServiceCallSolutionStatus object that describes what you want to add.</param>
        /// <returns>ServiceCallSolutionStatusParams object that describes the new Service Call Solution Status.</returns>
        [Command(201)]
        public ServiceCallSolutionStatusParams AddServiceCallSolutionStatus(ServiceCallSolutionStatus ServiceCallSolutionStatus)
        {
            // Add returns the params identifying the new solution status for later Get, Update or
            // Delete calls.
            return InvokeDiService<ServiceCallSolutionStatusParams>("ServiceCallSolutionStatusService", "AddServiceCallSolutionStatus", 201, ServiceCallSolutionStatus);
        }

        /// <summary>
        /// Updates an existing Service Call Solution Status.
        /// </summary>
        /// <param name="ServiceCallSolutionStatus">ServiceCallSolutionStatus object that describes the update that you want to perform.</param>
        [Command(202)]
        public void UpdateServiceCallSolutionStatus(ServiceCallSolutionStatus ServiceCallSolutionStatus)
        {
            // The update result is discarded, so the call is typed as object.
            InvokeDiService<object>("ServiceCallSolutionStatusService", "UpdateServiceCallSolutionStatus", 202, ServiceCallSolutionStatus);
        }

        /// <summary>
        /// Deletes a Service Call Solution Status.
        /// </summary>
        /// <param name="ServiceCallSolutionStatusParams">ServiceCallSolutionStatusParams object that describes what you want to delete.</param>
        [Command(203)]
        public void DeleteServiceCallSolutionStatus(ServiceCallSolutionStatusParams ServiceCallSolutionStatusParams)
        {
            // Delete is keyed by the params object alone.
            InvokeDiService<object>("ServiceCallSolutionStatusService", "DeleteServiceCallSolutionStatus", 203, ServiceCallSolutionStatusParams);
        }

        /// <summary>
        /// Gets an existing ServiceCallSolutionStatus object.
        /// </summary>
        /// <param name="ServiceCallSolutionStatusParams">ServiceCallSolutionStatusParams object that describes what you want to get.</param>
        /// <returns>ServiceCallSolutionStatus object.</returns>
        [Command(200)]
        public ServiceCallSolutionStatus GetServiceCallSolutionStatus(ServiceCallSolutionStatusParams ServiceCallSolutionStatusParams)
        {
            // The code 200 and the operation name must match the attribute and method name.
            return InvokeDiService<ServiceCallSolutionStatus>("ServiceCallSolutionStatusService", "GetServiceCallSolutionStatus", 200, ServiceCallSolutionStatusParams);
        }

        /// <summary>
        /// Query for all ServiceCallSolutionStatuses.
        /// </summary>
       /// <returns>ServiceCallSolutionStatusParamsCollection object that describes all the ServiceCallSolutionStatuses.</returns>
        [Command(206)]
        public ServiceCallSolutionStatusParamsCollection GetServiceCallSolutionStatusList()
        {
            // The list takes no argument and returns params entries only.
            return InvokeDiService<ServiceCallSolutionStatusParamsCollection>("ServiceCallSolutionStatusService", "GetServiceCallSolutionStatusList", 206);
        }
    }
}
