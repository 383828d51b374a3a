using System;
using SAP.JalbeVio.DIAPI.DataObject;
using SAP.JalbeVio.Common;
using System.ServiceModel;

namespace SAP.JalbeVio.DIAPI.Service
{
    /// <summary>
    /// Client proxy for employee statuses with the shared command codes.
    /// </summary>
    public class EmployeeStatusService : DIService
    {
        /// <summary>
        /// Gets an employee status Type by ID.
        /// </summary>
        /// <param name="EmployeeStatusParams">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.EmployeeStatusParams" /></param>
        /// <returns>An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.EmployeeStatus" /></returns>
        [Command(200)]
        public DataObject.EmployeeStatus Get(DataObject.EmployeeStatusParams EmployeeStatusParams)
        {
            // Lookup by params returns the full status.
            return InvokeDiService<DataObject.EmployeeStatus>("EmployeeStatusService", "Get", 200, EmployeeStatusParams);
        }
        /// <summary>
        /// Adds a new employee status.
        /// </summary>
        /// <param name="EmployeeStatus">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.EmployeeStatus" /></param>
        /// <returns>An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.EmployeeStatusParams" /></returns>
        [Command(201)]
        public DataObject.EmployeeStatusParams Add(DataObject.EmployeeStatus EmployeeStatus)
        {
            // The returned params key the new status for later calls.
            return InvokeDiService<DataObject.EmployeeStatusParams>("EmployeeStatusService", "Add", 201, EmployeeStatus);
        }
        /// <summary>
        /// Updates an employee status.
        /// </summary>
        /// <param name="EmployeeStatus">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.EmployeeStatus" /></param>
        [Command(202)]
        public void Update(DataObject.EmployeeStatus EmployeeStatus)
        {
            // The update result is discarded.
            InvokeDiService<object>("EmployeeStatusService", "Update", 202, EmployeeStatus);
        }
        /// <summary>
        /// Deletes an employee status.
        /// </summary>
        /// <param name="EmployeeStatusParams">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.EmployeeStatusParams" /></param>
        [Command(203)]
        public void Delete(DataObject.EmployeeStatusParams EmployeeStatusParams)
        {
            // Delete takes only the params key.
            InvokeDiService<object>("EmployeeStatusService", "Delete", 203, EmployeeStatusParams);
        }
        /// <summary>
        /// Returns a list of all the defined employee statuses.
        /// </summary>
        /// <returns>An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.EmployeeStatusParamsCollection" /></returns>
        [Command(206)]
        public DataObject.EmployeeStatusParamsCollection GetList()
        {
            // The list call sends no argument and returns a params collection.
            return InvokeDiService<DataObject.EmployeeStatusParamsCollection>("EmployeeStatusService", "GetList", 206);
        }
        /// <summary>
        /// Service code for this proxy; public, static and writable.
        /// </summary>
        public static int SERVICE_CODE = 173;
    }
}
