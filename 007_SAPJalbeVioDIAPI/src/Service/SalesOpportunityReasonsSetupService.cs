using System.ServiceModel;
using SAP.JalbeVio.DIAPI.DataObject;

namespace SAP.JalbeVio.DIAPI.Service
{
    /// <summary>
    /// Service for managing SalesOpportunityReason setups
    /// </summary>
    public class SalesOpportunityReasonsSetupService : DIService
    {
        /// <summary>
        /// This code, 102, is the only value that tells this wrapper apart from the other
        /// opportunity setup services, which share identical command codes.
        /// </summary>
        public static int SERVICE_CODE = 102;

        /// <summary>
        /// Add a new SalesOpportunityReason setup
        /// </summary>
        /// <param name="SalesOpportunityReasonSetup">SalesOpportunityReason properties setup</param>
        /// <returns>SalesOpportunityReasonSetupParams</returns>
        [Command(201)]
        public SalesOpportunityReasonSetupParams AddSalesOpportunityReasonSetup(SalesOpportunityReasonSetup SalesOpportunityReasonSetup)
        {
            // Add returns the params object that identifies the new entry; keep it to address the
            // entry in later Get or Delete calls.
            return InvokeDiService<SalesOpportunityReasonSetupParams>("SalesOpportunityReasonsSetupService", "AddSalesOpportunityReasonSetup", 201, SalesOpportunityReasonSetup);
        }

        /// <summary>
        /// Update existing SalesOpportunityReason setup
        /// </summary>
        /// <param name="SalesOpportunityReasonSetup">SalesOpportunityReason properties setup</param>
        [Command(202)]
        public void UpdateSalesOpportunityReasonSetup(SalesOpportunityReasonSetup SalesOpportunityReasonSetup)
        {
            // Nothing is returned, so the result is requested as object and discarded.
            InvokeDiService<object>("SalesOpportunityReasonsSetupService", "UpdateSalesOpportunityReasonSetup", 202, SalesOpportunityReasonSetup);
        }

        /// <summary>
        /// Delete existing SalesOpportunityReason setup
        /// </summary>
        /// <param name="SalesOpportunityReasonSetupParams">setup parameters</param>
        [Command(203)]
        public void DeleteSalesOpportunityReasonSetup(SalesOpportunityReasonSetupParams SalesOpportunityReasonSetupParams)
        {
            // The string literals must stay in step with the class and method names, because the
            // service and operation are identified by these strings.
            InvokeDiService<object>("SalesOpportunityReasonsSetupService", "DeleteSalesOpportunityReasonSetup", 203, SalesOpportunityReasonSetupParams);
        }

        /// <summary>
        /// Get existing SalesOpportunityReason setup
        /// </summary>
        /// <param name="SalesOpportunityReasonSetupParams">setup parameters</param>
        /// <returns>SalesOpportunityReason setup object</returns>
        [Command(200)]
        public SalesOpportunityReasonSetup GetSalesOpportunityReasonSetup(SalesOpportunityReasonSetupParams SalesOpportunityReasonSetupParams)
        {
            // Command code 200 here must match the attribute; a mismatch sends a different command
            // than the attribute declares.
            return InvokeDiService<SalesOpportunityReasonSetup>("SalesOpportunityReasonsSetupService", "GetSalesOpportunityReasonSetup", 200, SalesOpportunityReasonSetupParams);
        }

        /// <summary>
        /// Get setup existing SalesOpportunityReason 
        /// </summary>
       /// <returns>SalesOpportunityReasonSetup object collection</returns>
        [Command(206)]
        public SalesOpportunityReasonSetupParamsCollection GetSalesOpportunityReasonSetupList()
        {
            // The list takes no argument and returns params entries only; fetch each full setup
            // through the Get call.
            return InvokeDiService<SalesOpportunityReasonSetupParamsCollection>("SalesOpportunityReasonsSetupService", "GetSalesOpportunityReasonSetupList", 206);
        }
    }
}
