/*
 * Wraps determination criteria operations in three calls to the inherited InvokeDiService: fetch
 * by DeterminationCriteriaParams, update with a full DeterminationCriteria, and list. Each call
 * passes the literal service name, operation name, Command number and an argument array. There is
 * no add or delete call, so the key for Get must come from the caller.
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
	///  DeterminationCriteria Business Object
	/// </summary>
    public class DeterminationCriteriasService : SAP.JalbeVio.DIAPI.Service.DIService
    {
        /// <summary>
        /// Public static without readonly, so the value is shared and can be reassigned.
        /// </summary>
        public static int SERVICE_CODE = 1470000048;
        
        /// <summary>
        /// Get
        ///  
        /// </summary>
        /// <param name="DeterminationCriteriaParams"></param>
        /// <returns>SAP.JalbeVio.DIAPI.DataObject.DeterminationCriteria</returns>
        [Command(200)]
        public SAP.JalbeVio.DIAPI.DataObject.DeterminationCriteria Get(SAP.JalbeVio.DIAPI.DataObject.DeterminationCriteriaParams DeterminationCriteriaParams)
        {
            // Sends the literal service name and "Get" with command 200, with the key in a
            // one-element array.
            return this.InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.DeterminationCriteria>("DeterminationCriteriasService", "Get", 200, new object[]{DeterminationCriteriaParams});
        } 
        
        /// <summary>
        /// Update
        ///  
        /// </summary>
        /// <param name="DeterminationCriteria"></param>
        /// <returns>void</returns>
        [Command(202)]
        public void Update(SAP.JalbeVio.DIAPI.DataObject.DeterminationCriteria DeterminationCriteria)
        {
            // Sends the full object and discards the object-typed result.
            this.InvokeDiService<object>("DeterminationCriteriasService", "Update", 202, new object[]{DeterminationCriteria});
            return;
        } 
        
        /// <summary>
        /// GetList
        ///  
        /// </summary>
        /// <returns>SAP.JalbeVio.DIAPI.DataObject.DeterminationCriteriaParamsCollection</returns>
        [Command(206)]
        public SAP.JalbeVio.DIAPI.DataObject.DeterminationCriteriaParamsCollection GetList()
        {
            // Has no arguments, so an empty array is sent; the result is a
            // DeterminationCriteriaParamsCollection.
            return this.InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.DeterminationCriteriaParamsCollection>("DeterminationCriteriasService", "GetList", 206, new object[]{});
        } 
        
    }
    
}
