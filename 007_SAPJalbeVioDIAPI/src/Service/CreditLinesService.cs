/*
 * Offers two calls through the inherited InvokeDiService, and neither takes a full CreditLine
 * object. One fetches a single CreditLine by its CreditLineParams, and the other returns a
 * CreditLinesParams with no input.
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
	///  CreditLine Business Object
	/// </summary>
    public class CreditLinesService : SAP.JalbeVio.DIAPI.Service.DIService
    {
        /// <summary>
        /// Public static and writable, so this is one shared value that any code may change.
        /// </summary>
        public static int SERVICE_CODE = 72;
        
        /// <summary>
        /// GetCreditLine
        /// </summary>
        /// <param name="CreditLineParams"></param>
        /// <returns>SAP.JalbeVio.DIAPI.DataObject.CreditLine</returns>
        [Command(200)]
        public SAP.JalbeVio.DIAPI.DataObject.CreditLine GetCreditLine(SAP.JalbeVio.DIAPI.DataObject.CreditLineParams CreditLineParams)
        {
            // The single CreditLineParams argument travels as the only array element under command
            // 200.
            return this.InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.CreditLine>("CreditLinesService", "GetCreditLine", 200, new object[]{CreditLineParams});
        } 
        
        /// <summary>
        /// GetValidCreditLineList
        ///  
        /// </summary>
        /// <returns>SAP.JalbeVio.DIAPI.DataObject.CreditLinesParams</returns>
        [Command(206)]
        public SAP.JalbeVio.DIAPI.DataObject.CreditLinesParams GetValidCreditLineList()
        {
            // Takes no input, so an empty array is passed with command 206.
            return this.InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.CreditLinesParams>("CreditLinesService", "GetValidCreditLineList", 206, new object[]{});
        } 
        
    }
    
}
