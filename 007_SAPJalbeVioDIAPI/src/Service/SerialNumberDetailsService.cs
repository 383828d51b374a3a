using System.ServiceModel;
using SAP.JalbeVio.DIAPI.DataObject;

namespace SAP.JalbeVio.DIAPI.Service
{
    /// <summary>
    /// Service for managing SerialNumberDetail objects
    /// </summary>
    public class SerialNumberDetailsService : DIService
    {
        /// <summary>
        /// This service exposes Update and Get only; serial number details cannot be added or
        /// removed through it.
        /// </summary>
        public static int SERVICE_CODE = 10000045;

        /// <summary>
        /// Updates an existing SerialNumberDetail object
        /// </summary>
        /// <param name="SerialNumberDetail">updated SerialNumberDetail</param>
        [Command(202)]
        public void Update(SerialNumberDetail SerialNumberDetail)
        {
            // The update result is ignored, so the call is typed as object.
            InvokeDiService<object>("SerialNumberDetailsService", "Update", 202, SerialNumberDetail);
        }

        /// <summary>
        /// Gets an existing SerialNumberDetail
        /// </summary>
        /// <param name="SerialNumberDetailParams">parameters for retrieving the SerialNumberDetail object</param>
        /// <returns>SerialNumberDetail</returns>
        [Command(200)]
        public SerialNumberDetail Get(SerialNumberDetailParams SerialNumberDetailParams)
        {
            // The operation name here is plain Get, so the string must not take the longer names
            // used by other services.
            return InvokeDiService<SerialNumberDetail>("SerialNumberDetailsService", "Get", 200, SerialNumberDetailParams);
        }
    }
}
