using SAP.JalbeVio.DIAPI.DataObject;

namespace SAP.JalbeVio.DIAPI.Service {
  public class UnitOfMeasurementsService : DIService {

    /// <summary>
    /// Identifies this service to the remote interface; the command numbers on each method are
    /// paired with this code, so changing it redirects every call.
    /// </summary>
    public static int SERVICE_CODE = 10000199;

    /// <summary>
    /// Method to get a unit of measurement object data based on unit of measurement object key
    /// </summary>
    /// <param name="UnitOfMeasurementParams">Unit of measurement' key param</param>
    /// <returns>UnitOfMeasurement object</returns>
    [Command(200)]
    public UnitOfMeasurement Get(UnitOfMeasurementParams UnitOfMeasurementParams) {
      // The service name, method name and command number passed here must match the [Command]
      // attribute above; a mismatch calls a different remote operation.
      return InvokeDiService<UnitOfMeasurement>("UnitOfMeasurementsService", "Get", 200, new object[] { UnitOfMeasurementParams });
    }

    /// <summary>
    /// Method to add a new unit of measurement object
    /// </summary>
    /// <param name="UnitOfMeasurement">UnitOfMeasurement object to be added</param>
    /// <returns>New added UnitOfMeasurement key param</returns>
    [Command(201)]
    public UnitOfMeasurementParams Add(UnitOfMeasurement UnitOfMeasurement) {
      // Returns only the key of the new unit, not the full object; call Get with it to read back
      // stored values.
      return InvokeDiService<UnitOfMeasurementParams>("UnitOfMeasurementsService", "Add", 201, new object[] { UnitOfMeasurement });
    }

    /// <summary>
    /// Method to update a unit of measurement object
    /// </summary>
    /// <param name="UnitOfMeasurement">UnitOfMeasurement object to be updated</param>
    [Command(202)]
    public void Update(UnitOfMeasurement UnitOfMeasurement) {
      InvokeDiService<object>("UnitOfMeasurementsService", "Update", 202, new object[] { UnitOfMeasurement });
    }

    /// <summary>
    /// Method to remove a unit of measurement object with specific key
    /// </summary>
    /// <param name="UnitOfMeasurementParams">Unit of measurement' key param</param>
    [Command(203)]
    public void Delete(UnitOfMeasurementParams UnitOfMeasurementParams) {
      // Remote operation is named "Delete" here, unlike "Remove" in most other services, so the
      // string must not be aligned with them.
      InvokeDiService<object>("UnitOfMeasurementsService", "Delete", 203, new object[] { UnitOfMeasurementParams });
    }

    /// <summary>
    /// Method to get all unit of measurement objects
    /// </summary>
    /// <returns>A collection of all unit of measurement objects</returns>
    [Command(206)]
    public UnitOfMeasurementParamsCollection GetList() {
      // Takes no arguments and returns key params, not full unit objects.
      return InvokeDiService<UnitOfMeasurementParamsCollection>("UnitOfMeasurementsService", "GetList", 206, new object[0]);
    }
  }
}
