using System;
using SAP.JalbeVio.DIAPI.DataObject;
using SAP.JalbeVio.Common;
using System.ServiceModel;

namespace SAP.JalbeVio.DIAPI.Service
{
    /// <summary>
    /// Client proxy for employee ID types, using short method names and the shared command codes.
    /// </summary>
    public class EmployeeIDTypeService:DIService
    {
        /// <summary>
        /// Adds a new EmployeeIDType
        /// </summary>
        /// <param name="EmployeeIDType">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.EmployeeIDType" /></param>
        /// <returns>An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.EmployeeIDTypeParams" /></returns>
        [Command(201)]
        public DataObject.EmployeeIDTypeParams Add(DataObject.EmployeeIDType EmployeeIDType)
        {
            // The service string names the remote method Add, which must match the remote side.
            return InvokeDiService<DataObject.EmployeeIDTypeParams>("EmployeeIDTypeService", "Add", 201, EmployeeIDType);
        }
        /// <summary>
        /// Updates an EmployeeIDType
        /// </summary>
        /// <param name="EmployeeIDType">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.EmployeeIDType" /></param>
        [Command(202)]
        public void Update(DataObject.EmployeeIDType EmployeeIDType)
        {
            // The update result is discarded.
            InvokeDiService<object>("EmployeeIDTypeService", "Update", 202, EmployeeIDType);
        }
        /// <summary>
        /// Deletes an Employee ID type
        /// </summary>
        /// <param name="EmployeeIDTypeParams">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.EmployeeIDTypeParams" /></param>
        [Command(203)]
        public void Delete(DataObject.EmployeeIDTypeParams EmployeeIDTypeParams)
        {
            // Delete takes only the params key.
            InvokeDiService<object>("EmployeeIDTypeService", "Delete", 203, EmployeeIDTypeParams);
        }
        /// <summary>
        /// Gets an Employee ID type by Type ID
        /// </summary>
        /// <param name="EmployeeIDTypeParams">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.EmployeeIDTypeParams" /></param>
        /// <returns>An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.EmployeeIDType" /></returns>
        [Command(200)]
        public DataObject.EmployeeIDType Get(DataObject.EmployeeIDTypeParams EmployeeIDTypeParams)
        {
            // Lookup by params returns the full type.
            return InvokeDiService<DataObject.EmployeeIDType>("EmployeeIDTypeService", "Get", 200, EmployeeIDTypeParams);
        }
        /// <summary>
        /// Gets a list of all Employee ID types.
        /// </summary>
        /// <returns>An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.EmployeeIDTypeParamsCollection" /></returns>
        [Command(206)]
        public DataObject.EmployeeIDTypeParamsCollection GetList()
        {
            // The list call sends no argument and returns a params collection.
            return InvokeDiService<DataObject.EmployeeIDTypeParamsCollection>("EmployeeIDTypeService", "GetList", 206);
        }
        /// <summary>
        /// Service code for this proxy; public, static and writable.
        /// </summary>
        public static int SERVICE_CODE = 1560000000;
    }
}
