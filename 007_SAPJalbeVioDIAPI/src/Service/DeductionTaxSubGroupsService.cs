/*
 * Wraps deduction tax subgroup operations, each forwarding one call to the inherited
 * InvokeDiService. Every call carries the literal service name, the operation name, the command
 * number from its attribute and an object array of arguments. AddDeductionTaxSubGroup yields the
 * DeductionTaxSubGroupParams key that GetDeductionTaxSubGroup accepts; the update takes the full
 * object and the list call takes nothing. No delete call is offered.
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
	///  DeductionTaxSubGroup Business Object
	/// </summary>
    public class DeductionTaxSubGroupsService : SAP.JalbeVio.DIAPI.Service.DIService
    {
        /// <summary>
        /// Public and static with no readonly, so this is one shared value that any code can
        /// change.
        /// </summary>
        public static int SERVICE_CODE = 530000000;
        
        /// <summary>
        /// AddDeductionTaxSubGroup
        ///  
        /// </summary>
        /// <param name="DeductionTaxSubGroup"></param>
        /// <returns>SAP.JalbeVio.DIAPI.DataObject.DeductionTaxSubGroupParams</returns>
        [Command(201)]
        public SAP.JalbeVio.DIAPI.DataObject.DeductionTaxSubGroupParams AddDeductionTaxSubGroup(SAP.JalbeVio.DIAPI.DataObject.DeductionTaxSubGroup DeductionTaxSubGroup)
        {
            // Wraps the subgroup as the sole array element and returns the key type.
            return this.InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.DeductionTaxSubGroupParams>("DeductionTaxSubGroupsService", "AddDeductionTaxSubGroup", 201, new object[]{DeductionTaxSubGroup});
        } 
        
        /// <summary>
        /// UpdateDeductionTaxSubGroup
        ///  
        /// </summary>
        /// <param name="DeductionTaxSubGroup"></param>
        /// <returns>void</returns>
        [Command(202)]
        public void UpdateDeductionTaxSubGroup(SAP.JalbeVio.DIAPI.DataObject.DeductionTaxSubGroup DeductionTaxSubGroup)
        {
            // Sends command 202 and discards the object-typed result.
            this.InvokeDiService<object>("DeductionTaxSubGroupsService", "UpdateDeductionTaxSubGroup", 202, new object[]{DeductionTaxSubGroup});
            return;
        } 
        
        /// <summary>
        /// GetDeductionTaxSubGroup
        ///  
        /// </summary>
        /// <param name="DeductionTaxSubGroupParams"></param>
        /// <returns>SAP.JalbeVio.DIAPI.DataObject.DeductionTaxSubGroup</returns>
        [Command(200)]
        public SAP.JalbeVio.DIAPI.DataObject.DeductionTaxSubGroup GetDeductionTaxSubGroup(SAP.JalbeVio.DIAPI.DataObject.DeductionTaxSubGroupParams DeductionTaxSubGroupParams)
        {
            // Fetching by key uses command 200, the same number every single-item fetch in these
            // services uses.
            return this.InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.DeductionTaxSubGroup>("DeductionTaxSubGroupsService", "GetDeductionTaxSubGroup", 200, new object[]{DeductionTaxSubGroupParams});
        } 
        
        /// <summary>
        /// GetDeductionTaxSubGroupList
        ///  
        /// </summary>
        /// <returns>SAP.JalbeVio.DIAPI.DataObject.DeductionTaxSubGroupsParams</returns>
        [Command(206)]
        public SAP.JalbeVio.DIAPI.DataObject.DeductionTaxSubGroupsParams GetDeductionTaxSubGroupList()
        {
            // An empty array is sent, and the plural DeductionTaxSubGroupsParams type comes back.
            return this.InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.DeductionTaxSubGroupsParams>("DeductionTaxSubGroupsService", "GetDeductionTaxSubGroupList", 206, new object[]{});
        } 
        
    }
    
}
