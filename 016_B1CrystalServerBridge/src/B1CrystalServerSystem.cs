using System;
using System.Collections.Generic;

using CrystalDecisions.Enterprise;
using CrystalDecisions.Enterprise.Desktop;

namespace B1CrystalServerBridge
{
    /// <summary>
    /// Crystal Server Main Object
    /// </summary>
    internal class B1CrystalServerSystem : IDisposable
    {
        #region Private Member
        #region Crystal Server
        /// <summary>
        /// CS server name
        /// </summary>
        private string csServer = string.Empty;
        /// <summary>
        /// CS user name
        /// </summary>
        private string csUserName = string.Empty;
        /// <summary>
        /// CS password
        /// </summary>
        private string csPassword = string.Empty;
        /// <summary>
        /// CS authentication
        /// </summary>
        private CSAuthentication csAuthentication;
        /// <summary>
        /// Logon enterprise session
        /// </summary>
        private static EnterpriseSession enterpriseSession;
        /// <summary>
        /// Enterprise Info Store
        /// </summary>
        private static InfoStore infoStore;
        /// <summary>
        /// Enterprise Service object
        /// </summary>
        private static EnterpriseService enterpriseService;
        #endregion Crystal Server
        #region DB Information
        /// <summary>
        /// DB server name
        /// </summary>
        private string custServerName = string.Empty;
        /// <summary>
        /// DB name
        /// </summary>
        private string custDatabaseName = string.Empty;
        /// <summary>
        /// DB user name
        /// </summary>
        private string custUserName = string.Empty;
        /// <summary>
        /// DB password
        /// </summary>
        private string custPassword = string.Empty;
        #endregion DB Information
        #region IDisposable
        /// <summary>
        /// To check whether Dispose() is already called
        /// </summary>
        private bool bDisposed = false;
        #endregion IDisposable
        #endregion Private Member

        #region Constructor & Desconstructor & Dispose()
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="serverName">server name</param>
        public B1CrystalServerSystem(string serverName)
        {
            // Only the server name is stored here. Logon is deferred to LogonBOE.
            Logger.LogInfo("B1CrystalServerSystem::Constructor");
            
            csServer = serverName;
        }

        /// <summary>
        /// Deconstructor
        /// </summary>
        ~B1CrystalServerSystem()
        {
            Logger.LogInfo("B1CrystalServerSystem::Deconstructor");
            // This is the finalizer path. Dispose(false) only sets the disposed flag.
            Dispose(false);
        }

        /// <summary>
        /// IDisposable Pattern
        /// </summary>
        public void Dispose()
        {
            Logger.LogInfo("B1CrystalServerSystem::Dispose()");
            Dispose(true);

            // Stops the finalizer from running again after an explicit Dispose.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// IDisposable Pattern
        /// </summary>
        /// <param name="bDisposing">Called from Dispose() or Deconstructor</param>
        protected virtual void Dispose(bool bDisposing)
        {
            Logger.LogInfo("B1CrystalServerSystem::Dispose()");
            // Repeated calls do nothing. No session is released here, because the session, store
            // and service are static and shared by every instance, so they outlive disposal.
            if (bDisposed)
            {
                return;
            }


            bDisposed = true;
        }
        #endregion Constructor & Desconstructor & Dispose()

        #region Crystal Server
        /// <summary>
        /// Set DB login information for dynamic DB log-in
        /// </summary>
        internal void SetLoginInfo(string dbServer, string dbCompany, string dbUser, string dbPassword, string dbDriver, bool bUseTrusted)
        {
            Logger.LogInfo("B1CrystalServerSystem::SetLoginInfo()");
            // The values are only stored, and UpdateDBLogon applies them, so this must run before
            // AddReport. dbDriver and bUseTrusted are not kept.
            custServerName		= dbServer;
            custDatabaseName	= dbCompany;
            custUserName		= dbUser;
            custPassword		= dbPassword;
        }


        /// <summary>
        /// Try log-on CS
        /// </summary>
        /// <returns>logon succeeded or not</returns>
        internal bool LogonBOE()
        {
            Logger.LogInfo("B1CrystalServerSystem::LogonBOE()");
            CrystalDecisions.Enterprise.SessionMgr sessionManager = new SessionMgr();

            try
            {
                // Port 6400 is appended to the server name, so "srv" becomes "srv:6400"; the name
                // must therefore not already carry a port. The authentication enum name is passed
                // as the authentication type string.
                enterpriseSession = sessionManager.Logon(csUserName, csPassword, csServer + ":6400", csAuthentication.ToString());
            }
            catch (Exception ex)
            {
                // A failed logon is logged and reported as false. The previously stored static
                // session stays in place.
                Logger.LogException("Logon On Error:", ex);
                return false;
            }

            // These fields are static, so a successful logon from any instance replaces the
            // session and store used by all instances.
            enterpriseService = enterpriseSession.GetService("InfoStore");

            infoStore = new CrystalDecisions.Enterprise.InfoStore(enterpriseService);

            return true;
        }
        
        /// <summary>
        /// Get folder tree of CrystalServer
        /// </summary>
        /// <param name="parentID">parent folder ID</param>
        /// <returns>tree object</returns>
        internal B1InfoObjectTree GetFolderTree(int parentID)
        {
            B1InfoObjectTree resultTree = new B1InfoObjectTree();
            // parentID is formatted as an integer, so it needs no quoting. SI_INSTANCE=0 keeps
            // only objects, not their instances. Each root is then expanded with one query per
            // folder.
            string strSQL = string.Format("Select SI_NAME, SI_ID From CI_INFOOBJECTS Where SI_KIND='Folder' And SI_INSTANCE=0 And SI_PARENTID={0}", parentID);
            InfoObjects infoObjs = infoStore.Query(strSQL);
            foreach (InfoObject obj in infoObjs)
            {
                B1InfoObjectTreeNode node = new B1InfoObjectTreeNode(obj);
                resultTree.Roots.Add(node);
                GetSubInfoObjectTree(node, CSInfoObjKind.Folder);
            }

            return resultTree;
        }

        /// <summary>
        /// Get favorites folder tree of Crystal Server
        /// </summary>
        /// <param name="parentID">parent folder id</param>
        /// <returns>tree object</returns>
        internal B1InfoObjectTree GetFavoritesFolderTree(int parentID)
        {
            // A parentID of 0 means the favourites folder of the logon user. Null is returned when
            // that user has none.
            if (parentID == 0)
            {
                parentID = this.GetFavoritesFolderID();
                if (parentID == -1)
                {
                    return null;
                }
            }

            return GetFolderTree(parentID);
        }

        /// <summary>
        /// Get info object
        /// </summary>
        /// <param name="name">object name</param>
        /// <param name="parentID">parent folder ID</param>
        /// <returns>tree node</returns>
        internal List<B1InfoObjectTreeNode> GetInfoObject(string name, int parentID)
        {
            List<B1InfoObjectTreeNode> nodeList = new List<B1InfoObjectTreeNode>();
            
            // A parentID of 0 means the favourites folder. When none is found, an empty list is
            // returned.
            if (parentID == 0)
            {
                parentID = this.GetFavoritesFolderID();
                if (parentID == -1)
                {
                    return nodeList;
                }
            }

            // Single quotes in the name are doubled, so O'Brien becomes O''Brien in the query
            // literal.
            string strSQL = string.Format("Select * From CI_INFOOBJECTS Where SI_NAME='{0}' And SI_INSTANCE=0 And SI_PARENTID={1}", EscapeQueryValue(name), parentID);
            InfoObjects infoObjs = infoStore.Query(strSQL);
            foreach (InfoObject obj in infoObjs)
            {
                B1InfoObjectTreeNode node = new B1InfoObjectTreeNode(obj);
                nodeList.Add(node);
            }

            return nodeList;
        }

        /// <summary>
        /// Add report to CrystalServer
        /// </summary>
        /// <param name="folderID">parent folder id</param>
        /// <param name="reportPath">report path</param>
        /// <param name="reportName">report name</param>
        /// <param name="overwrite">overwrite flag</param>
        /// <returns>report id</returns>
        internal int AddReport(int folderID, string reportPath, string reportName, bool overwrite)
        {
            int nReportID = -1;

            try
            {
                // A folderID of 0 means the favourites folder. If it is not found, -1 is returned
                // and nothing is changed.
                if (folderID == 0)
                {
                    folderID = this.GetFavoritesFolderID();
                    if (folderID == -1)
                    {
                        return nReportID;
                    }
                }

                // The same-named report is deleted before adding. If the add then fails, the old
                // report is already gone.
                if (overwrite)
                {
                    this.DeleteReport(reportName, folderID);
                }

                nReportID = this.AddNewReport(folderID, reportPath, reportName);

                // Applies the DB logon stored by SetLoginInfo to the new report.
                this.UpdateDBLogon(folderID, nReportID);
            }
            catch (Exception ex)
            {
                Logger.LogException("Add Report Error:", ex);
                // The exception is logged and rethrown to the caller.
                throw ex;
            }

            return nReportID;
        }

        /// <summary>
        /// Delete Report from CrystalServer
        /// </summary>
        /// <param name="reportName">report name</param>
        /// <param name="folderID">parent folder id</param>
        internal void DeleteReport(string reportName, int folderID)
        {
            // Get the InfoObjectCollection
            string strSQL = string.Format("Select * From CI_INFOOBJECTS Where SI_NAME='{0}' And SI_INSTANCE=0 And SI_PARENTID={1}", EscapeQueryValue(reportName), folderID);
            // When several objects share the name, only the first one is deleted. No match means
            // nothing is done.
            InfoObjects objs = infoStore.Query(strSQL);
            if (objs.Count == 0)
            {
                return;
            }

            // Get the current report InfoObject
            InfoObject obj = objs[1];
            
            // Delete the report
            objs.Delete(obj);
            
            // Save changes
            infoStore.Commit(objs);
        }

        /// <summary>
        /// Add new folder to CrystalServer
        /// </summary>
        /// <param name="parentFolderID">parent folder id</param>
        /// <param name="folderName">folder name</param>
        /// <param name="folderDesc">folder description</param>
        /// <returns>folder id</returns>
        internal int AddFolder(int parentFolderID, string folderName, string folderDesc)
        {
            int nFolderID = -1;

            try
            {
                if (parentFolderID == 0)
                {
                    parentFolderID = this.GetFavoritesFolderID();
                    if (parentFolderID == -1)
                    {
                        return nFolderID;
                    }
                }

                // Create an InfoObjectCollection
                InfoObjects newObjs = infoStore.NewInfoObjectCollection();

                // Get the plugin object
                PluginManager plugin = infoStore.PluginManager;
                // Uses the folder plugin, so the new object can be cast to Folder.
                PluginInfo pluginInfo = plugin.GetPluginInfo("CrystalEnterprise.Folder");

                // Create a new folder
                InfoObject newObj = newObjs.Add(pluginInfo);
                Folder newFolder = (Folder)newObj;

                // Add the properties names to the new folder
                newFolder.Title = folderName;
                newFolder.Description = folderDesc;
                // The parent is set through the SI_PARENTID property.
                newFolder.Properties.Add("SI_PARENTID", parentFolderID);

                // The id is read before Commit and returned as the new folder's id.
                nFolderID = newFolder.ID;

                // Save changes. The folder is created.
                infoStore.Commit(newObjs);
            }
            catch (Exception ex)
            {
                Logger.LogException("Add Folder Error:", ex);
                throw ex;
            }

            return nFolderID;
        }

        /// <summary>
        /// Getting logon token of Crystal Server
        /// </summary>
        /// <returns>token string</returns>
        internal string GetLogonToken()
        {
            LogonTokenMgr tokenMgr = enterpriseSession.LogonTokenMgr;
            // Creates a token for any client machine (empty name), valid for 5 minutes and 20
            // logons.
            string token = tokenMgr.CreateLogonTokenEx("", 5, 20);

            return token;
        }

        /// <summary>
        /// Get enterprise user list
        /// </summary>
        /// <returns>info object list</returns>
        internal List<B1InfoObjectTreeNode> GetUserList()
        {
            List<B1InfoObjectTreeNode> nodeList = new List<B1InfoObjectTreeNode>();

            // Loads every user, with no filter.
            string strSQL = string.Format("Select * From CI_SYSTEMOBJECTS Where SI_KIND='User'");
            InfoObjects infoObjs = infoStore.Query(strSQL);
            foreach (InfoObject obj in infoObjs)
            {
                B1InfoObjectTreeNode node = new B1InfoObjectTreeNode(obj);
                nodeList.Add(node);
            }

            return nodeList;
        }

        /// <summary>
        /// Get user id by name
        /// </summary>
        /// <param name="userName">user name</param>
        /// <returns>user id</returns>
        internal int GetUserIDByName(string userName)
        {
            string strSQL = string.Format("Select * From CI_SYSTEMOBJECTS Where SI_KIND='User'");
            InfoObjects infoObjs = infoStore.Query(strSQL);
            foreach (InfoObject obj in infoObjs)
            {
                // Uses an exact, case-sensitive title match, and the first match wins. Every user
                // is loaded on each call.
                if (obj.Title == userName)
                {
                    return obj.ID;
                }
            }

            return -1;
        }

        /// <summary>
        /// Check user has view right of info object
        /// </summary>
        /// <param name="objID">info object id to be checked</param>
        /// <param name="userID">user id</param>
        /// <returns>result</returns>
        internal bool HasViewRight(string objID, string userID)
        {
            // objID must be integer text, or Int32.Parse throws FormatException. The object must
            // exist, because an empty result fails on indexing.
            string strSQL = string.Format("Select SI_NAME, SI_ID From CI_INFOOBJECTS Where SI_ID={0}", Int32.Parse(objID));
            InfoObjects infoObjs = infoStore.Query(strSQL);
            // SDK collections are indexed from 1, as in every other access in this class.
            InfoObject infoObj = infoObjs[1];
            SecurityInfo securityInfo = infoObj.SecurityInfo;
            ObjectPrincipals objectPrincipals = securityInfo.ObjectPrincipals;

            // Checks in this order: explicit rights, inherited rights, then group rights. The
            // first view right found returns true.
            SecurityRights securityRights = GetCurrentRights(objectPrincipals, userID);
            if (securityRights != null)
            {
                if (CheckViewRight(securityRights))
                {
                    return true;
                }
            }

            securityRights = GetInheritedRights(objectPrincipals, userID);
            if (securityRights != null)
            {
                if (CheckViewRight(securityRights))
                {
                    return true;
                }
            }

            List<SecurityRights> rightsList = GetParentRights(objectPrincipals, userID);
            foreach (SecurityRights rights in rightsList)
            {
                if (CheckViewRight(rights))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Add view right to user instance of info object
        /// </summary>
        /// <param name="objID">info obj id to be added view right</param>
        /// <param name="userID">user id that to be added view right</param>
        internal void AddViewRight(string objID, string userID)
        {
            // A shortcut for granting the VIEW right id.
            this.AddRightToUser(objID, userID, (int)UserRIGHTSIDS.VIEW);
        }

        /// <summary>
        /// Add right to user instance of info object
        /// </summary>
        /// <param name="objID">info obj id to be added right</param>
        /// <param name="userID">user id that to be added right</param>
        /// <param name="rightID">right id that will be added to user</param>
        internal void AddRightToUser(string objID, string userID, int rightID)
        {
            string strSQL = string.Format("Select SI_NAME, SI_ID From CI_INFOOBJECTS Where SI_ID={0}", Int32.Parse(objID));
            InfoObjects infoObjs = infoStore.Query(strSQL);
            InfoObject infoObj = infoObjs[1];
            SecurityInfo securityInfo = infoObj.SecurityInfo;
            ObjectPrincipals objectPrincipals = securityInfo.ObjectPrincipals;

            // userID must be integer text. The user is added as a principal, and the right granted
            // below is saved by the Commit.
            ObjectPrincipal objPrincipal = objectPrincipals.Add(Int32.Parse(userID));
            SecurityRights securityRights = objPrincipal.Rights;

            SecurityRight securityRight = securityRights.Add(rightID);
            securityRight.Granted = true;

            infoStore.Commit(infoObjs);
        }

        /// <summary>
        /// Add role to user instance of info object
        /// </summary>
        /// <param name="objID">info obj id to be added right</param>
        /// <param name="userID">user id that to be added right</param>
        /// <param name="roleID">role id that will be added to user</param>
        internal void AddRoleForUser(string objID, string userID, int roleID)
        {
            string strSQL = string.Format("Select SI_NAME, SI_ID From CI_INFOOBJECTS Where SI_ID={0}", Int32.Parse(objID));
            InfoObjects infoObjs = infoStore.Query(strSQL);
            InfoObject infoObj = infoObjs[1];
            SecurityInfo securityInfo = infoObj.SecurityInfo;
            ObjectPrincipals objectPrincipals = securityInfo.ObjectPrincipals;

            ObjectPrincipal objPrincipal = objectPrincipals.Add(Int32.Parse(userID));

            // roleID is cast straight to CeRole, so it must be a CeRole value.
            objPrincipal.Role = (CrystalDecisions.Enterprise.CeRole)roleID;

            infoStore.Commit(infoObjs);
        }
        #endregion Crystal Server

        #region Properties
        /// <summary>
        /// CS server name
        /// </summary>
        public string Server
        {
            get
            {
                return csServer;
            }
        }

        /// <summary>
        /// CS user name
        /// </summary>
        public string UserName
        {
            get
            {
                return csUserName;
            }
            set
            {
                csUserName = value;
            }
        }

        /// <summary>
        /// CS password
        /// </summary>
        public string Password
        {
            get
            {
                return csPassword;
            }
            set
            {
                csPassword = value;
            }
        }

        /// <summary>
        /// CS authentication method
        /// </summary>
        public CSAuthentication Authentication
        {
            get
            {
                return csAuthentication;
            }
            set
            {
                csAuthentication = value;
            }
        }
        #endregion Properties

        #region Private Method
        /// <summary>
        /// Escape a text value used inside a quoted query literal
        /// </summary>
        /// <param name="value">text value</param>
        /// <returns>escaped value</returns>
        private static string EscapeQueryValue(string value)
        {
            // Null passes through unchanged.
            if (value == null)
            {
                return value;
            }

            return value.Replace("'", "''");
        }

        /// <summary>
        /// Get info object tree recursively
        /// </summary>
        /// <param name="parentNode">Parent Node</param>
        /// <param name="objKind">Object Kind</param>
        private void GetSubInfoObjectTree(B1InfoObjectTreeNode parentNode, CSInfoObjKind objKind)
        {
            InfoObject infoObj = parentNode.InfoObj;
            // Recursion depth equals the folder nesting. Only children of the same kind are
            // included, so a folder tree holds no reports.
            string strSQL = string.Format("Select SI_NAME, SI_ID From CI_INFOOBJECTS Where SI_KIND='{0}' And SI_INSTANCE=0 And SI_PARENTID={1}", objKind.ToString(), infoObj.ID);
            InfoObjects infoObjs = infoStore.Query(strSQL);
            foreach (InfoObject obj in infoObjs)
            {
                B1InfoObjectTreeNode node = new B1InfoObjectTreeNode(obj);
                parentNode.Children.Add(node);
                GetSubInfoObjectTree(node, objKind);
            }
        }

        /// <summary>
        /// Getting favorite folder ID of Crystal Server User
        /// </summary>
        /// <returns>folder ID</returns>
        private int GetFavoritesFolderID()
        {
            // The favourites folder is found by a name equal to the logon user name. If several
            // match, the first is used.
            string strSQL = string.Format("Select SI_ID From CI_INFOOBJECTS Where SI_KIND='FavoritesFolder' And SI_INSTANCE=0 And SI_NAME='{0}'", EscapeQueryValue(csUserName));
            InfoObjects infoObjs = infoStore.Query(strSQL);
            if (infoObjs.Count > 0)
            {
                return (infoObjs[1] as InfoObject).ID;
            }

            return -1;
        }

        /// <summary>
        /// Internal method to get rights of user(or group)
        /// </summary>
        /// <param name="objectPrincipals">object principals list</param>
        /// <param name="userorgroupID">user or group id to be checked</param>
        /// <param name="isInherit">inherit right or not</param>
        /// <returns>rights</returns>
        private SecurityRights GetRightsInternal(CrystalDecisions.Enterprise.ObjectPrincipals objectPrincipals, string userorgroupID, bool isInherit)
        {
            SecurityRights securityRights = null;
            try
            {
                // Principals are keyed by "#" followed by the id, such as "#12". A missing
                // principal throws, which is turned into null.
                ObjectPrincipal objPrincipal = objectPrincipals["#" + userorgroupID];
                if (isInherit)
                {
                    securityRights = objPrincipal.InheritedRights;
                }
                else
                {
                    securityRights = objPrincipal.Rights;
                }
            }
            catch (Exception)
            {
                securityRights = null;
            }

            return securityRights;
        }

        /// <summary>
        /// Check the given securityRights have view right
        /// </summary>
        /// <param name="securityRights">security rights to be checked</param>
        /// <returns>The given securityRights have view right</returns>
        private bool CheckViewRight(SecurityRights securityRights)
        {
            if (securityRights == null)
            {
                return false;
            }

            foreach (SecurityRight right in securityRights)
            {
                // Only a granted VIEW right counts here.
                if (right.ID == (int)UserRIGHTSIDS.VIEW && right.Granted)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Getting user's current rights
        /// </summary>
        /// <param name="objectPrincipals">object principals list</param>
        /// <param name="userID">user id</param>
        /// <returns>user's current rights</returns>
        private SecurityRights GetCurrentRights(ObjectPrincipals objectPrincipals, string userID)
        {
            return GetRightsInternal(objectPrincipals, userID, false);
        }

        /// <summary>
        /// Getting user's inherited rights
        /// </summary>
        /// <param name="objectPrincipals">object principals list</param>
        /// <param name="userID">user id</param>
        /// <returns>user's inherited rights</returns>
        private SecurityRights GetInheritedRights(ObjectPrincipals objectPrincipals, string userID)
        {
            return GetRightsInternal(objectPrincipals, userID, true);
        }

        /// <summary>
        /// Getting user's group rights
        /// </summary>
        /// <param name="objectPrincipals">object principals list</param>
        /// <param name="userID">user id</param>
        /// <returns>user's parent rights</returns>
        private List<SecurityRights> GetParentRights(ObjectPrincipals objectPrincipals, string userID)
        {
            List<SecurityRights> rightsList = new List<SecurityRights>();

            string strSQL = string.Format("Select SI_ID, SI_USERGROUPS From CI_SYSTEMOBJECTS Where SI_ID={0}", Int32.Parse(userID));
            InfoObjects infoObjs = infoStore.Query(strSQL);
            if (infoObjs.Count > 0)
            {
                InfoObject infoObj = infoObjs[1];
                CrystalDecisions.Enterprise.Desktop.User user = (CrystalDecisions.Enterprise.Desktop.User)infoObj;
                Groups groups = user.Groups;
                // Each group's explicit and inherited rights are both collected, and empty sets
                // are skipped.
                foreach (int group in groups)
                {
                    SecurityRights tmpRights = GetRightsInternal(objectPrincipals, group.ToString(), false);
                    if (tmpRights != null && tmpRights.Count > 0)
                    {
                        rightsList.Add(tmpRights);
                    }

                    tmpRights = GetRightsInternal(objectPrincipals, group.ToString(), true);
                    if (tmpRights != null && tmpRights.Count > 0)
                    {
                        rightsList.Add(tmpRights);
                    }
                }
            }

            return rightsList;
        }

        /// <summary>
        /// Add new report
        /// </summary>
        /// <param name="folderID">parent folder id</param>
        /// <param name="reportPath">report path</param>
        /// <param name="reportName">report name</param>
        /// <returns>added report id</returns>
        private int AddNewReport(int folderID, string reportPath, string reportName)
        {
            int nReportID = -1;
            // Create an InfoObjectCollection
            InfoObjects newObjs = infoStore.NewInfoObjectCollection();

            // Get the plugin object
            PluginManager plugin = infoStore.PluginManager;
            PluginInfo pluginInfo = plugin.GetPluginInfo("CrystalEnterprise.Report");

            // Create the new report
            InfoObject newObj = newObjs.Add(pluginInfo);

            // Add the report file to the new report
            newObj.Files.Add(reportPath);

            // Add the properties names to the new report
            newObj.Properties.Add("SI_PARENTID", folderID);
            newObj.Properties.Add("SI_NAME", reportName);

            // The id is read before Commit and returned as the new report's id.
            nReportID = newObj.ID;

            // Save changes. The report is created.
            infoStore.Commit(newObjs);

            return nReportID;
        }

        /// <summary>
        /// Update DB logon information of report
        /// </summary>
        /// <param name="folderID">parent folder id</param>
        /// <param name="reportID">report id</param>
        private void UpdateDBLogon(int folderID, int reportID)
        {
            string strSQL = string.Format("Select * From CI_INFOOBJECTS Where SI_ID='{0}' And SI_INSTANCE=0 And SI_PARENTID={1}", reportID, folderID);
            // Get the InfoObjectCollection
            InfoObjects objs = infoStore.Query(strSQL);

            // Get the current report InfoObject
            InfoObject obj = objs[1];
            
            // update db logon
            try
            {
                // Any failure while updating the logon is swallowed, so AddReport still returns
                // the report id.
                Report childReport = (Report)obj;
                // ReportLogons is indexed from 1, and every logon of the report is rewritten.
                for (int i = 1; i <= childReport.ReportLogons.Count; i++)
                {
                    childReport.ReportLogons[i].UseOriginalDataSource = false;
                    // The ADO driver DLL is always used, whatever dbDriver was passed to
                    // SetLoginInfo.
                    childReport.ReportLogons[i].CustomDatabaseDLLName = "crdb_ado.dll";
                    childReport.ReportLogons[i].CustomServerName = this.custServerName;
                    childReport.ReportLogons[i].CustomDatabaseName = this.custDatabaseName;
                    childReport.ReportLogons[i].CustomUserName = this.custUserName;
                    childReport.ReportLogons[i].CustomPassword = this.custPassword;
                    // The original credentials are cleared, so only the custom ones apply.
                    childReport.ReportLogons[i].UserName = "";
                    childReport.ReportLogons[i].Password = "";
                    childReport.ReportLogons[i].PromptOnDemandViewing = false;
                }
                childReport.NeedsLogon = true;
                
                // Save changes
                infoStore.Commit(objs);
            }
            catch (Exception )
            {
            }
        }
        #endregion Private Method
    }
}
