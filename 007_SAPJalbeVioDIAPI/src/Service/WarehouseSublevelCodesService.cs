using SAP.JalbeVio.DIAPI.DataObject;

namespace SAP.JalbeVio.DIAPI.Service {
  public class WarehouseSublevelCodesService : DIService {

    /// <summary>
    /// Identifies the sublevel codes service to the remote interface.
    /// </summary>
    public static int SERVICE_CODE = 10000205;

    /// <summary>
    /// Method to get sublevel code information
    /// </summary>
    /// <param name="WarehouseSublevelCodeParams">Sublevel code key param</param>
    /// <returns>WarehouseSublevelCode table object</returns>
    [Command(200)]
    public WarehouseSublevelCode Get(WarehouseSublevelCodeParams WarehouseSublevelCodeParams) {
      return InvokeDiService<WarehouseSublevelCode>("WarehouseSublevelCodesService", "Get", 200, new object[] { WarehouseSublevelCodeParams });
    }

    /// <summary>
    /// Method to add a new sublevel code
    /// </summary>
    /// <param name="WarehouseSublevelCode">new code table object</param>
    /// <returns>new WarehouseSublevelCode object key param</returns>
    [Command(201)]
    public WarehouseSublevelCodeParams Add(WarehouseSublevelCode WarehouseSublevelCode) {
      return InvokeDiService<WarehouseSublevelCodeParams>("WarehouseSublevelCodesService", "Add", 201, new object[] { WarehouseSublevelCode });
    }

    /// <summary>
    /// Method to update a sublevel code
    /// </summary>
    /// <param name="WarehouseSublevelCode">WarehouseSublevelCode object</param>
    [Command(202)]
    public void Update(WarehouseSublevelCode WarehouseSublevelCode) {
      InvokeDiService<object>("WarehouseSublevelCodesService", "Update", 202, new object[] { WarehouseSublevelCode });
    }

    /// <summary>
    /// Method to remove a sublevel code
    /// </summary>
    /// <param name="WarehouseSublevelCodeParams">Sublevel code params</param>
    [Command(203)]
    public void Delete(WarehouseSublevelCodeParams WarehouseSublevelCodeParams) {
      // Operation string is "Delete", matching command 203 in this service.
      InvokeDiService<object>("WarehouseSublevelCodesService", "Delete", 203, new object[] { WarehouseSublevelCodeParams });
    }

    /// <summary>
    /// Method to get all sublevel codes
    /// </summary>
    /// <returns>A collection of all WarehouseSublevelCodes</returns>
    [Command(206)]
    public WarehouseSublevelCodeCollectionParams GetList() {
      // The result type name puts Collection before Params, unlike the unit of measure list.
      return InvokeDiService<WarehouseSublevelCodeCollectionParams>("WarehouseSublevelCodesService", "GetList", 206, new object[0]);
    }
  }
}
