using SAP.JalbeVio.DIAPI.DataObject;
using SAP.JalbeVio.Common;
using System.ServiceModel;

namespace SAP.JalbeVio.DIAPI.Service
{
    /// <summary>
    /// Client proxy for employee role setups. Its service string is EmployeeRolesSetupService, with
    /// the plural Roles.
    /// </summary>
    public class EmployeeRolesSetupService : DIService
    {
        /// <summary>
        /// Adds an Employee Role Setup
        /// </summary>
        /// <param name="EmployeeRoleSetup">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.EmployeeRoleSetup" /></param>
        /// <returns>An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.EmployeeRoleSetupParams" /></returns>
        [Command(201)]
        public DataObject.EmployeeRoleSetupParams AddEmployeeRoleSetup(DataObject.EmployeeRoleSetup EmployeeRoleSetup)
        {
            // The returned params key the new setup for later calls.
            return InvokeDiService<DataObject.EmployeeRoleSetupParams>("EmployeeRolesSetupService", "AddEmployeeRoleSetup", 201, EmployeeRoleSetup);
        }
        /// <summary>
        /// Updates an Employee Role Setup
        /// </summary>
        /// <param name="EmployeeRoleSetup">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.EmployeeRoleSetup" /></param>
        [Command(202)]
        public void UpdateEmployeeRoleSetup(DataObject.EmployeeRoleSetup EmployeeRoleSetup)
        {
            // The update result is discarded.
            InvokeDiService<object>("EmployeeRolesSetupService", "UpdateEmployeeRoleSetup", 202, EmployeeRoleSetup);
        }
        /// <summary>
        /// Deletes an Employee Role Setup
        /// </summary>
        /// <param name="EmployeeRoleSetupParams">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.EmployeeRoleSetupParams" /></param>
        [Command(203)]
        public void DeleteEmployeeRoleSetup(DataObject.EmployeeRoleSetupParams EmployeeRoleSetupParams)
        {
            // Delete takes only the params key.
            InvokeDiService<object>("EmployeeRolesSetupService", "DeleteEmployeeRoleSetup", 203, EmployeeRoleSetupParams);
        }
        /// <summary>
        /// Gets an Employee Role Setup by ID
        /// </summary>
        /// <param name="EmployeeRoleSetupParams">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.EmployeeRoleSetupParams" /></param>
        /// <returns>An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.EmployeeRoleSetup" /></returns>
        [Command(200)]
        public DataObject.EmployeeRoleSetup GetEmployeeRoleSetup(DataObject.EmployeeRoleSetupParams EmployeeRoleSetupParams)
        {
            // Lookup by params returns the full setup.
            return InvokeDiService<DataObject.EmployeeRoleSetup>("EmployeeRolesSetupService", "GetEmployeeRoleSetup", 200, EmployeeRoleSetupParams);
        }
        /// <summary>
        /// Returns a list of all Employee Roles Setups.
        /// </summary>
        /// <returns>An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.EmployeeRoleSetupParamsCollection" /></returns>
        [Command(206)]
        public DataObject.EmployeeRoleSetupParamsCollection GetEmployeeRoleSetupList()
        {
            // The list call sends no argument and returns a params collection.
            return InvokeDiService<DataObject.EmployeeRoleSetupParamsCollection>("EmployeeRolesSetupService", "GetEmployeeRoleSetupList", 206);
        }
        /// <summary>
        /// Service code for this proxy; public, static and writable.
        /// </summary>
        public static int SERVICE_CODE = 172;
    }
}
