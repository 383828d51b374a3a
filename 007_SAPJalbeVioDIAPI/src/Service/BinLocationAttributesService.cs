/*
 * Wraps the bin location attribute service in five typed methods, each a single call to the
 * inherited InvokeDiService with the service name, the method name, a command code and the
 * argument array. Add returns the BinLocationAttributeParams that Get and Delete accept, and
 * Update takes the full attribute object.
 */
namespace SAP.JalbeVio.DIAPI.Service
{
    using SAP.JalbeVio.DIAPI;
    using SAP.JalbeVio.DIAPI.DataObject;

    public class BinLocationAttributesService : DIService
    {
        public static int SERVICE_CODE = 10000204;

        public BinLocationAttributesService()
        {
        }

        [Command(200)]
        public BinLocationAttribute Get(BinLocationAttributeParams BinLocationAttributeParams)
        {
            return base.InvokeDiService<BinLocationAttribute>("BinLocationAttributesService", "Get", 200, new object[] { BinLocationAttributeParams });
        }

        [Command(0xc9)]
        public BinLocationAttributeParams Add(BinLocationAttribute BinLocationAttribute)
        {
            return base.InvokeDiService<BinLocationAttributeParams>("BinLocationAttributesService", "Add", 0xc9, new object[] { BinLocationAttribute });
        }

        [Command(0xca)]
        public void Update(BinLocationAttribute BinLocationAttribute)
        {
            base.InvokeDiService<object>("BinLocationAttributesService", "Update", 0xca, new object[] { BinLocationAttribute });
        }

        [Command(0xcb)]
        public void Delete(BinLocationAttributeParams BinLocationAttributeParams)
        {
            base.InvokeDiService<object>("BinLocationAttributesService", "Delete", 0xcb, new object[] { BinLocationAttributeParams });
        }

        [Command(0xce)]
        public BinLocationAttributeCollectionParams GetList()
        {
            // The list type here is BinLocationAttributeCollectionParams, with Collection before
            // Params, not the ParamsCollection form used by the asset and bar code wrappers.
            return base.InvokeDiService<BinLocationAttributeCollectionParams>("BinLocationAttributesService", "GetList", 0xce, new object[0]);
        }
    }
}
