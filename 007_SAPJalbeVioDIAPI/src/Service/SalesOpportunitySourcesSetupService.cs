using System.ServiceModel;
using SAP.JalbeVio.DIAPI.DataObject;

namespace SAP.JalbeVio.DIAPI.Service
{
    /// <summary>
    /// Service for managing SalesOpportunitySource setups
    /// </summary>
    public class SalesOpportunitySourcesSetupService : DIService
    {
        /// <summary>
        /// The service code, 100, is what separates this wrapper from the interest and reason setup
        /// services, which use the same command numbers.
        /// </summary>
        public static int SERVICE_CODE = 100;

        /// <summary>
        /// Add a new SalesOpportunitySource setup
        /// </summary>
        /// <param name="SalesOpportunitySourceSetup">SalesOpportunitySource properties setup</param>
        /// <returns>SalesOpportunitySourceSetupParams</returns>
        [Command(201)]
        public SalesOpportunitySourceSetupParams AddSalesOpportunitySourceSetup(SalesOpportunitySourceSetup SalesOpportunitySourceSetup)
        {
            // Add returns the params object that identifies the new source setup for later Get,
            // Update or Delete calls.
            return InvokeDiService<SalesOpportunitySourceSetupParams>("SalesOpportunitySourcesSetupService", "AddSalesOpportunitySourceSetup", 201, SalesOpportunitySourceSetup);
        }

        /// <summary>
        /// Update existing SalesOpportunitySource setup
        /// </summary>
        /// <param name="SalesOpportunitySourceSetup">SalesOpportunitySource properties setup</param>
        [Command(202)]
        public void UpdateSalesOpportunitySourceSetup(SalesOpportunitySourceSetup SalesOpportunitySourceSetup)
        {
            // The update result is ignored, so the call is typed as object.
            InvokeDiService<object>("SalesOpportunitySourcesSetupService", "UpdateSalesOpportunitySourceSetup", 202, SalesOpportunitySourceSetup);
        }

        /// <summary>
        /// Delete existing SalesOpportunitySource setup
        /// </summary>
        /// <param name="SalesOpportunitySourceSetupParams">setup parameters</param>
        [Command(203)]
        public void DeleteSalesOpportunitySourceSetup(SalesOpportunitySourceSetupParams SalesOpportunitySourceSetupParams)
        {
            // Delete takes the params object, not the full setup.
            InvokeDiService<object>("SalesOpportunitySourcesSetupService", "DeleteSalesOpportunitySourceSetup", 203, SalesOpportunitySourceSetupParams);
        }

        /// <summary>
        /// Get existing SalesOpportunitySource setup
        /// </summary>
        /// <param name="SalesOpportunitySourceSetupParams">setup parameters</param>
        /// <returns>SalesOpportunitySource setup object</returns>
        [Command(200)]
        public SalesOpportunitySourceSetup GetSalesOpportunitySourceSetup(SalesOpportunitySourceSetupParams SalesOpportunitySourceSetupParams)
        {
            // The three string and number arguments must agree with the Command attribute and
            // method name above.
            return InvokeDiService<SalesOpportunitySourceSetup>("SalesOpportunitySourcesSetupService", "GetSalesOpportunitySourceSetup", 200, SalesOpportunitySourceSetupParams);
        }

        /// <summary>
        /// Get setup existing SalesOpportunitySource 
        /// </summary>
       /// <returns>SalesOpportunitySourceSetup object collection</returns>
        [Command(206)]
        public SalesOpportunitySourceSetupParamsCollection GetSalesOpportunitySourceSetupList()
        {
            // No payload is sent for the list; the result holds params entries, not full setups.
            return InvokeDiService<SalesOpportunitySourceSetupParamsCollection>("SalesOpportunitySourcesSetupService", "GetSalesOpportunitySourceSetupList", 206);
        }
    }
}
