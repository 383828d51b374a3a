using SAP.JalbeVio.DIAPI.DataObject;
using SAP.JalbeVio.Common;
using System.ServiceModel;

namespace SAP.JalbeVio.DIAPI.Service
{
    /// <summary>
    /// Client proxy for dynamic system strings. It has no list method; only get, add, update and
    /// remove.
    /// </summary>
    public class DynamicSystemStringsService : DIService
    {
        /// <summary>
        /// Gets a dynamic system string by key
        /// </summary>
        /// <param name="DynamicSystemStringParams">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.DynamicSystemStringParams" /></param>
        /// <returns>An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.DynamicSystemString" /></returns>
        [Command(200)]
        public DataObject.DynamicSystemString GetByParams(DataObject.DynamicSystemStringParams DynamicSystemStringParams)
        {
            // Lookup by params; the result is of the requested type.
            return InvokeDiService<DataObject.DynamicSystemString>("DynamicSystemStringsService", "GetByParams", 200, DynamicSystemStringParams);
        }
        /// <summary>
        /// updates a dynamic system string
        /// </summary>
        /// <param name="DynamicSystemString">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.DynamicSystemString" /></param>
        [Command(202)]
        public void Update(DataObject.DynamicSystemString DynamicSystemString)
        {
            // The update result is discarded.
            InvokeDiService<object>("DynamicSystemStringsService", "Update", 202, DynamicSystemString);
        }
        /// <summary>
        /// Removes a dynamic system string
        /// </summary>
        /// <param name="DynamicSystemStringParams">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.DynamicSystemStringParams" /></param>
        [Command(203)]
        public void Remove(DataObject.DynamicSystemStringParams DynamicSystemStringParams)
        {
            // Remove is keyed by params only.
            InvokeDiService<object>("DynamicSystemStringsService", "Remove", 203, DynamicSystemStringParams);
        }
        /// <summary>
        /// Adds a dynamic system string.
        /// </summary>
        /// <param name="DynamicSystemString">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.DynamicSystemString" /></param>
        /// <returns>An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.DynamicSystemStringParams" /></returns>
        [Command(201)]
        public DataObject.DynamicSystemStringParams Add(DataObject.DynamicSystemString DynamicSystemString)
        {
            // Add is declared last but still uses code 201; the order in this class has no effect
            // on the codes.
            return InvokeDiService<DataObject.DynamicSystemStringParams>("DynamicSystemStringsService", "Add", 201, DynamicSystemString);
        }
        /// <summary>
        /// Service code for this proxy; public, static and writable.
        /// </summary>
        public static int SERVICE_CODE = 229;
    }
}
