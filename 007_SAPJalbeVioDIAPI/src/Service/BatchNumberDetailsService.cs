/*
 * Wraps the batch number detail service with only two calls, Update and Get, each forwarded to
 * InvokeDiService. This class offers no way to add, delete or list details.
 */
namespace SAP.JalbeVio.DIAPI.Service
{
    using SAP.JalbeVio.DIAPI;
    using SAP.JalbeVio.DIAPI.DataObject;

    public class BatchNumberDetailsService : DIService
    {
        public static int SERVICE_CODE = 10000044;

        public BatchNumberDetailsService()
        {
        }

        [Command(0xca)]
        public void Update(BatchNumberDetail BatchNumberDetail)
        {
            base.InvokeDiService<object>("BatchNumberDetailsService", "Update", 0xca, new object[] { BatchNumberDetail });
        }

        [Command(200)]
        public BatchNumberDetail Get(BatchNumberDetailParams BatchNumberDetailParams)
        {
            return base.InvokeDiService<BatchNumberDetail>("BatchNumberDetailsService", "Get", 200, new object[] { BatchNumberDetailParams });
        }
    }
}
