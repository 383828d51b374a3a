/*
 * Forwards alert management operations to the inherited InvokeDiService. Each method passes the
 * service name, its own name, its command code and its arguments in an object array. It returns
 * the result as the declared type or discards it. Unlike the neighbouring services, the command
 * codes here run from 101 to 104 rather than starting at 200.
 */
namespace SAP.JalbeVio.DIAPI.Service
{
using SAP.JalbeVio.DIAPI.DataObject;
using System;
using System.Xml.Serialization;
using System.ServiceModel;

   /// <summary>
   /// The Alert Management Service manages alerts
   /// </summary>
   public class AlertManagementService : DIService
   {

        /// <summary>
        /// Class-level code, separate from the command numbers each method passes.
        /// </summary>
        public static int SERVICE_CODE = 80;

        /// <summary>
        /// GetAlertManagement(AlertManagementParams AlertManagementParams)
        /// </summary>
        /// <param name="AlertManagementParams">AlertManagementParams</param>
        /// <returns>AlertManagement:AlertManagement</returns>
    	[Command(101)]
        public AlertManagement GetAlertManagement(AlertManagementParams AlertManagementParams)
        {
            return InvokeDiService<AlertManagement>("AlertManagementService", "GetAlertManagement", 101, new Object[] {AlertManagementParams});
        }

        /// <summary>
        /// UpdateAlertManagement(AlertManagement AlertManagement)
        /// </summary>
        /// <param name="AlertManagement">AlertManagement</param>
        /// <returns>void:</returns>
    	[Command(102)]
        public void UpdateAlertManagement(AlertManagement AlertManagement)
        {
            // The call's result is discarded; the Object type argument only satisfies the generic
            // signature.
            InvokeDiService<Object>("AlertManagementService", "UpdateAlertManagement", 102, new Object[] {AlertManagement});
        }

        /// <summary>
        /// AddAlertManagement(AlertManagement AlertManagement)
        /// </summary>
        /// <param name="AlertManagement">AlertManagement</param>
        /// <returns>AlertManagementParams:AlertManagementParams</returns>
    	[Command(103)]
        public AlertManagementParams AddAlertManagement(AlertManagement AlertManagement)
        {
            // Returns the same AlertManagementParams type that GetAlertManagement takes.
            return InvokeDiService<AlertManagementParams>("AlertManagementService", "AddAlertManagement", 103, new Object[] {AlertManagement});
        }

        /// <summary>
        /// GetAlertManagementList(AlertManagementParams AlertManagementParams)
        /// </summary>
        /// <param name="AlertManagementParams">AlertManagementParams</param>
        /// <returns>AlertManagementParamsCollection:AlertManagementParamsCollection</returns>
    	[Command(104)]
        public AlertManagementParamsCollection GetAlertManagementList(AlertManagementParams AlertManagementParams)
        {
            // Unlike the parameterless list methods of other services, this one forwards an
            // AlertManagementParams argument and returns an AlertManagementParamsCollection.
            return InvokeDiService<AlertManagementParamsCollection>("AlertManagementService", "GetAlertManagementList", 104, new Object[] {AlertManagementParams});
        }
   }
}
