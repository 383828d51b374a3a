/*
 * Wraps the asset retirement service in typed methods. Each method packs its argument into an
 * object array and hands it to the inherited InvokeDiService, together with the service name, its
 * own method name and a numeric command code. It returns that call's result as the declared type.
 * No member keeps state, so calls need no set order. Add returns the AssetDocumentParams type that
 * Get, Delete and Cancel accept, so its result can be passed straight to them.
 */
namespace SAP.JalbeVio.DIAPI.Service
{
    using SAP.JalbeVio.DIAPI;
    using SAP.JalbeVio.DIAPI.DataObject;

    public class AssetRetirementService : DIService
    {
        /// <summary>
        /// Public static and not const, so readers get it at run time rather than compiled in; no
        /// method in this class refers to it.
        /// </summary>
        public static int SERVICE_CODE = 1470000094;

        public AssetRetirementService()
        {
        }

        [Command(200)]
        public AssetDocument Get(AssetDocumentParams AssetDocumentParams)
        {
            return base.InvokeDiService<AssetDocument>("AssetRetirementService", "Get", 200, new object[] { AssetDocumentParams });
        }

        [Command(203)]
        public void Delete(AssetDocumentParams AssetDocumentParams)
        {
            base.InvokeDiService<object>("AssetRetirementService", "Delete", 0xcb, new object[] { AssetDocumentParams });
        }

        [Command(205)]
        public void Cancel(AssetDocumentParams AssetDocumentParams)
        {
            base.InvokeDiService<object>("AssetRetirementService", "Cancel", 0xcd, new object[] { AssetDocumentParams });
        }

        [Command(206)]
        public AssetDocumentParamsCollection GetList()
        {
            return base.InvokeDiService<AssetDocumentParamsCollection>("AssetRetirementService", "GetList", 0xce, new object[0]);
        }

        [Command(0xc9)]
        public AssetDocumentParams Add(AssetDocument AssetDocument)
        {
            return base.InvokeDiService<AssetDocumentParams>("AssetRetirementService", "Add", 0xc9, new object[] { AssetDocument });
        }

        [Command(0xca)]
        public void Update(AssetDocument AssetDocument)
        {
            base.InvokeDiService<object>("AssetRetirementService", "Update", 0xca, new object[] { AssetDocument });
        }
    }
}
