using SAP.JalbeVio.DIAPI.DataObject;
using SAP.JalbeVio.Common;
using System.ServiceModel;

namespace SAP.JalbeVio.DIAPI.Service
{
    /// <summary>
    /// Client proxy for electronic file formats. It has no update method.
    /// </summary>
    public class ElectronicFileFormatsService:DIService
    {
        /// <summary>
        /// Gets an electronic file format by Id. The Id is the unique BankCode + FormatCode
        /// </summary>
        /// <param name="ElectronicFileFormatParams">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.ElectronicFileFormatParams" /></param>
        /// <returns>An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.ElectronicFileFormat" /></returns>
        [Command(200)]
        public DataObject.ElectronicFileFormat GetElectronicFileFormat(DataObject.ElectronicFileFormatParams ElectronicFileFormatParams)
        {
            // The params carry the key described in the summary, and the result is a full format.
            return InvokeDiService<DataObject.ElectronicFileFormat>("ElectronicFileFormatsService", "GetElectronicFileFormat", 200, ElectronicFileFormatParams);
        }
        /// <summary>
        /// Adds a new electronic file format.
        /// </summary>
        /// <param name="ImportFileParam">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.ImportFileParam" /></param>
        /// <returns>An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.ElectronicFileFormatParams" /></returns>
        [Command(201)]
        public DataObject.ElectronicFileFormatParams AddElectronicFileFormat(DataObject.ImportFileParam ImportFileParam)
        {
            // Add takes an ImportFileParam instead of an ElectronicFileFormat, unlike the add
            // methods of the other proxies.
            return InvokeDiService<DataObject.ElectronicFileFormatParams>("ElectronicFileFormatsService", "AddElectronicFileFormat", 201, ImportFileParam);
        }
        /// <summary>
        /// Deletes an existing electronic file format.
        /// </summary>
        /// <param name="ElectronicFileFormatParams">An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.ElectronicFileFormatParams" /></param>
        [Command(203)]
        public void DeleteElectronicFileFormat(DataObject.ElectronicFileFormatParams ElectronicFileFormatParams)
        {
            // Delete takes only the params key; the result is discarded.
            InvokeDiService<object>("ElectronicFileFormatsService", "DeleteElectronicFileFormat", 203, ElectronicFileFormatParams);
        }
        /// <summary>
        /// Gets list of all electronic file format.
        /// </summary>
        /// <returns>An object of type <see cref= "SAP.JalbeVio.DIAPI.DataObject.ElectronicFileFormatsParams" /></returns>
        [Command(206)]
        public DataObject.ElectronicFileFormatsParams GetElectronicFileFormatList()
        {
            // The list call sends no argument and returns a params type.
            return InvokeDiService<DataObject.ElectronicFileFormatsParams>("ElectronicFileFormatsService", "GetElectronicFileFormatList", 206);
        }
        /// <summary>
        /// Service code for this proxy; public, static and writable.
        /// </summary>
        public static int SERVICE_CODE = 410000005;
    }
}
