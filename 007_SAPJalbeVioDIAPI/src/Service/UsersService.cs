using SAP.JalbeVio.DIAPI.DataObject;

namespace SAP.JalbeVio.DIAPI.Service {
  public class UsersService : DIService {

    /// <summary>
    /// Identifies the users service to the remote interface.
    /// </summary>
    public static int SERVICE_CODE = 12;

    /// <summary>
    /// Adds an User
    /// </summary>
    /// <param name="User">A data object of the User</param>
    /// <returns>A data object of the User Params</returns>
    [Command(201)]
    public UserParams Add(User User) {
      return InvokeDiService<UserParams>("UsersService", "Add", 201, new object[] { User });
    }

    /// <summary>
    /// Updates an User
    /// </summary>
    /// <param name="User">A data object of the User</param>
    [Command(202)]
    public void Update(User User) {
      InvokeDiService<object>("UsersService", "Update", 202, new object[] { User });
    }

    /// <summary>
    /// Removes an User
    /// </summary>
    /// <param name="UserParams">A data object of the User Params</param>
    [Command(203)]
    public void Remove(UserParams UserParams) {
      // Remove and Close are separate remote operations with commands 203 and 204.
      InvokeDiService<object>("UsersService", "Remove", 203, new object[] { UserParams });
    }

    /// <summary>
    /// Gets an User
    /// </summary>
    /// <param name="UserParams">A data object of the User Params</param>
    /// <returns>A data object of the User</returns>
    [Command(200)]
    public User GetByParams(UserParams UserParams) {
      return InvokeDiService<User>("UsersService", "GetByParams", 200, new object[] { UserParams });
    }

    /// <summary>
    /// Closes an User
    /// </summary>
    /// <param name="UserParams">A data object of the User Params</param>
    [Command(204)]
    public void Close(UserParams UserParams) {
      // Close uses command 204 and takes only the key params.
      InvokeDiService<object>("UsersService", "Close", 204, new object[] { UserParams });
    }
  }

}
