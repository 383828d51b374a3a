using SAP.JalbeVio.DIAPI.DataObject;

namespace SAP.JalbeVio.DIAPI.Service {
  public class UserFieldsMDService : DIService {

    /// <summary>
    /// Identifies this service to the remote interface alongside the command numbers below.
    /// </summary>
    public static int SERVICE_CODE = 152;

    /// <summary>
    ///  Method to add user defined field
    /// </summary>
    /// <param name="UserFieldMD">User defined field MetaData Object</param>
    /// <returns>User defined field Params</returns>
    [Command(201)]
    public UserFieldMDParamsCollection Add(UserFieldMD UserFieldMD) {            
      // Add returns a params collection here rather than a single params object as other services
      // do.
      return InvokeDiService<UserFieldMDParamsCollection>("UserFieldsMDService", "Add", 201, new object[] { UserFieldMD });
    }

    /// <summary>
    /// Method to update a user defined field
    /// </summary>
    /// <param name="UserFieldMD">User Field MetaData Object</param>
    [Command(202)]
    public void Update(UserFieldMD UserFieldMD) {
      InvokeDiService<object>("UserFieldsMDService", "Update", 202, new object[] { UserFieldMD });
    }

    /// <summary>
    /// Method to remove a user defined fields
    /// </summary>
    /// <param name="UserFieldMDParams">User Fields Params</param>
    [Command(203)]
    public void Remove(UserFieldMDParams UserFieldMDParams) {
      // The operation string "Remove" pairs with command 203; keep both in step.
      InvokeDiService<object>("UserFieldsMDService", "Remove", 203, new object[] { UserFieldMDParams });
    }

    /// <summary>
    /// Method to get a user defined field by its params
    /// </summary>
    /// <param name="UserFieldMDParams">MetaData params</param>
    /// <returns>User Field MetaData</returns>
    [Command(200)]
    public UserFieldMD GetByParams(UserFieldMDParams UserFieldMDParams) {
      // Command 200 is the read operation in this service as in the others.
      return InvokeDiService<UserFieldMD>("UserFieldsMDService", "GetByParams", 200, new object[] { UserFieldMDParams });
    }
  }

}
