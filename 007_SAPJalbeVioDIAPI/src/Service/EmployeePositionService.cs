using SAP.JalbeVio.DIAPI.DataObject;
using SAP.JalbeVio.Common;
using System.ServiceModel;

namespace SAP.JalbeVio.DIAPI.Service
{
    /// <summary>
    /// Client proxy for employee positions with the shared command codes.
    /// </summary>
    public class EmployeePositionService : DIService
    {
        /// <summary>
        /// Gets a Position data by Position ID.
        /// </summary>
        /// <param name="EmployeePositionParams">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.EmployeePositionParams" /></param>
        /// <returns>An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.EmployeePosition" /></returns>
        [Command(200)]
        public DataObject.EmployeePosition Get(DataObject.EmployeePositionParams EmployeePositionParams)
        {
            // Lookup by params returns the full position.
            return InvokeDiService<DataObject.EmployeePosition>("EmployeePositionService", "Get", 200, EmployeePositionParams);
        }
        /// <summary>
        /// Adds a new Position data.
        /// </summary>
        /// <param name="EmployeePosition">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.EmployeePosition" /></param>
        /// <returns>An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.EmployeePositionParams" /></returns>
        [Command(201)]
        public DataObject.EmployeePositionParams Add(DataObject.EmployeePosition EmployeePosition)
        {
            // The returned params key the new position for later calls.
            return InvokeDiService<DataObject.EmployeePositionParams>("EmployeePositionService", "Add", 201, EmployeePosition);
        }
        /// <summary>
        /// Updates Position data.
        /// </summary>
        /// <param name="EmployeePosition">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.EmployeePosition" /></param>
        [Command(202)]
        public void Update(DataObject.EmployeePosition EmployeePosition)
        {
            // The update result is discarded.
            InvokeDiService<object>("EmployeePositionService", "Update", 202, EmployeePosition);
        }
        /// <summary>
        /// Deletes a Position
        /// </summary>
        /// <param name="EmployeePositionParams">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.EmployeePositionParams" /></param>
        [Command(203)]
        public void Delete(DataObject.EmployeePositionParams EmployeePositionParams)
        {
            // Delete takes only the params key.
            InvokeDiService<object>("EmployeePositionService", "Delete", 203, EmployeePositionParams);
        }
        /// <summary>
        /// Returns a list of all Positions defined in DB.
        /// </summary>
        /// <returns>An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.EmployeePositionParamsCollection" /></returns>
        [Command(206)]
        public DataObject.EmployeePositionParamsCollection GetList()
        {
            // The list call sends no argument and returns a params collection.
            return InvokeDiService<DataObject.EmployeePositionParamsCollection>("EmployeePositionService", "GetList", 206);
        }
        /// <summary>
        /// Service code for this proxy; public, static and writable.
        /// </summary>
        public static int SERVICE_CODE = 210;
    }
}
