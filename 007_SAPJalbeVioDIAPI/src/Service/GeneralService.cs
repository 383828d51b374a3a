using SAP.JalbeVio.DIAPI.DataObject;

namespace SAP.JalbeVio.DIAPI.Service {
  public class GeneralService : DIService {
		/// <summary>
		/// Name of the user-defined object; it is sent as the remote service name on every call and
		/// as the XML root name.
		/// </summary>
		private readonly string service;

    /// <summary>
    /// Zero here, and every command below is 0, so calls are told apart by the service name and
    /// operation string only.
    /// </summary>
    public static int SERVICE_CODE = 0;

    /// <summary>
    /// Internal so instances are built inside this library with a specific object name.
    /// </summary>
    internal GeneralService(string udo) {
			this.service = udo;
    }

    /// <summary>
    /// Adds a general data object
    /// </summary>
    /// <param name="data">General data</param>
    /// <returns>General data key</returns>
    [Command(0)]
    public GeneralDataParams Add(GeneralData data) {
      return InvokeDiService<GeneralDataParams>(service, "Add", 0, new object[] { data });
    }

    /// <summary>
    /// Cancels a general data object
    /// </summary>
    /// <param name="param">General data key</param>
    [Command(0)]
    public void Cancel(GeneralDataParams param) {
      base.InvokeDiService<object>(service, "Cancel", 0, new object[] { param });
    }

    /// <summary>
    /// Closes a general data object
    /// </summary>
    /// <param name="param">General data key</param>
    [Command(0)]
    public void Close(GeneralDataParams param) {
      base.InvokeDiService<object>(service, "Close", 0, new object[] { param });
    }

    /// <summary>
    /// Updates a general data object
    /// </summary>
    /// <param name="data">General data</param>
    [Command(0)]
    public void Update(GeneralData data) {
      base.InvokeDiService<object>(service, "Update", 0, new object[] { data });
    }

    /// <summary>
    /// Removes a general data object
    /// </summary>
    /// <param name="param">General data key</param>
    [Command(0)]
    public void Delete(GeneralDataParams param) {
      // The public method is Delete but the remote operation sent is "Remove".
      base.InvokeDiService<object>(service, "Remove", 0, new object[] { param });
    }

    /// <summary>
    /// Gets a general data object
    /// </summary>
    /// <param name="param">General data key</param>
    /// <returns>General data object</returns>
    [Command(0)]
    public GeneralData GetByParams(GeneralDataParams param) {
      return base.InvokeDiService<GeneralData>(service, "GetByParams", 0, new object[] { param });
    }

    /// <summary>
    /// Gets all the general data objects
    /// </summary>
    /// <returns>General data keys</returns>
    [Command(0)]
    public GeneralCollectionParams GetList() {
      return base.InvokeDiService<GeneralCollectionParams>(service, "GetList", 0, new object[0]);
    }

    /// <summary>
    /// Create a new empty data object of this service's type
    /// </summary>
    /// <returns>New empty data object</returns>
    public GeneralData GetGeneralData() {
      // Root name equals the service name, so data built here serializes under the element the
      // service expects.
      return new GeneralData { RootName = service };
    }

    /// <summary>
    /// Create a new empty param object of this service's type
    /// </summary>
    /// <returns>New empty param object</returns>
    public GeneralDataParams GetGeneralDataParam() {
      // Root name is the service name plus "Params"; for a service named "X" this gives "XParams".
      return new GeneralDataParams { RootName = service + "Params" };
    }
  }
}
