using GALTEREL.Data.BO;
using System.Collections.Generic;

namespace GALTEREL.Data.Interfaces
{
    /// <summary>
    /// IDataProvider Description
    /// </summary>
    public interface IDataProvider
    {
        /// <summary>
        /// Get userCode
        /// </summary>
        /// <returns>userCode list</returns>
        IEnumerable<string> GetUsers();
        /// <summary>
        /// Get userGroup
        /// </summary>
        /// <returns>userGroup list</returns>
        IEnumerable<string> GetUserGroups();
        /// <summary>
        /// Get user
        /// </summary>
        /// <returns>user object</returns>
        IEnumerable<User> GetUserObjects();
        /// <summary>
        /// Get user group
        /// </summary>
        /// <returns>user group</returns>
        IEnumerable<UserGroup> GetUserGroupObjects();
        /// <summary>
        /// data exchange interface belone to b1
        /// </summary>
        IConnection Connection { get; set; }
    }
}
