/*
 * Wraps depreciation area operations under short names (Get, Add, Update, Delete, GetList). Each
 * is a single call to the inherited InvokeDiService carrying the literal service name, the
 * operation name, the Command number and an object array of arguments. Add returns a
 * DepreciationAreaParams, the type Get and Delete accept, and Update takes the full
 * DepreciationArea. GetList returns a DepreciationAreaParamsCollection rather than a plural Params
 * type.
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
	///  DepreciationArea Business Object
	/// </summary>
    public class DepreciationAreasService : SAP.JalbeVio.DIAPI.Service.DIService
    {
        /// <summary>
        /// A shared static value that any code can overwrite, since readonly is absent.
        /// </summary>
        public static int SERVICE_CODE = 1470000003;
        
        /// <summary>
        /// Get
        ///  
        /// </summary>
        /// <param name="DepreciationAreaParams"></param>
        /// <returns>SAP.JalbeVio.DIAPI.DataObject.DepreciationArea</returns>
        [Command(200)]
        public SAP.JalbeVio.DIAPI.DataObject.DepreciationArea Get(SAP.JalbeVio.DIAPI.DataObject.DepreciationAreaParams DepreciationAreaParams)
        {
            // The short operation name "Get" is what goes to InvokeDiService, next to
            // "DepreciationAreasService".
            return this.InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.DepreciationArea>("DepreciationAreasService", "Get", 200, new object[]{DepreciationAreaParams});
        } 
        
        /// <summary>
        /// Add
        ///  
        /// </summary>
        /// <param name="DepreciationArea"></param>
        /// <returns>SAP.JalbeVio.DIAPI.DataObject.DepreciationAreaParams</returns>
        [Command(201)]
        public SAP.JalbeVio.DIAPI.DataObject.DepreciationAreaParams Add(SAP.JalbeVio.DIAPI.DataObject.DepreciationArea DepreciationArea)
        {
            // Returns the key that Get and Delete need for the area just sent.
            return this.InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.DepreciationAreaParams>("DepreciationAreasService", "Add", 201, new object[]{DepreciationArea});
        } 
        
        /// <summary>
        /// Delete
        ///  
        /// </summary>
        /// <param name="DepreciationAreaParams"></param>
        /// <returns>void</returns>
        [Command(203)]
        public void Delete(SAP.JalbeVio.DIAPI.DataObject.DepreciationAreaParams DepreciationAreaParams)
        {
            // Delete, command 203, is declared before Update, command 202; the attribute sets the
            // number, not the position.
            this.InvokeDiService<object>("DepreciationAreasService", "Delete", 203, new object[]{DepreciationAreaParams});
            return;
        } 
        
        /// <summary>
        /// Update
        ///  
        /// </summary>
        /// <param name="DepreciationArea"></param>
        /// <returns>void</returns>
        [Command(202)]
        public void Update(SAP.JalbeVio.DIAPI.DataObject.DepreciationArea DepreciationArea)
        {
            // Discards the object-typed result, so the update returns nothing.
            this.InvokeDiService<object>("DepreciationAreasService", "Update", 202, new object[]{DepreciationArea});
            return;
        } 
        
        /// <summary>
        /// GetList
        ///  
        /// </summary>
        /// <returns>SAP.JalbeVio.DIAPI.DataObject.DepreciationAreaParamsCollection</returns>
        [Command(206)]
        public SAP.JalbeVio.DIAPI.DataObject.DepreciationAreaParamsCollection GetList()
        {
            // Has no arguments, so an empty array is sent; the collection type is returned as is.
            return this.InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.DepreciationAreaParamsCollection>("DepreciationAreasService", "GetList", 206, new object[]{});
        } 
        
    }
    
}
