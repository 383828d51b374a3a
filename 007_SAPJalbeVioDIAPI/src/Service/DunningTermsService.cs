using SAP.JalbeVio.DIAPI.DataObject;
using SAP.JalbeVio.Common;
using System.ServiceModel;

namespace SAP.JalbeVio.DIAPI.Service
{
    /// <summary>
    /// Client proxy for dunning terms with the shared get, add, update, delete and list codes.
    /// </summary>
    public class DunningTermsService : DIService
    {
        /// <summary>
        /// Adds new dunning term
        /// </summary>
        /// <param name="DunningTerm">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.DunningTerm" /></param>
        /// <returns>An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.DunningTermParams" /></returns>
        [Command(201)]
        public DataObject.DunningTermParams AddDunningTerm(DataObject.DunningTerm DunningTerm)
        {
            // The returned params key the new term for later get and delete calls.
            return InvokeDiService<DataObject.DunningTermParams>("DunningTermsService", "AddDunningTerm", 201, DunningTerm);
        }
        /// <summary>
        /// Updates a dunning term
        /// </summary>
        /// <param name="DunningTerm">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.DunningTerm" /></param>
        [Command(202)]
        public void UpdateDunningTerm(DataObject.DunningTerm DunningTerm)
        {
            // The update result is discarded.
            InvokeDiService<object>("DunningTermsService", "UpdateDunningTerm", 202, DunningTerm);
        }
        /// <summary>
        /// Deletes a dunning term
        /// </summary>
        /// <param name="DunningTermParams">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.DunningTermParams" /></param>
        [Command(203)]
        public void DeleteDunningTerm(DataObject.DunningTermParams DunningTermParams)
        {
            // Delete takes only the params key.
            InvokeDiService<object>("DunningTermsService", "DeleteDunningTerm", 203, DunningTermParams);
        }
        /// <summary>
        /// Gets dunning term information
        /// </summary>
        /// <param name="DunningTermParams">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.DunningTermParams" /></param>
        /// <returns>An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.DunningTerm" /></returns>
        [Command(200)]
        public DataObject.DunningTerm GetDunningTerm(DataObject.DunningTermParams DunningTermParams)
        {
            // The name string here must match the remote method name.
            return InvokeDiService<DataObject.DunningTerm>("DunningTermsService", "GetDunningTerm", 200, DunningTermParams);
        }
        /// <summary>
        /// Retrieves the list of dunning terms
        /// </summary>
        /// <returns>An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.DunningTermsParams" /></returns>
        [Command(206)]
        public DataObject.DunningTermsParams GetDunningTermList()
        {
            // The list call sends no argument and returns a params collection.
            return InvokeDiService<DataObject.DunningTermsParams>("DunningTermsService", "GetDunningTermList", 206);
        }
        /// <summary>
        /// Service code for this proxy; public, static and writable.
        /// </summary>
        public static int SERVICE_CODE = 196;
    }
}
