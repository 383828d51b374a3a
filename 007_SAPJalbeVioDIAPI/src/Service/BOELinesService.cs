/*
 * Wraps the BOE line service with a single read call, GetBOELine, which forwards its params to
 * InvokeDiService under command code 200.
 */
namespace SAP.JalbeVio.DIAPI.Service
{
    using SAP.JalbeVio.DIAPI;
    using SAP.JalbeVio.DIAPI.DataObject;

    public class BOELinesService : DIService
    {
        public static int SERVICE_CODE = 0xb5;

        public BOELinesService()
        {
        }

        [Command(200)]
        public BOELine GetBOELine(BOELineParams BOELineParams)
        {
            return base.InvokeDiService<BOELine>("BOELinesService", "GetBOELine", 200, new object[] { BOELineParams });
        }
    }
}
