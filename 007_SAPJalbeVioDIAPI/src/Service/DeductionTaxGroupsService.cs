/*
 * Provides fetch, add and update for deduction tax groups, each a single call to the inherited
 * InvokeDiService with the service name, operation name, command number and an argument array. Add
 * returns the DeductionTaxGroupParams that GetByParams accepts. There is no delete or list call
 * here.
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
	///  DeductionTaxGroup Business Object
	/// </summary>
    public class DeductionTaxGroupsService : SAP.JalbeVio.DIAPI.Service.DIService
    {
        /// <summary>
        /// A public static field without readonly, so it is shared and can be reassigned from
        /// anywhere.
        /// </summary>
        public static int SERVICE_CODE = 117;
        
        /// <summary>
        /// GetByParams
        ///  
        /// </summary>
        /// <param name="DeductionTaxGroupParams"></param>
        /// <returns>SAP.JalbeVio.DIAPI.DataObject.DeductionTaxGroup</returns>
        [Command(200)]
        public SAP.JalbeVio.DIAPI.DataObject.DeductionTaxGroup GetByParams(SAP.JalbeVio.DIAPI.DataObject.DeductionTaxGroupParams DeductionTaxGroupParams)
        {
            // Takes the key and returns the full DeductionTaxGroup, under command 200.
            return this.InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.DeductionTaxGroup>("DeductionTaxGroupsService", "GetByParams", 200, new object[]{DeductionTaxGroupParams});
        } 
        
        /// <summary>
        /// Add
        ///  
        /// </summary>
        /// <param name="DeductionTaxGroup"></param>
        /// <returns>SAP.JalbeVio.DIAPI.DataObject.DeductionTaxGroupParams</returns>
        [Command(201)]
        public SAP.JalbeVio.DIAPI.DataObject.DeductionTaxGroupParams Add(SAP.JalbeVio.DIAPI.DataObject.DeductionTaxGroup DeductionTaxGroup)
        {
            // Returns the key type that GetByParams takes, so a newly added group can be read back
            // with it.
            return this.InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.DeductionTaxGroupParams>("DeductionTaxGroupsService", "Add", 201, new object[]{DeductionTaxGroup});
        } 
        
        /// <summary>
        /// Update
        ///  
        /// </summary>
        /// <param name="DeductionTaxGroup"></param>
        /// <returns>void</returns>
        [Command(202)]
        public void Update(SAP.JalbeVio.DIAPI.DataObject.DeductionTaxGroup DeductionTaxGroup)
        {
            // The object-typed result is discarded, so Update reports nothing back to the caller.
            this.InvokeDiService<object>("DeductionTaxGroupsService", "Update", 202, new object[]{DeductionTaxGroup});
            return;
        } 
        
    }
    
}
