using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace B1CrystalServerBridge
{
    /// <summary>
    /// Crystal Server Wrapper Implementation
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("0279E2A9-24AC-441D-BE20-6D6BD645139C")]
    [ProgId("B1CrystalServerBridge.CrystalServer")]
    public class CrystalServer : ICrystalServer
    {
        #region Private Member
        /// <summary>
        /// Crystal Server system
        /// </summary>
        private B1CrystalServerSystem system = null;

        /// <summary>
        /// System object initialized or not
        /// </summary>
        bool bInitialized = false;
        #endregion Private Member

        /// <summary>
        /// Constructor
        /// </summary>
        public CrystalServer()
        {
            // Construction does no logon. SetCrystalServerSettings must be called first; until
            // then every member returns its empty result (null, -1, false or an empty string).
            Logger.LogInfo("CrystalServer::CrystalServer()");
        }

        #region Private Method
        /// <summary>
        /// Execute additional initialization after initial setting method called
        /// </summary>
        private void Initialize()
        {
            Logger.LogInfo("CrystalServer::Initialize()");
            // Logon happens at most once per settings call. Only SetCrystalServerSettings clears
            // this flag again.
            if (bInitialized)
            {
                return;
            }

            if (system != null)
            {
                // The logon result is not looked at and the flag is set either way, so a failed
                // logon is not retried until the settings are set again.
                system.LogonBOE();
            }

            bInitialized = true;
        }
        #endregion Private Method

        #region ICrystalServer Members
        /// <summary>
        /// Crystal Server settings
        /// </summary>
        /// <param name="server">server name</param>
        /// <param name="user">user name</param>
        /// <param name="password">password</param>
        /// <param name="authentication">authentication way</param>
        void ICrystalServer.SetCrystalServerSettings(string server, string user, string password, string authentication)
        {
            Logger.LogInfo("CrystalServer::SetCrystalServerSettings()");
            // Replacing the settings disposes the previous system object, so only one is held at a
            // time.
            if (system != null)
            {
                system.Dispose();
                system = null;
            }

            system = new B1CrystalServerSystem(server);

            system.UserName = user;
            system.Password = password;

            // Enum.Parse matches the name case-sensitively. A name not in CSAuthentication throws
            // ArgumentException and a null throws ArgumentNullException; either exception reaches
            // the COM caller after the new system object is already in place.
            object objAuth = Enum.Parse(typeof(CSAuthentication), authentication);
            if (objAuth != null)
            {
                system.Authentication = (CSAuthentication)objAuth;
            }

            // Makes the next member call log on again with the new settings.
            bInitialized = false;
        }

        /// <summary>
        /// Set DB login information for dynamic DB log-in
        /// </summary>
        /// <param name="dbServer">DB server name</param>
        /// <param name="dbCompany">DB name or company name</param>
        /// <param name="dbUser">user name</param>
        /// <param name="dbPassword">password</param>
        /// <param name="dbDriver">driver</param>
        /// <param name="bUseTrusted">Use SQL Server trusted connection</param>
        void ICrystalServer.SetLoginInfo(string dbServer, string dbCompany, string dbUser, string dbPassword, string dbDriver, bool bUseTrusted)
        {
            Logger.LogInfo("CrystalServer::SetLoginInfo()");
            // With no settings there is nothing to hold the DB logon. The values are only applied
            // later, when AddReport runs.
            if (system == null)
            {
                return;
            }

            this.Initialize();

            system.SetLoginInfo(dbServer, dbCompany, dbUser, dbPassword, dbDriver, bUseTrusted);
        }

        /// <summary>
        /// Check Crystal Server is valid or not
        /// </summary>
        /// <param name="server">server name</param>
        /// <param name="user">user name</param>
        /// <param name="password">password</param>
        /// <param name="authentication">authentication way</param>
        /// <returns>valid server or not</returns>
        bool ICrystalServer.IsValidServer(string server, string user, string password, string authentication)
        {
            Logger.LogInfo("CrystalServer::IsValidServer()");
            // Create new instance to change Crystal Server settings
            B1CrystalServerSystem tmpSystem = new B1CrystalServerSystem(server);

            tmpSystem.UserName = user;
            tmpSystem.Password = password;

            object objAuth = Enum.Parse(typeof(CSAuthentication), authentication);
            if (objAuth != null)
            {
                tmpSystem.Authentication = (CSAuthentication)objAuth;
            }

            // The session fields of B1CrystalServerSystem are static, so a successful logon here
            // also replaces the session used by the instance held in system.
            return tmpSystem.LogonBOE();
        }

        /// <summary>
        /// Get info object tree of Crystal Server
        /// </summary>
        /// <param name="objKind">object type</param>
        /// <param name="parentID">parent folder ID</param>
        /// <returns>Info Object tree</returns>
        ICSInfoObjTree ICrystalServer.GetInfoObjectTree(string objKind, int parentID)
        {
            Logger.LogInfo("CrystalServer::GetInfoObjectTree()");
            if (system == null)
            {
                return null;
            }

            this.Initialize();

            // Parsed by enum name, such as "Folder" or "FavoritesFolder". Other valid names fall
            // to the default branch and return null; unknown names throw.
            object objInfoObjKind = Enum.Parse(typeof(CSInfoObjKind), objKind);
            if (objInfoObjKind == null)
            {
                return null;
            }

            switch ((CSInfoObjKind)objInfoObjKind)
            {
                case CSInfoObjKind.Folder:
                    {
                        B1InfoObjectTree tree = system.GetFolderTree(parentID);
                        return new CSInfoObjTree(tree);
                    }
                case CSInfoObjKind.FavoritesFolder:
                    {
                        // A parentID of 0 means the logged-on user's favourites folder. If that
                        // folder is missing the tree is null, and the wrapper then reports zero
                        // roots.
                        B1InfoObjectTree tree = system.GetFavoritesFolderTree(parentID);
                        return new CSInfoObjTree(tree);
                    }
                default:
                    break;
            }

            return null;
        }

        /// <summary>
        /// Get info object list of Crystal Server
        /// </summary>
        /// <param name="name">object name</param>
        /// <param name="parentID">parent folder ID</param>
        /// <returns>info object list</returns>
        ICSInfoObjList ICrystalServer.GetInfoObjectList(string name, int parentID)
        {
            Logger.LogInfo("CrystalServer::GetInfoObject()");
            if (system == null)
            {
                return null;
            }

            this.Initialize();

            // A parentID of 0 again means the favourites folder. If none is found the list is
            // empty, not null.
            List<B1InfoObjectTreeNode> objList = system.GetInfoObject(name, parentID);

            return new CSInfoObjList(objList);
        }

        /// <summary>
        /// Add new report in Crystal Server
        /// </summary>
        /// <param name="folderID">folder id</param>
        /// <param name="reportPath">report path</param>
        /// <param name="reportName">report name</param>
        /// <param name="overwrite">overwrite report when same report name is existing</param>
        /// <returns>reportid</returns>
        int ICrystalServer.AddReport(int folderID, string reportPath, string reportName, bool overwrite)
        {
            Logger.LogInfo("CrystalServer::AddReport()");
            if (system == null)
            {
                // -1 means no settings. The system also returns -1 when a favourites folder is
                // needed and not found.
                return -1;
            }

            this.Initialize();

            return system.AddReport(folderID, reportPath, reportName, overwrite);
        }

        /// <summary>
        /// Delete report from crystal server
        /// </summary>
        /// <param name="reportName">report name</param>
        /// <param name="folderID">folder id</param>
        void ICrystalServer.DeleteReport(string reportName, int folderID)
        {
            Logger.LogInfo("CrystalServer::DeleteReport()");
            if (system == null)
            {
                return;
            }

            this.Initialize();

            system.DeleteReport(reportName, folderID);
        }

        /// <summary>
        /// Add new folder in Crystal Server
        /// </summary>
        /// <param name="parentFolderID">parent folder id</param>
        /// <param name="folderName">folder name</param>
        /// <param name="folderDesc">folder description</param>
        /// <returns>folder id</returns>
        int ICrystalServer.AddFolder(int parentFolderID, string folderName, string folderDesc)
        {
            Logger.LogInfo("CrystalServer::AddFolder()");
            if (system == null)
            {
                return -1;
            }

            this.Initialize();

            return system.AddFolder(parentFolderID, folderName, folderDesc);
        }

        /// <summary>
        /// Get logon token string
        /// </summary>
        /// <returns>token</returns>
        string ICrystalServer.GetLogonToken()
        {
            Logger.LogInfo("CrystalServer::GetLogonToken()");
            if (system == null)
            {
                // Returns an empty string when no settings exist.
                return string.Empty;
            }

            this.Initialize();

            return system.GetLogonToken();
        }

        /// <summary>
        /// Get enterprise user list
        /// </summary>
        /// <returns>user list</returns>
        ICSInfoObjList ICrystalServer.GetUserList()
        {
            Logger.LogInfo("CrystalServer::GetLogonToken()");
            if (system == null)
            {
                return null;
            }

            this.Initialize();

            List<B1InfoObjectTreeNode> userList = system.GetUserList();

            return new CSInfoObjList(userList);
        }

        /// <summary>
        /// Check user has view right of info object or not
        /// </summary>
        /// <param name="objID">info obj id that will be checked</param>
        /// <param name="userID">user id that to be checked</param>
        /// <returns>user has view right or not</returns>
        bool ICrystalServer.HasViewRight(string objID, string userID)
        {
            // Returns false both when no settings exist and when the user lacks the right.
            Logger.LogInfo("CrystalServer::HasViewRight()");
            if (system == null)
            {
                return false;
            }

            this.Initialize();

            return system.HasViewRight(objID, userID);
        }

        /// <summary>
        /// Add right to user instance of info object
        /// </summary>
        /// <param name="objID">info obj id to be added right</param>
        /// <param name="userID">user id that to be added right</param>
        /// <param name="rightID">right id that will be added to user</param>
        void ICrystalServer.AddRightToUser(string objID, string userID, int rightID)
        {
            Logger.LogInfo("CrystalServer::AddRightToUser()");
            if (system == null)
            {
                return;
            }

            this.Initialize();

            system.AddRightToUser(objID, userID, rightID);
        }

        /// <summary>
        /// Add role to user instance of info object
        /// </summary>
        /// <param name="objID">info obj id to be added right</param>
        /// <param name="userID">user id that to be added right</param>
        /// <param name="roleID">role id that will be added to user</param>
        void ICrystalServer.AddRoleForUser(string objID, string userID, int roleID)
        {
            Logger.LogInfo("CrystalServer::AddRoleForUser()");
            if (system == null)
            {
                return;
            }

            this.Initialize();

            system.AddRoleForUser(objID, userID, roleID);
        }

        /// <summary>
        /// Get user id by user name
        /// </summary>
        /// <param name="userName">user name</param>
        /// <returns>user id</returns>
        int ICrystalServer.GetUserIDByName(string userName)
        {
            Logger.LogInfo("CrystalServer::GetUserIDByName()");
            if (system == null)
            {
                return -1;
            }

            this.Initialize();

            return system.GetUserIDByName(userName);
        }

        /// <summary>
        /// Check the given url is valid or invalid
        /// </summary>
        /// <param name="url">URL</param>
        /// <returns>valid URL or not</returns>
        bool ICrystalServer.IsValidURL(string url)
        {
            // Needs neither settings nor logon. Any failure gives false: a malformed URL, name
            // resolution, connection, or an HTTP error status, which GetResponse raises as
            // WebException. Only a received success response counts as valid.
            bool bRetVal = false;
            System.Net.HttpWebRequest request = null; 

            try
            {
                Uri uri = new Uri(url);

                request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(uri);
                // Disposing the response releases the connection.
                using (System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse())
                {
                    bRetVal = true;
                }                
            }
            catch (Exception)
            {
                bRetVal = false;
            }

            return bRetVal;
        }

        #endregion ICrystalServer Members
    }
}
