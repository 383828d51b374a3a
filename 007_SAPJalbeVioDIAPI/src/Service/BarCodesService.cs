/*
 * Wraps the bar code service as five typed methods, each passing the service name, its own name, a
 * command code and its argument to the inherited InvokeDiService. Add returns the BarCodeParams
 * that Get and Delete take.
 */
namespace SAP.JalbeVio.DIAPI.Service
{
    using SAP.JalbeVio.DIAPI;
    using SAP.JalbeVio.DIAPI.DataObject;

    public class BarCodesService : DIService
    {
        public static int SERVICE_CODE = 1470000062;

        public BarCodesService()
        {
        }

        [Command(200)]
        public BarCode Get(BarCodeParams BarCodeParams)
        {
            return base.InvokeDiService<BarCode>("BarCodesService", "Get", 200, new object[] { BarCodeParams });
        }

        [Command(0xc9)]
        public BarCodeParams Add(BarCode BarCode)
        {
            return base.InvokeDiService<BarCodeParams>("BarCodesService", "Add", 0xc9, new object[] { BarCode });
        }

        [Command(0xca)]
        public void Update(BarCode BarCode)
        {
            // Update sends the full BarCode, not its params, and drops the service result by
            // typing it as object.
            base.InvokeDiService<object>("BarCodesService", "Update", 0xca, new object[] { BarCode });
        }

        [Command(0xcb)]
        public void Delete(BarCodeParams BarCodeParams)
        {
            base.InvokeDiService<object>("BarCodesService", "Delete", 0xcb, new object[] { BarCodeParams });
        }

        [Command(0xce)]
        public BarCodeParamsCollection GetList()
        {
            // Sends an empty array, not null, since GetList has no input.
            return base.InvokeDiService<BarCodeParamsCollection>("BarCodesService", "GetList", 0xce, new object[0]);
        }
    }
}
