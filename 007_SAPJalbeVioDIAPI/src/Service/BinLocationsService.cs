/*
 * Wraps the bin location service as five typed methods. Each forwards its single argument, or an
 * empty array for GetList, to the inherited InvokeDiService with the service name, the method name
 * and a command code. Add returns the BinLocationParams used by Get and Delete.
 */
namespace SAP.JalbeVio.DIAPI.Service
{
    using SAP.JalbeVio.DIAPI;
    using SAP.JalbeVio.DIAPI.DataObject;

    public class BinLocationsService : DIService
    {
        public static int SERVICE_CODE = 10000206;

        public BinLocationsService()
        {
        }

        [Command(200)]
        public BinLocation Get(BinLocationParams BinLocationParams)
        {
            return base.InvokeDiService<BinLocation>("BinLocationsService", "Get", 200, new object[] { BinLocationParams });
        }

        [Command(0xc9)]
        public BinLocationParams Add(BinLocation BinLocation)
        {
            return base.InvokeDiService<BinLocationParams>("BinLocationsService", "Add", 0xc9, new object[] { BinLocation });
        }

        [Command(0xca)]
        public void Update(BinLocation BinLocation)
        {
            // Update takes the whole BinLocation rather than params and returns nothing,
            // discarding the object-typed result.
            base.InvokeDiService<object>("BinLocationsService", "Update", 0xca, new object[] { BinLocation });
        }

        [Command(0xcb)]
        public void Delete(BinLocationParams BinLocationParams)
        {
            base.InvokeDiService<object>("BinLocationsService", "Delete", 0xcb, new object[] { BinLocationParams });
        }

        [Command(0xce)]
        public BinLocationCollectionParams GetList()
        {
            return base.InvokeDiService<BinLocationCollectionParams>("BinLocationsService", "GetList", 0xce, new object[0]);
        }
    }
}
