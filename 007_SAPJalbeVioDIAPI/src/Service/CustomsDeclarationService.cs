/*
 * Wraps customs declaration operations as single calls to the inherited InvokeDiService, each
 * passing the literal service name, the operation name, the Command number and the argument in an
 * object array. AddCustomsDeclaration returns the CustomsDeclarationParams key that
 * GetCustomsDeclaration and DeleteCustomsDeclaration take, while UpdateCustomsDeclaration takes
 * the full object. No list call is offered.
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
	///  CustomsDeclaration Business Object
	/// </summary>
    public class CustomsDeclarationService : SAP.JalbeVio.DIAPI.Service.DIService
    {
        /// <summary>
        /// Shared by all instances and reassignable, since it is public static without readonly.
        /// </summary>
        public static int SERVICE_CODE = 283;
        
        /// <summary>
        /// AddCustomsDeclaration
        ///  
        /// </summary>
        /// <param name="CustomsDeclaration"></param>
        /// <returns>SAP.JalbeVio.DIAPI.DataObject.CustomsDeclarationParams</returns>
        [Command(201)]
        public SAP.JalbeVio.DIAPI.DataObject.CustomsDeclarationParams AddCustomsDeclaration(SAP.JalbeVio.DIAPI.DataObject.CustomsDeclaration CustomsDeclaration)
        {
            // The names are string literals rather than nameof, so renaming this class or method
            // does not change the names sent.
            return this.InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.CustomsDeclarationParams>("CustomsDeclarationService", "AddCustomsDeclaration", 201, new object[]{CustomsDeclaration});
        } 
        
        /// <summary>
        /// UpdateCustomsDeclaration
        ///  
        /// </summary>
        /// <param name="CustomsDeclaration"></param>
        /// <returns>void</returns>
        [Command(202)]
        public void UpdateCustomsDeclaration(SAP.JalbeVio.DIAPI.DataObject.CustomsDeclaration CustomsDeclaration)
        {
            // Sends the whole CustomsDeclaration and discards the object-typed result.
            this.InvokeDiService<object>("CustomsDeclarationService", "UpdateCustomsDeclaration", 202, new object[]{CustomsDeclaration});
            return;
        } 
        
        /// <summary>
        /// DeleteCustomsDeclaration
        ///  
        /// </summary>
        /// <param name="CustomsDeclarationParams"></param>
        /// <returns>void</returns>
        [Command(203)]
        public void DeleteCustomsDeclaration(SAP.JalbeVio.DIAPI.DataObject.CustomsDeclarationParams CustomsDeclarationParams)
        {
            // Only the key goes out, and the caller receives nothing back.
            this.InvokeDiService<object>("CustomsDeclarationService", "DeleteCustomsDeclaration", 203, new object[]{CustomsDeclarationParams});
            return;
        } 
        
        /// <summary>
        /// GetCustomsDeclaration
        ///  
        /// </summary>
        /// <param name="CustomsDeclarationParams"></param>
        /// <returns>SAP.JalbeVio.DIAPI.DataObject.CustomsDeclaration</returns>
        [Command(200)]
        public SAP.JalbeVio.DIAPI.DataObject.CustomsDeclaration GetCustomsDeclaration(SAP.JalbeVio.DIAPI.DataObject.CustomsDeclarationParams CustomsDeclarationParams)
        {
            // Reads by key with command 200 and returns the typed CustomsDeclaration.
            return this.InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.CustomsDeclaration>("CustomsDeclarationService", "GetCustomsDeclaration", 200, new object[]{CustomsDeclarationParams});
        } 
        
    }
    
}
