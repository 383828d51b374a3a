using System;
using System.ServiceModel;
using SAP.JalbeVio.DIAPI.DataObject;

namespace SAP.JalbeVio.DIAPI.Service
{
    /// <summary>
    /// Service that handles ServiceCallProblemType objects
    /// </summary>
    public class ServiceCallProblemTypesService : DIService
    {
        /// <summary>
        /// This file imports System in addition to the namespaces used by the other services here.
        /// </summary>
        public static int SERVICE_CODE = 169;

        /// <summary>
        /// Add a new ServiceCallProblemType.
        /// </summary>
        /// <param name="ServiceCallProblemType">ServiceCallProblemType object that describes what you want to add.</param>
        /// <returns>ServiceCallProblemTypeParams object that describes the new ServiceCallProblemType.</returns>
        [Command(201)]
        public ServiceCallProblemTypeParams AddServiceCallProblemType(ServiceCallProblemType ServiceCallProblemType)
        {
            // Add returns the params identifying the new problem type for later Get, Update or
            // Delete calls.
            return InvokeDiService<ServiceCallProblemTypeParams>("ServiceCallProblemTypesService", "AddServiceCallProblemType", 201, ServiceCallProblemType);
        }

        /// <summary>
        /// Update an existing Service Call Problem Type.
        /// </summary>
        /// <param name="ServiceCallProblemType">ServiceCallProblemType object that describes the update that you want to perform.</param>
        [Command(202)]
        public void UpdateServiceCallProblemType(ServiceCallProblemType ServiceCallProblemType)
        {
            // The update result is ignored, so the call is typed as object.
            InvokeDiService<object>("ServiceCallProblemTypesService", "UpdateServiceCallProblemType", 202, ServiceCallProblemType);
        }

        /// <summary>
        /// Deletes a Service Call Problem Type.
        /// </summary>
        /// <param name="ServiceCallProblemTypeParams">ServiceCallProblemTypeParams object that describes what you want to delete.</param>
        [Command(203)]
        public void DeleteServiceCallProblemType(ServiceCallProblemTypeParams ServiceCallProblemTypeParams)
        {
            // Deletion is addressed by the params object, not the full problem type.
            InvokeDiService<object>("ServiceCallProblemTypesService", "DeleteServiceCallProblemType", 203, ServiceCallProblemTypeParams);
        }

        /// <summary>
        /// Gets an existing ServiceCallProblemType object.
        /// </summary>
        /// <param name="ServiceCallProblemTypeParams">ServiceCallProblemTypeParams object that describes what you want to get.</param>
        /// <returns>ServiceCallProblemType object.</returns>
        [Command(200)]
        public ServiceCallProblemType GetServiceCallProblemType(ServiceCallProblemTypeParams ServiceCallProblemTypeParams)
        {
            // The operation string and code 200 must stay in step with the method name and
            // attribute.
            return InvokeDiService<ServiceCallProblemType>("ServiceCallProblemTypesService", "GetServiceCallProblemType", 200, ServiceCallProblemTypeParams);
        }

        /// <summary>
        /// Query for all ServiceCallProblemTypes.
        /// </summary>
       /// <returns>ServiceCallProblemTypeParamsCollection object that describes all the ServiceCallProblemTypes.</returns>
        [Command(206)]
        public ServiceCallProblemTypeParamsCollection GetServiceCallProblemTypeList()
        {
            // The list call sends no payload and returns params entries only.
            return InvokeDiService<ServiceCallProblemTypeParamsCollection>("ServiceCallProblemTypesService", "GetServiceCallProblemTypeList", 206);
        }
    }
}
