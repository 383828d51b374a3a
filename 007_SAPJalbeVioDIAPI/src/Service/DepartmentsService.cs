/*
 * Wraps department operations. Each public method makes one call to the inherited InvokeDiService
 * with the literal "DepartmentsService", its operation name, the number from its Command attribute
 * and an object array of arguments, and returns either the typed result or nothing. AddDepartment
 * returns the DepartmentParams key that GetDepartment and DeleteDepartment take, so the three
 * chain by type; UpdateDepartment takes a full Department.
 */
using System;

namespace SAP.JalbeVio.DIAPI.Service
{
    using SAP.Infrastructure.Core;
    using System.ServiceModel;
    using SAP.Infrastructure.Core.Exception;

    using Newtonsoft.Json;
    using JsonSerializer = SAP.Infrastructure.Utility.JsonSerializer;
    using SAP.JalbeVio.DIAPI.DataObject;

    
    /// <summary>
	///  Department Business Object
	/// </summary>
    public class DepartmentsService : SAP.JalbeVio.DIAPI.Service.DIService
    {
        /// <summary>
        /// One value for all instances, writable by any code because it is public static without
        /// readonly.
        /// </summary>
        public static int SERVICE_CODE = 119;
        
        /// <summary>
        /// AddDepartment
        ///  
        /// </summary>
        /// <param name="Department"></param>
        /// <returns>SAP.JalbeVio.DIAPI.DataObject.DepartmentParams</returns>
        [Command(201)]
        public SAP.JalbeVio.DIAPI.DataObject.DepartmentParams AddDepartment(SAP.JalbeVio.DIAPI.DataObject.Department Department)
        {
            // Sends the Department as the only array element under command 201.
            return this.InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.DepartmentParams>("DepartmentsService", "AddDepartment", 201, new object[]{Department});
        } 
        
        /// <summary>
        /// UpdateDepartment
        ///  
        /// </summary>
        /// <param name="Department"></param>
        /// <returns>void</returns>
        [Command(202)]
        public void UpdateDepartment(SAP.JalbeVio.DIAPI.DataObject.Department Department)
        {
            // The object-typed result is dropped, so no key comes back from an update.
            this.InvokeDiService<object>("DepartmentsService", "UpdateDepartment", 202, new object[]{Department});
            return;
        } 
        
        /// <summary>
        /// DeleteDepartment
        ///  
        /// </summary>
        /// <param name="DepartmentParams"></param>
        /// <returns>void</returns>
        [Command(203)]
        public void DeleteDepartment(SAP.JalbeVio.DIAPI.DataObject.DepartmentParams DepartmentParams)
        {
            // Only the key is needed to delete, and the call returns nothing.
            this.InvokeDiService<object>("DepartmentsService", "DeleteDepartment", 203, new object[]{DepartmentParams});
            return;
        } 
        
        /// <summary>
        /// GetDepartment
        ///  
        /// </summary>
        /// <param name="DepartmentParams"></param>
        /// <returns>SAP.JalbeVio.DIAPI.DataObject.Department</returns>
        [Command(200)]
        public SAP.JalbeVio.DIAPI.DataObject.Department GetDepartment(SAP.JalbeVio.DIAPI.DataObject.DepartmentParams DepartmentParams)
        {
            // Takes a key and returns a Department under command 200.
            return this.InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Department>("DepartmentsService", "GetDepartment", 200, new object[]{DepartmentParams});
        } 
        
        /// <summary>
        /// GetDepartmentList
        ///  
        /// </summary>
        /// <returns>SAP.JalbeVio.DIAPI.DataObject.DepartmentsParams</returns>
        [Command(206)]
        public SAP.JalbeVio.DIAPI.DataObject.DepartmentsParams GetDepartmentList()
        {
            // Sends an empty array for this parameterless call; the plural DepartmentsParams comes
            // back.
            return this.InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.DepartmentsParams>("DepartmentsService", "GetDepartmentList", 206, new object[]{});
        } 
        
    }
    
}
