/*
 * Wraps depreciation type pool operations in the same Get, Add, Update, Delete and GetList shape
 * as the depreciation area wrapper. Each method makes one call to the inherited InvokeDiService
 * with the literal service name, operation name, Command number and an object array of arguments.
 * Add returns DepreciationTypePoolParams, which Get and Delete accept, and Update takes the full
 * pool object. Nothing is held on the instance between calls.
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
	///  DepreciationTypePool Business Object
	/// </summary>
    public class DepreciationTypePoolsService : SAP.JalbeVio.DIAPI.Service.DIService
    {
        /// <summary>
        /// Public static and writable, so all instances read the same, changeable value.
        /// </summary>
        public static int SERVICE_CODE = 1470000004;
        
        /// <summary>
        /// Get
        ///  
        /// </summary>
        /// <param name="DepreciationTypePoolParams"></param>
        /// <returns>SAP.JalbeVio.DIAPI.DataObject.DepreciationTypePool</returns>
        [Command(200)]
        public SAP.JalbeVio.DIAPI.DataObject.DepreciationTypePool Get(SAP.JalbeVio.DIAPI.DataObject.DepreciationTypePoolParams DepreciationTypePoolParams)
        {
            // Takes a key and returns a DepreciationTypePool under command 200.
            return this.InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.DepreciationTypePool>("DepreciationTypePoolsService", "Get", 200, new object[]{DepreciationTypePoolParams});
        } 
        
        /// <summary>
        /// Add
        ///  
        /// </summary>
        /// <param name="DepreciationTypePool"></param>
        /// <returns>SAP.JalbeVio.DIAPI.DataObject.DepreciationTypePoolParams</returns>
        [Command(201)]
        public SAP.JalbeVio.DIAPI.DataObject.DepreciationTypePoolParams Add(SAP.JalbeVio.DIAPI.DataObject.DepreciationTypePool DepreciationTypePool)
        {
            // Wraps the pool as the only element of the argument array.
            return this.InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.DepreciationTypePoolParams>("DepreciationTypePoolsService", "Add", 201, new object[]{DepreciationTypePool});
        } 
        
        /// <summary>
        /// Update
        ///  
        /// </summary>
        /// <param name="DepreciationTypePool"></param>
        /// <returns>void</returns>
        [Command(202)]
        public void Update(SAP.JalbeVio.DIAPI.DataObject.DepreciationTypePool DepreciationTypePool)
        {
            // Update, command 202, sends the whole pool and ignores the object-typed result.
            this.InvokeDiService<object>("DepreciationTypePoolsService", "Update", 202, new object[]{DepreciationTypePool});
            return;
        } 
        
        /// <summary>
        /// Delete
        ///  
        /// </summary>
        /// <param name="DepreciationTypePoolParams"></param>
        /// <returns>void</returns>
        [Command(203)]
        public void Delete(SAP.JalbeVio.DIAPI.DataObject.DepreciationTypePoolParams DepreciationTypePoolParams)
        {
            // Only the key is passed for deletion, under command 203, and nothing comes back.
            this.InvokeDiService<object>("DepreciationTypePoolsService", "Delete", 203, new object[]{DepreciationTypePoolParams});
            return;
        } 
        
        /// <summary>
        /// GetList
        ///  
        /// </summary>
        /// <returns>SAP.JalbeVio.DIAPI.DataObject.DepreciationTypePoolParamsCollection</returns>
        [Command(206)]
        public SAP.JalbeVio.DIAPI.DataObject.DepreciationTypePoolParamsCollection GetList()
        {
            // This call is parameterless, so an empty object array is sent with command 206; a
            // ParamsCollection type comes back.
            return this.InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.DepreciationTypePoolParamsCollection>("DepreciationTypePoolsService", "GetList", 206, new object[]{});
        } 
        
    }
    
}
