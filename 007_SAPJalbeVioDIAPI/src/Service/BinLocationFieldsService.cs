/*
 * Wraps the bin location field service with Get, Update and GetList only. With no Add or Delete,
 * this class reads and changes existing fields but cannot create or remove them. Each call
 * forwards to InvokeDiService with its command code.
 */
namespace SAP.JalbeVio.DIAPI.Service
{
    using SAP.JalbeVio.DIAPI;
    using SAP.JalbeVio.DIAPI.DataObject;

    public class BinLocationFieldsService : DIService
    {
        public static int SERVICE_CODE = 10000203;

        public BinLocationFieldsService()
        {
        }

        [Command(200)]
        public BinLocationField Get(BinLocationFieldParams BinLocationFieldParams)
        {
            return base.InvokeDiService<BinLocationField>("BinLocationFieldsService", "Get", 200, new object[] { BinLocationFieldParams });
        }

        [Command(0xca)]
        public void Update(BinLocationField BinLocationField)
        {
            base.InvokeDiService<object>("BinLocationFieldsService", "Update", 0xca, new object[] { BinLocationField });
        }

        [Command(0xce)]
        public BinLocationFieldCollectionParams GetList()
        {
            // Sends an empty array; no argument narrows the list.
            return base.InvokeDiService<BinLocationFieldCollectionParams>("BinLocationFieldsService", "GetList", 0xce, new object[0]);
        }
    }
}
