using SAP.JalbeVio.DIAPI.DataObject;
using SAP.JalbeVio.Common;
using System.ServiceModel;

namespace SAP.JalbeVio.DIAPI.Service
{
    /// <summary>
    /// Client proxy for employee transfers with the shared command codes.
    /// </summary>
    public class EmployeeTransfersService : DIService
    {
        /// <summary>
        /// Gets employee transfer by ID
        /// </summary>
        /// <param name="EmployeeTransferParams">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.EmployeeTransferParams" /></param>
        /// <returns>An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.EmployeeTransfer" /></returns>
        [Command(200)]
        public DataObject.EmployeeTransfer GetEmployeeTransfer(DataObject.EmployeeTransferParams EmployeeTransferParams)
        {
            // Lookup by params returns the full transfer.
            return InvokeDiService<DataObject.EmployeeTransfer>("EmployeeTransfersService", "GetEmployeeTransfer", 200, EmployeeTransferParams);
        }
        /// <summary>
        /// Adds an employee transfer
        /// </summary>
        /// <param name="EmployeeTransfer">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.EmployeeTransfer" /></param>
        /// <returns>An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.EmployeeTransferParams" /></returns>
        [Command(201)]
        public DataObject.EmployeeTransferParams AddEmployeeTransfer(DataObject.EmployeeTransfer EmployeeTransfer)
        {
            // The returned params key the new transfer for later calls.
            return InvokeDiService<DataObject.EmployeeTransferParams>("EmployeeTransfersService", "AddEmployeeTransfer", 201, EmployeeTransfer);
        }
        /// <summary>
        /// Updates an employee transfer.
        /// </summary>
        /// <param name="EmployeeTransfer">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.EmployeeTransfer" /></param>
        [Command(202)]
        public void UpdateEmployeeTransfer(DataObject.EmployeeTransfer EmployeeTransfer)
        {
            // The update result is discarded.
            InvokeDiService<object>("EmployeeTransfersService", "UpdateEmployeeTransfer", 202, EmployeeTransfer);
        }
        /// <summary>
        /// Deletes an employee transfer
        /// </summary>
        /// <param name="EmployeeTransferParams">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.EmployeeTransferParams" /></param>
        [Command(203)]
        public void DeleteEmployeeTransfer(DataObject.EmployeeTransferParams EmployeeTransferParams)
        {
            // Delete takes only the params key.
            InvokeDiService<object>("EmployeeTransfersService", "DeleteEmployeeTransfer", 203, EmployeeTransferParams);
        }
        /// <summary>
        /// Returns a list of all Employee Transfers in DB.
        /// </summary>
        /// <returns>An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.EmployeeTransfersParams" /></returns>
        [Command(206)]
        public DataObject.EmployeeTransfersParams GetEmployeeTransferList()
        {
            // The list call sends no argument and returns a plural params type rather than a
            // collection class.
            return InvokeDiService<DataObject.EmployeeTransfersParams>("EmployeeTransfersService", "GetEmployeeTransferList", 206);
        }
        /// <summary>
        /// Service code for this proxy; public, static and writable.
        /// </summary>
        public static int SERVICE_CODE = 480000001;
    }
}
