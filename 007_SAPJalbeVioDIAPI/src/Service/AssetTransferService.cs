/*
 * Gives typed access to the asset transfer service with the same six operations as the retirement
 * wrapper, differing only in the service name string. Each method forwards its single argument to
 * InvokeDiService, or an empty array for GetList. The command code it passes repeats the value in
 * its Command attribute, such as 0xcb for 203.
 */
namespace SAP.JalbeVio.DIAPI.Service
{
    using SAP.JalbeVio.DIAPI;
    using SAP.JalbeVio.DIAPI.DataObject;

    public class AssetTransferService : DIService
    {
        public static int SERVICE_CODE = 1470000090;

        /// <summary>
        /// The implicit base() call runs DIService's parameterless constructor; this body adds
        /// nothing.
        /// </summary>
        public AssetTransferService()
        {
        }

        [Command(200)]
        public AssetDocument Get(AssetDocumentParams AssetDocumentParams)
        {
            return base.InvokeDiService<AssetDocument>("AssetTransferService", "Get", 200, new object[] { AssetDocumentParams });
        }

        [Command(0xc9)]
        public AssetDocumentParams Add(AssetDocument AssetDocument)
        {
            return base.InvokeDiService<AssetDocumentParams>("AssetTransferService", "Add", 0xc9, new object[] { AssetDocument });
        }

        [Command(0xca)]
        public void Update(AssetDocument AssetDocument)
        {
            // Update returns nothing; the service result is dropped.
            base.InvokeDiService<object>("AssetTransferService", "Update", 0xca, new object[] { AssetDocument });
        }

        [Command(0xcb)]
        public void Delete(AssetDocumentParams AssetDocumentParams)
        {
            // A null AssetDocumentParams is still wrapped in a one-element array; no check happens
            // here.
            base.InvokeDiService<object>("AssetTransferService", "Delete", 0xcb, new object[] { AssetDocumentParams });
        }

        [Command(0xcd)]
        public void Cancel(AssetDocumentParams AssetDocumentParams)
        {
            base.InvokeDiService<object>("AssetTransferService", "Cancel", 0xcd, new object[] { AssetDocumentParams });
        }

        [Command(0xce)]
        public AssetDocumentParamsCollection GetList()
        {
            return base.InvokeDiService<AssetDocumentParamsCollection>("AssetTransferService", "GetList", 0xce, new object[0]);
        }
    }
}
