using System.ServiceModel;
using SAP.JalbeVio.DIAPI.DataObject;

namespace SAP.JalbeVio.DIAPI.Service
{
    /// <summary>
    /// Service for managing SalesTaxAuthority objects
    /// </summary>
    public class SalesTaxAuthoritiesService : DIService
    {
        /// <summary>
        /// This service exposes Add, GetByParams and Update only; it has no delete or list call.
        /// </summary>
        public static int SERVICE_CODE = 126;

        /// <summary>
        /// Add a new SalesTaxAuthority object
        /// </summary>
        /// <param name="SalesTaxAuthority">SalesTaxAuthority object to add</param>
        [Command(201)]
        public SalesTaxAuthorityParams Add(SalesTaxAuthority SalesTaxAuthority)
        {
            // Add returns the params object identifying the new tax authority.
            return InvokeDiService<SalesTaxAuthorityParams>("SalesTaxAuthoritiesService", "Add", 201, SalesTaxAuthority);
        }

        /// <summary>
        /// Retrieves an existing SalesTaxAuthority object
        /// </summary>
        /// <param name="SalesTaxAuthorityParams">parameters for retrieving the SalesTaxAuthority object</param>
        /// <returns>SalesTaxAuthority object</returns>
        [Command(200)]
        public SalesTaxAuthority GetByParams(SalesTaxAuthorityParams SalesTaxAuthorityParams)
        {
            // The operation name is GetByParams, not Get, and must stay spelled that way in the
            // string.
            return InvokeDiService<SalesTaxAuthority>("SalesTaxAuthoritiesService", "GetByParams", 200, SalesTaxAuthorityParams);
        }

        /// <summary>
        /// Updates an existing SalesTaxAuthority object
        /// </summary>
        /// <param name="SalesTaxAuthority">updated SalesTaxAuthority object</param>
        [Command(202)]
        public void Update(SalesTaxAuthority SalesTaxAuthority)
        {
            // The result is discarded, so the call is typed as object.
            InvokeDiService<object>("SalesTaxAuthoritiesService", "Update", 202, SalesTaxAuthority);
        }
    }
}
