/*
 * Exposes depreciation type operations as thin forwards to the inherited InvokeDiService. Each
 * passes the literal "DepreciationTypesService", its operation name, the number in its Command
 * attribute and its arguments in an object array. The types link the calls: Add returns a
 * DepreciationTypeParams key, Get and Delete take one, Update takes a full DepreciationType and
 * GetList takes nothing.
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
	///  DepreciationType Business Object
	/// </summary>
    public class DepreciationTypesService : SAP.JalbeVio.DIAPI.Service.DIService
    {
        /// <summary>
        /// One value shared by every instance; it is public and not readonly, so any code may
        /// reassign it.
        /// </summary>
        public static int SERVICE_CODE = 1470000000;
        
        /// <summary>
        /// Get
        ///  
        /// </summary>
        /// <param name="DepreciationTypeParams"></param>
        /// <returns>SAP.JalbeVio.DIAPI.DataObject.DepreciationType</returns>
        [Command(200)]
        public SAP.JalbeVio.DIAPI.DataObject.DepreciationType Get(SAP.JalbeVio.DIAPI.DataObject.DepreciationTypeParams DepreciationTypeParams)
        {
            // Fetches by key with command 200 and returns the typed DepreciationType.
            return this.InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.DepreciationType>("DepreciationTypesService", "Get", 200, new object[]{DepreciationTypeParams});
        } 
        
        /// <summary>
        /// Add
        ///  
        /// </summary>
        /// <param name="DepreciationType"></param>
        /// <returns>SAP.JalbeVio.DIAPI.DataObject.DepreciationTypeParams</returns>
        [Command(201)]
        public SAP.JalbeVio.DIAPI.DataObject.DepreciationTypeParams Add(SAP.JalbeVio.DIAPI.DataObject.DepreciationType DepreciationType)
        {
            // The service and operation names are string literals, so a C# rename leaves the sent
            // names as they are.
            return this.InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.DepreciationTypeParams>("DepreciationTypesService", "Add", 201, new object[]{DepreciationType});
        } 
        
        /// <summary>
        /// Update
        ///  
        /// </summary>
        /// <param name="DepreciationType"></param>
        /// <returns>void</returns>
        [Command(202)]
        public void Update(SAP.JalbeVio.DIAPI.DataObject.DepreciationType DepreciationType)
        {
            // The object-typed result is ignored, leaving the caller with nothing.
            this.InvokeDiService<object>("DepreciationTypesService", "Update", 202, new object[]{DepreciationType});
            return;
        } 
        
        /// <summary>
        /// Delete
        ///  
        /// </summary>
        /// <param name="DepreciationTypeParams"></param>
        /// <returns>void</returns>
        [Command(203)]
        public void Delete(SAP.JalbeVio.DIAPI.DataObject.DepreciationTypeParams DepreciationTypeParams)
        {
            // Delete takes the key type, the same one Add returns.
            this.InvokeDiService<object>("DepreciationTypesService", "Delete", 203, new object[]{DepreciationTypeParams});
            return;
        } 
        
        /// <summary>
        /// GetList
        ///  
        /// </summary>
        /// <returns>SAP.JalbeVio.DIAPI.DataObject.DepreciationTypeParamsCollection</returns>
        [Command(206)]
        public SAP.JalbeVio.DIAPI.DataObject.DepreciationTypeParamsCollection GetList()
        {
            // Sends an empty array under 206 and returns a DepreciationTypeParamsCollection.
            return this.InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.DepreciationTypeParamsCollection>("DepreciationTypesService", "GetList", 206, new object[]{});
        } 
        
    }
    
}
