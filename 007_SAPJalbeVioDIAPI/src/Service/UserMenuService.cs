using SAP.JalbeVio.DIAPI.DataObject;

namespace SAP.JalbeVio.DIAPI.Service {
  public class UserMenuService : DIService {

    /// <summary>
    /// Menu commands use 5 to 8 instead of the 200-range numbers used by the data services.
    /// </summary>
    public static int SERVICE_CODE = 2002;

    /// <summary>
    /// Gets current user menu
    /// </summary>
    /// <returns>A data object of the user menu items</returns>
    [Command(5)]
    public UserMenuItems GetCurrentUserMenu() {
      // Acts on the menu of the user of the current session, so no params are sent.
      return InvokeDiService<UserMenuItems>("UserMenuService", "GetCurrentUserMenu", 5, new object[0]);
    }

    /// <summary>
    /// Updates the current user menu
    /// </summary>
    /// <param name="UserMenuItems">A data object of the user menu items (name + value)</param>
    [Command(6)]
    public void UpdateCurrentUserMenu(UserMenuItems UserMenuItems) {
      InvokeDiService<object>("UserMenuService", "UpdateCurrentUserMenu", 6, new object[] { UserMenuItems });
    }

    /// <summary>
    /// Gets a user menu
    /// </summary>
    /// <param name="UserMenuParams">A data object of the user menu parameter(s) (user name)</param>
    /// <returns>A data object of the user menu items</returns>
    [Command(7)]
    public UserMenuItems GetUserMenu(UserMenuParams UserMenuParams) {
      return InvokeDiService<UserMenuItems>("UserMenuService", "GetUserMenu", 7, new object[] { UserMenuParams });
    }

    /// <summary>
    /// Updates a user menu
    /// </summary>
    /// <param name="UserMenuItems">A data object of the user menu items (name + value)</param>
    /// <param name="UserMenuParams">A data object of the user menu parameter(s) (user name)</param>
    [Command(8)]
    public void UpdateUserMenu(UserMenuParams UserMenuParams, UserMenuItems UserMenuItems) {
      // Argument order is params first, then items, and the remote side reads them by position.
      InvokeDiService<object>("UserMenuService", "UpdateUserMenu", 8, new object[] { UserMenuParams, UserMenuItems });
    }
  }
}
