using System.ServiceModel;
using SAP.JalbeVio.DIAPI.DataObject;

namespace SAP.JalbeVio.DIAPI.Service
{
    /// <summary>
    /// Service for managing SalesOpportunityInterest setups
    /// </summary>
    public class SalesOpportunityInterestsSetupService : DIService
    {
        /// <summary>
        /// SERVICE_CODE is a public static field, not a constant, so any caller can overwrite it at
        /// run time; every setup service in this set keeps its own value here.
        /// </summary>
        public static int SERVICE_CODE = 98;

        /// <summary>
        /// Add a new SalesOpportunityInterest setup
        /// </summary>
        /// <param name="SalesOpportunityInterestSetup">SalesOpportunityInterest properties setup</param>
        /// <returns>SalesOpportunityInterestSetupParams</returns>
        [Command(201)]
        public SalesOpportunityInterestSetupParams AddSalesOpportunityInterestSetup(SalesOpportunityInterestSetup SalesOpportunityInterestSetup)
        {
            // The literal 201 must match the Command attribute above; the service name and
            // operation name strings must match the class and method names exactly, so renaming
            // either in code alone leaves the call sending the old names.
            return InvokeDiService<SalesOpportunityInterestSetupParams>("SalesOpportunityInterestsSetupService", "AddSalesOpportunityInterestSetup", 201, SalesOpportunityInterestSetup);
        }

        /// <summary>
        /// Update existing SalesOpportunityInterest setup
        /// </summary>
        /// <param name="SalesOpportunityInterestSetup">SalesOpportunityInterest properties setup</param>
        [Command(202)]
        public void UpdateSalesOpportunityInterestSetup(SalesOpportunityInterestSetup SalesOpportunityInterestSetup)
        {
            // Update returns nothing to the caller, so the result is requested as object and
            // discarded.
            InvokeDiService<object>("SalesOpportunityInterestsSetupService", "UpdateSalesOpportunityInterestSetup", 202, SalesOpportunityInterestSetup);
        }

        /// <summary>
        /// Delete existing SalesOpportunityInterest setup
        /// </summary>
        /// <param name="SalesOpportunityInterestSetupParams">setup parameters</param>
        [Command(203)]
        public void DeleteSalesOpportunityInterestSetup(SalesOpportunityInterestSetupParams SalesOpportunityInterestSetupParams)
        {
            // Deletion is keyed by the params object alone, not by the full setup object that Add
            // and Update take.
            InvokeDiService<object>("SalesOpportunityInterestsSetupService", "DeleteSalesOpportunityInterestSetup", 203, SalesOpportunityInterestSetupParams);
        }

        /// <summary>
        /// Get existing SalesOpportunityInterest setup
        /// </summary>
        /// <param name="SalesOpportunityInterestSetupParams">setup parameters</param>
        /// <returns>SalesOpportunityInterest setup object</returns>
        [Command(200)]
        public SalesOpportunityInterestSetup GetSalesOpportunityInterestSetup(SalesOpportunityInterestSetupParams SalesOpportunityInterestSetupParams)
        {
            // Command 200 is the read code across these services, except in SeriesService, where
            // 200 means AddSeries.
            return InvokeDiService<SalesOpportunityInterestSetup>("SalesOpportunityInterestsSetupService", "GetSalesOpportunityInterestSetup", 200, SalesOpportunityInterestSetupParams);
        }

        /// <summary>
        /// Get setup existing SalesOpportunityInterest 
        /// </summary>
       /// <returns>SalesOpportunityInterestSetup object collection</returns>
        [Command(206)]
        public SalesOpportunityInterestSetupParamsCollection GetSalesOpportunityInterestSetupList()
        {
            // The list call passes no payload, only the service name, operation name and command
            // 206; the collection holds params objects, not full setup objects.
            return InvokeDiService<SalesOpportunityInterestSetupParamsCollection>("SalesOpportunityInterestsSetupService", "GetSalesOpportunityInterestSetupList", 206);
        }
    }
}
