/*
 * Wraps the BOE document type service: add, get, update, delete and list calls each go through the
 * inherited InvokeDiService with the service name, the method name and a fixed command code. The
 * method names sent carry the full entity name, such as AddBOEDocumentType. They are string
 * literals, so renaming a C# method does not change the name that is sent.
 */
namespace SAP.JalbeVio.DIAPI.Service
{
    using SAP.JalbeVio.DIAPI;
    using SAP.JalbeVio.DIAPI.DataObject;

    public class BOEDocumentTypesService : DIService
    {
        public static int SERVICE_CODE = 267;

        public BOEDocumentTypesService()
        {
        }

        [Command(0xc9)]
        public BOEDocumentTypeParams AddBOEDocumentType(BOEDocumentType BOEDocumentType)
        {
            return base.InvokeDiService<BOEDocumentTypeParams>("BOEDocumentTypesService", "AddBOEDocumentType", 0xc9, new object[] { BOEDocumentType });
        }

        [Command(200)]
        public BOEDocumentType GetBOEDocumentType(BOEDocumentTypeParams BOEDocumentTypeParams)
        {
            return base.InvokeDiService<BOEDocumentType>("BOEDocumentTypesService", "GetBOEDocumentType", 200, new object[] { BOEDocumentTypeParams });
        }

        [Command(0xca)]
        public void UpdateBOEDocumentType(BOEDocumentType BOEDocumentType)
        {
            base.InvokeDiService<object>("BOEDocumentTypesService", "UpdateBOEDocumentType", 0xca, new object[] { BOEDocumentType });
        }

        [Command(0xce)]
        public BOEDocumentTypesParams GetBOEDocumentTypeList()
        {
            // The list result type is BOEDocumentTypesParams, plural, not the
            // BOEDocumentTypeParams taken by Get and Delete.
            return base.InvokeDiService<BOEDocumentTypesParams>("BOEDocumentTypesService", "GetBOEDocumentTypeList", 0xce, new object[0]);
        }

        [Command(0xcb)]
        public void DeleteBOEDocumentType(BOEDocumentTypeParams BOEDocumentTypeParams)
        {
            base.InvokeDiService<object>("BOEDocumentTypesService", "DeleteBOEDocumentType", 0xcb, new object[] { BOEDocumentTypeParams });
        }
    }
}
