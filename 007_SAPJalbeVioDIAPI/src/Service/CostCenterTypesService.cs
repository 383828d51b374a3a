/*
 * Exposes cost center type operations as thin wrappers over the inherited InvokeDiService call.
 * Each wrapper passes the literal service name, its own operation name, a command number equal to
 * its Command attribute, and its arguments in an object array. No state is kept between calls. The
 * types link the calls: AddCostCenterType returns the CostCenterTypeParams value that
 * GetCostCenterType and DeleteCostCenterType take, and the list call takes nothing.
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
	///  CostCenterType Business Object
	/// </summary>
    public class CostCenterTypesService : SAP.JalbeVio.DIAPI.Service.DIService
    {
        /// <summary>
        /// Public and static with no readonly, so every instance shares one value and any code can
        /// reassign it.
        /// </summary>
        public static int SERVICE_CODE = 540000042;
        
        /// <summary>
        /// AddCostCenterType
        ///  
        /// </summary>
        /// <param name="CostCenterType"></param>
        /// <returns>SAP.JalbeVio.DIAPI.DataObject.CostCenterTypeParams</returns>
        [Command(201)]
        public SAP.JalbeVio.DIAPI.DataObject.CostCenterTypeParams AddCostCenterType(SAP.JalbeVio.DIAPI.DataObject.CostCenterType CostCenterType)
        {
            // Both names go as string literals, so renaming the class or method in C# leaves what
            // is sent to InvokeDiService unchanged.
            return this.InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.CostCenterTypeParams>("CostCenterTypesService", "AddCostCenterType", 201, new object[]{CostCenterType});
        } 
        
        /// <summary>
        /// UpdateCostCenterType
        ///  
        /// </summary>
        /// <param name="CostCenterType"></param>
        /// <returns>void</returns>
        [Command(202)]
        public void UpdateCostCenterType(SAP.JalbeVio.DIAPI.DataObject.CostCenterType CostCenterType)
        {
            // Requests the result as object and drops it, so the caller gets no key back, unlike
            // AddCostCenterType.
            this.InvokeDiService<object>("CostCenterTypesService", "UpdateCostCenterType", 202, new object[]{CostCenterType});
            return;
        } 
        
        /// <summary>
        /// DeleteCostCenterType
        ///  
        /// </summary>
        /// <param name="CostCenterTypeParams"></param>
        /// <returns>void</returns>
        [Command(203)]
        public void DeleteCostCenterType(SAP.JalbeVio.DIAPI.DataObject.CostCenterTypeParams CostCenterTypeParams)
        {
            // Takes the Params key rather than the full CostCenterType; this is the same type
            // AddCostCenterType returns.
            this.InvokeDiService<object>("CostCenterTypesService", "DeleteCostCenterType", 203, new object[]{CostCenterTypeParams});
            return;
        } 
        
        /// <summary>
        /// GetCostCenterType
        ///  
        /// </summary>
        /// <param name="CostCenterTypeParams"></param>
        /// <returns>SAP.JalbeVio.DIAPI.DataObject.CostCenterType</returns>
        [Command(200)]
        public SAP.JalbeVio.DIAPI.DataObject.CostCenterType GetCostCenterType(SAP.JalbeVio.DIAPI.DataObject.CostCenterTypeParams CostCenterTypeParams)
        {
            // Command 200 is the lowest number here although the method sits fourth in the file,
            // since the number passed always equals the Command attribute value whatever the
            // method's position.
            return this.InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.CostCenterType>("CostCenterTypesService", "GetCostCenterType", 200, new object[]{CostCenterTypeParams});
        } 
        
        /// <summary>
        /// GetCostCenterTypeList
        ///  
        /// </summary>
        /// <returns>SAP.JalbeVio.DIAPI.DataObject.CostCenterTypesParams</returns>
        [Command(206)]
        public SAP.JalbeVio.DIAPI.DataObject.CostCenterTypesParams GetCostCenterTypeList()
        {
            // An empty array, not null, is passed because the list call has no parameters; the
            // result is the plural CostCenterTypesParams type.
            return this.InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.CostCenterTypesParams>("CostCenterTypesService", "GetCostCenterTypeList", 206, new object[]{});
        } 
        
    }
    
}
