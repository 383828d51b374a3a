/*
 * Holds a server name, database name and user name for COM clients, with a fixed ProgId, a fixed
 * Guid and an AutoDual class interface. The values are set once in the constructor and read back
 * through explicit ICRConnectionInfo properties. Callers reach them only through that interface,
 * and nothing changes them afterwards.
 */
using System;
using System.Runtime.InteropServices;

namespace B1CrystalReportsBridge
{
    [ProgId("B1CrystalReportsBridge.CRConnectionInfo")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("C83B937B-5951-4BF5-BB1C-71A8D4022520")]
    public class CRConnectionInfo : ICRConnectionInfo
    {
        string serverName = string.Empty;
        string databaseName = string.Empty;
        string userName = string.Empty;

        public CRConnectionInfo(String server, String dbName, String user)
        {
            Logger.LogInfo("+CRConnectionInfo::CRConnectionInfo(), constructor");
            try
            {
                // Arguments are stored as given, so a null argument replaces the empty-string
                // default with null.
                serverName = server;
                databaseName = dbName;
                userName = user;
            }
            finally
            {
                Logger.LogInfo("-CRConnectionInfo::CRConnectionInfo(), constructor");
            }
        }

        string ICRConnectionInfo.ServerName
        {
            get
            {
                Logger.LogInfo("CRConnectionInfo::GetServerName");
                return serverName;
            }
        }

        string ICRConnectionInfo.DatabaseName
        {
            get
            {
                Logger.LogInfo("+/-CRConnectionInfo::GetServerName()");
                return databaseName;
            }
        }

        string ICRConnectionInfo.UserName
        {
            get 
            {
                Logger.LogInfo("+/-CRConnectionInfo::GetServerName()");
                return userName;
            }
        }
    }
}
