using SAP.JalbeVio.DIAPI.DataObject;
using SAP.JalbeVio.Common;
using System.ServiceModel;

namespace SAP.JalbeVio.DIAPI.Service
{
    /// <summary>
    /// Client proxy for dimensions. Each method forwards to InvokeDiService with the service name,
    /// the method name and the command code from its Command attribute; the two codes must stay
    /// equal.
    /// </summary>
    public class DimensionsService : DIService
    {
        /// <summary>
        /// Updates a Dimension 
        /// </summary>
        /// <param name="Dimension">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.Dimension" /></param>
        [Command(202)]
        public void UpdateDimension(DataObject.Dimension Dimension)
        {
            // The result is discarded; update returns nothing useful to the caller.
            InvokeDiService<object>("DimensionsService", "UpdateDimension", 202, Dimension);
        }
        /// <summary>
        /// Gets a Dimension by Dimension ID
        /// </summary>
        /// <param name="DimensionParams">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.DimensionParams" /></param>
        /// <returns>An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.Dimension" /></returns>
        [Command(200)]
        public DataObject.Dimension GetDimension(DataObject.DimensionParams DimensionParams)
        {
            // The return type matches the generic argument, so the method returns whatever
            // InvokeDiService yields for this type.
            return InvokeDiService<DataObject.Dimension>("DimensionsService", "GetDimension", 200, DimensionParams);
        }
        /// <summary>
        /// Gets a list of all dimensions.
        /// </summary>
        /// <returns>An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.DimensionsParams" /></returns>
        [Command(206)]
        public DataObject.DimensionsParams GetDimensionList()
        {
            // List requests carry no argument; only the service, method name and code 206 are
            // sent.
            return InvokeDiService<DataObject.DimensionsParams>("DimensionsService", "GetDimensionList", 206);
        }
        /// <summary>
        /// Service code for this proxy; it is public and not readonly, so any code can reassign it
        /// at run time.
        /// </summary>
        public static int SERVICE_CODE = 251;
    }
}
