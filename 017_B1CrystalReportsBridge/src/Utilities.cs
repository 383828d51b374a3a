/*
 * Static helpers for the bridge: finding Crystal Reports install folders in the local-machine
 * registry, renaming a designer DLL, listing a report with its subreports, and building ODBC
 * connection strings. For the two proxy drivers, SaveConnectionStringToFile writes an
 * XOR-then-Base64 encoded connection string to a temp file whose name GetConnectStringFileName
 * derives from the process id and dbIndex. ApplyDatabaseDatasource later puts that same file name
 * in the runtime connection string for the IMCE source type, so both calls must use the same
 * dbIndex in the same process for the names to match. ApplyDatabaseDatasource also copies
 * DBLogonInfo into a TableLogOnInfo and sets provider properties from the driver name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Runtime.InteropServices;
using System.Diagnostics;
using CrystalDecisions.Shared;
using Microsoft.Win32;
using CrystalDecisions.CrystalReports.Engine;

namespace B1CrystalReportsBridge
{
    internal class Utilities
    {
        /// <summary>
        /// Equals CRFORVS2010_RUNTIME_VERSION, so GetCRRuntimePath always takes its first branch;
        /// "14.0" would pick the other key name, and any other value leaves the key name empty so
        /// the lookup returns an empty string.
        /// </summary>
        readonly static string CURRENT_RUNTIME_VERSION = "13.0";
        const string CRFORVS2010_RUNTIME_VERSION = "13.0";
        const string CR2011_RUNTIME_VERSION = "14.0";

        /// <summary>
        /// Maps the runtime version to a registry subkey name and reads it through the default
        /// registry view. The result is String.Empty when nothing is found; "return path =" stores
        /// the value so the finally block can log it, and if an exception escapes the log shows
        /// null.
        /// </summary>
        internal static string GetCRRuntimePath()
        {
            Logger.LogInfo("+Utilities::GetCRRuntimePath()");
            string path = null;
            try
            {
                Logger.LogInfo("Current runtime version={0}", CURRENT_RUNTIME_VERSION);

                string installedKeyName = string.Empty;

                if (CURRENT_RUNTIME_VERSION == CRFORVS2010_RUNTIME_VERSION)
                {
                    installedKeyName = "Crystal Reports for .NET Framework 4.0";
                }
                else if (CURRENT_RUNTIME_VERSION == CR2011_RUNTIME_VERSION)
                {
                    installedKeyName = "Suite XI 4.0";
                }

                return path = GetCRInstalledPath(installedKeyName, false);
            }
            finally
            {
                Logger.LogInfo("-Utilities::GetCRRuntimePath(), result={0}", path);
            }
        }

        /// <summary>
        /// Always looks up the "Suite XI 4.0" key and forces the 32-bit registry view, whatever the
        /// bitness of the process.
        /// </summary>
        internal static string GetCRDesignerPath()
        {
            Logger.LogInfo("+Utilities::GetCRDesignerPath()");
            string path = null;
            try
            {
                string installedKeyName = "Suite XI 4.0";
                return path = GetCRInstalledPath(installedKeyName, true);
            }
            finally
            {
                Logger.LogInfo("-Utilities::GetCRDesignerPath(), result={0}", path);
            }
        }

        // Cick-Once로 설치되었을 경우, Setup으로 설치된 정보(Registry Key)가 존재하지 않을 수 있다.
        // 이 경우 에러가 발생하더라도 무시한다.
        private static string GetCRInstalledPath(string regKey, bool isForDesigner)
        {
            // Walks the subkey names looking for an exact, case-sensitive match with regKey, then
            // reads the CommonFiles value under "<regKey>\Crystal Reports". Returns String.Empty
            // when the vendor key or the matching subkey is missing.
            Logger.LogInfo("+Utilities::GetCRInstalledPath()");
            try
            {
                string path = String.Empty;
                RegistryKey localMachine = null;
                // Registry32 makes a 64-bit process read the 32-bit view of HKLM; Default reads
                // the view matching the process bitness.
                if (isForDesigner) localMachine = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
                else localMachine = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Default);

                RegistryKey sapBusinessObjectsKey = localMachine.OpenSubKey("SOFTWARE\\SAP BusinessObjects");

                if (sapBusinessObjectsKey != null)
                {
                    string[] completeKeyNames = sapBusinessObjectsKey.GetSubKeyNames();
                    foreach (string installedKeyName in completeKeyNames)
                    {
                        if (installedKeyName == regKey)
                        {
                            try
                            {
                                // If the "Crystal Reports" subkey or the CommonFiles value is
                                // missing, OpenSubKey or GetValue returns null and the next call
                                // throws NullReferenceException, which is logged below and leaves
                                // path empty.
                                path = sapBusinessObjectsKey.OpenSubKey(installedKeyName + "\\Crystal Reports").GetValue("CommonFiles").ToString();
                            }
                            catch (Exception e)
                            {
                                Logger.LogException("", e);
                            }
                        }
                    }
                    sapBusinessObjectsKey.Close();
                }
                localMachine.Close();
                return path;
            }
            finally
            {
                Logger.LogInfo("-Utilities::GetCRInstalledPath()");
            }
        }

        /// <summary>
        /// Both names are resolved against the designer folder, and nothing happens when that
        /// folder is not found. For example, SystemSettings.PreLoad passes "rasauditingw.dll" and
        /// "rasauditingw.dll.bkg". Every exception is swallowed, so the caller cannot tell whether
        /// the rename happened.
        /// </summary>
        internal static void RenameDesignerDll(string origName, string newName)
        {
            Logger.LogInfo("+Utilities::RenameDesignerDll()");
            try
            {
                string designPath = Utilities.GetCRDesignerPath();
                if (!string.IsNullOrEmpty(designPath))
                {
                    origName = Path.Combine(designPath, origName);
                    newName = Path.Combine(designPath, newName);
                    // File.Move throws when the destination exists, so any earlier copy under
                    // newName is deleted first.
                    if (File.Exists(newName))
                        File.Delete(newName);
                    if (File.Exists(origName))
                        File.Move(origName, newName);
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                Logger.LogInfo("-Utilities::RenameDesignerDll()");
            }
        }

        /// <summary>
        /// Returns the given document first, then each entry of its Subreports in enumeration
        /// order. When the input is itself a subreport only that document is returned, because
        /// Subreports is not enumerated. count exists only for the exit log line.
        /// </summary>
        public static List<ReportDocument> GetReportDocumentList(ReportDocument document)
        {
            Logger.LogInfo("+Utilities:GetReportDocumentList()");
            int count = 0;
            try
            {
                List<ReportDocument> documentList = new List<ReportDocument>();
                documentList.Add(document);
                ++count;

                if (document.IsSubreport == false)
                {
                    foreach (ReportDocument subRpt in document.Subreports)
                    {
                        documentList.Add(subRpt);
                        ++count;
                    }
                }
                return documentList;
            }
            finally
            {
                Logger.LogInfo("-Utilities:GetReportDocumentList(), result count={0}", count);
            }
        }

        /// <summary>
        /// The driver name is wrapped in braces through the escaped "{{{n}}}" placeholder, and
        /// values are inserted verbatim. For example, driver "D", server "srv", company "DB", user
        /// "u", password "p" on the isHANA path without TLS give
        /// "DRIVER={D};SERVERNODE=srv;DATABASE=DB;UID=u;PWD=p;".
        /// </summary>
        public static string BuildConnectionString(DBLogonInfo logOnInfo, bool isHANA)
        {
            Logger.LogInfo("+Utilities:BuildConnectionString()");
            try
            {
                string connectionString;
                if (isHANA)
                {
                    // With TLS the string ends in "encrypt=true" in place of the trailing
                    // semicolon.
                    if (logOnInfo.tlsEnabled)
                    {
                        connectionString = string.Format("DRIVER={{{0}}};SERVERNODE={1};DATABASE={2};UID={3};PWD={4};encrypt=true", logOnInfo.dbDriver, logOnInfo.dbServerName, logOnInfo.dbCompanyName, logOnInfo.dbUserName, logOnInfo.dbPassword);
                    }
                    else
                    {
                        connectionString = string.Format("DRIVER={{{0}}};SERVERNODE={1};DATABASE={2};UID={3};PWD={4};", logOnInfo.dbDriver, logOnInfo.dbServerName, logOnInfo.dbCompanyName, logOnInfo.dbUserName, logOnInfo.dbPassword);
                    }
                }
                else // MSSQL
                {
                    // The trusted form puts the driver at placeholder 2 and leaves out the user
                    // and password, for example
                    // "Driver={D};Server=srv;Database=DB;Trusted_Connection=yes;".
                    if (logOnInfo.bUseTrusted)
                    {
                        string conformat = "Driver={{{2}}};Server={0};Database={1};Trusted_Connection=yes;";
                        connectionString =
                            string.Format(conformat, logOnInfo.dbServerName, logOnInfo.dbCompanyName, logOnInfo.dbDriver);
                    }
                    else
                    {
                        // The driver is the fifth argument, so placeholder 4 fills the braces, for
                        // example "Driver={D};Server=srv;Database=DB;Uid=u;Pwd=p;".
                        string conformat = "Driver={{{4}}};Server={0};Database={1};Uid={2};Pwd={3};";
                        connectionString =
                            string.Format(conformat
                                            , logOnInfo.dbServerName
                                            , logOnInfo.dbCompanyName
                                            , logOnInfo.dbUserName
                                            , logOnInfo.dbPassword
                                            , logOnInfo.dbDriver);
                    }
                }
                return connectionString;
            }
            finally
            {
                Logger.LogInfo("-Utilities:BuildConnectionString()");
            }
        }

        /// <summary>
        /// True only for OLEDB, ODBC, CRDB and IMCE; XML, Others and any other value give false.
        /// </summary>
        public static bool IsSupportedDBDataBase(B1CrystalReportsSourceType sourceType)
        {
            Logger.LogInfo("+Utilities:IsSupportedDBDataBase()");

            bool bIsSupported = false;

            try
            {
	            if (sourceType == B1CrystalReportsSourceType.B1CR_OLEDB ||
		            sourceType == B1CrystalReportsSourceType.B1CR_ODBC ||
		            sourceType == B1CrystalReportsSourceType.B1CR_CRDB ||
                    sourceType == B1CrystalReportsSourceType.B1CR_IMCE)
	            {
		            bIsSupported = true;
	            }
	            return bIsSupported;
            }
            finally
            {
                Logger.LogInfo("-Utilities:IsSupportedDBDataBase(), result={0}", bIsSupported);
            }
        }

        // PR615: 2014.2.12: string encryption for connection string
        private static string EncryptConnectionString(string value, string key)
        {
            // Both strings are turned into ASCII bytes; each value byte is XORed with the key byte
            // at a cycling index. With a four-character key, value bytes 0 to 5 use key bytes
            // 0,1,2,3,0,1, and the result is Base64-encoded.
            byte[] valueArray = System.Text.Encoding.ASCII.GetBytes(value);
            byte[] keyArray = System.Text.Encoding.ASCII.GetBytes(key);
            
            for (int n = 0, i = 0; n < valueArray.Length; n++)
            {
                valueArray[n] = (byte)(valueArray[n] ^ keyArray[i]);
                // Moves to the next key byte and wraps back to 0 after the last one.
                i = (++i < keyArray.Length ? i : 0);
            }
            return Convert.ToBase64String(valueArray);
        }

        public static string GetConnectStringFileName(int postIndex)
        {
            // Path.GetTempPath ends with a directory separator, so plain concatenation gives a
            // valid path. The process id is written as eight uppercase hex digits: PID 4660 with
            // index 2 gives "<temp>B1CRPROXY_CONNSTR_00001234_2.tmp".
            return String.Format("{0}B1CRPROXY_CONNSTR_{1:X8}_{2}.tmp", Path.GetTempPath(), Process.GetCurrentProcess().Id, postIndex);
        }

        public static void SaveConnectionStringToFile(DBLogonInfo dbLogonInfo)
        {
            // Save Encrypted Connection String to File for B1CRHPROXY/B1CRHPROXY32 ( to avoid UserAccessException )
            if (dbLogonInfo.dbDriver == "B1CRHPROXY32" || dbLogonInfo.dbDriver == "B1CRHPROXY")
            {
                // The isHANA form is always used here, so a set tlsEnabled adds encrypt=true to
                // the stored string.
                string connectionString = BuildConnectionString(dbLogonInfo, true);
                // The key is the decimal process id text, so only code that knows this process id
                // can undo the XOR.
                string encryptedConnectionString = EncryptConnectionString(connectionString, System.Diagnostics.Process.GetCurrentProcess().Id.ToString());
                // StreamWriter with a path creates the file or overwrites an earlier one with the
                // same process id and dbIndex, and disposal flushes the single line.
                using (StreamWriter writeFile = new StreamWriter(GetConnectStringFileName(dbLogonInfo.dbIndex)))
                    writeFile.WriteLine(encryptedConnectionString);
            }
        }

        public static bool IsB1CRHProxyDriver(string driver)
        {
            // string.Compare is case-sensitive here; a null driver compares as unequal, so the
            // result is false without an exception.
            return string.Compare(driver, "B1CRHPROXY32") == 0 || string.Compare(driver, "B1CRHPROXY") == 0;
        }

        public static bool IsMSSQLDriver(string driver)
        {
            // Only these two exact names count; any other driver name, or null, returns false.
            return string.Compare(driver, "SQL Server Native Client 10.0") == 0 || string.Compare(driver, "SQL Server Native Client 11.0") == 0;
        }

        /// <summary>
        /// Fills tableLogonInfo from logonInfo according to sourceType and loadTime, then sets the
        /// provider from the driver name and the locale identifier. The ODBC runtime DSN case
        /// returns early and skips every step after its own.
        /// </summary>
        public static void ApplyDatabaseDatasource(TableLogOnInfo tableLogonInfo,
                    B1CrystalReportsSourceType sourceType, RptLoadTime loadTime, DBLogonInfo logonInfo)
        {
            Logger.LogInfo("+Utilities:ApplyDatabaseDatasource()");
            try
            {
                if (sourceType == B1CrystalReportsSourceType.B1CR_IMCE) // For IMCE source type
                {
                    string connectionString = string.Empty;

                    // The runtime string carries no credentials; its DATABASE part is ":" followed
                    // by the file name that SaveConnectionStringToFile writes for the same
                    // dbIndex.
                    if (loadTime == RptLoadTime.crRunTime)
                    {
                        // note: "DATABASE" name should be start with ":" for runtime.
                        connectionString = string.Format("DRIVER={{{0}}};DATABASE=:{1};", logonInfo.dbDriver, GetConnectStringFileName(logonInfo.dbIndex));
                    }
                    else if (loadTime == RptLoadTime.crDesignTime)
                    {
                        // For Designer
                        connectionString = string.Format("DRIVER={{{0}}};SERVERNODE={1};DATABASE={2};UID={3};",
                            logonInfo.dbDriver, logonInfo.dbServerName, logonInfo.dbCompanyName, logonInfo.dbUserName);
                    }

                    // If loadTime is neither runtime nor design time, connectionString stays
                    // empty, and the empty string is still written to both attributes below.
                    tableLogonInfo.ConnectionInfo.ServerName = logonInfo.dbServerName;
                    tableLogonInfo.ConnectionInfo.DatabaseName = logonInfo.dbCompanyName;
                    tableLogonInfo.ConnectionInfo.UserID = logonInfo.dbUserName;
                    tableLogonInfo.ConnectionInfo.Password = logonInfo.dbPassword;
                    tableLogonInfo.ConnectionInfo.IntegratedSecurity = logonInfo.bUseTrusted;
                    // The same string goes into QE_ServerDescription and into the "Connection
                    // String" entry of QE_LogonProperties. The cast assumes QE_LogonProperties is
                    // present; a missing entry makes nameValuePair null and throws.
                    tableLogonInfo.ConnectionInfo.Attributes.Collection.Set("QE_ServerDescription", connectionString);
                    NameValuePair2 nameValuePair = tableLogonInfo.ConnectionInfo.Attributes.Collection.LookupNameValuePair("QE_LogonProperties");
                    DbConnectionAttributes dbAttrs = (DbConnectionAttributes)nameValuePair.Value;
                    dbAttrs.Collection.Set("Connection String", connectionString);

                    // 6.19.2012: NOV_2258825: Added this property to override the database connection
                    tableLogonInfo.ConnectionInfo.AllowCustomConnection = true;
                }
                else
                {
                    // As for ODBC on Runtime environment without DSN configured
                    // ex. Driver={ODBC Driver 11 for SQL Server};Server=dbserver.example;Database=Database Name;Uid=Database User iD;Pwd=Database Password;
                    if (sourceType == B1CrystalReportsSourceType.B1CR_ODBC && loadTime == RptLoadTime.crRunTime)
                    {
                        // Enter PR684: 2013.01.03: Modified from  && to || to support many drivers through DSN
                        if (tableLogonInfo.ConnectionInfo.LogonProperties.ContainsKey("DSN") || tableLogonInfo.ConnectionInfo.LogonProperties.ContainsKey("FILEDSN"))
                        {
                            // DSN Part
                            string connectionString = Utilities.BuildConnectionString(logonInfo, false);
                            // With a DSN or FILEDSN the whole connection string replaces the
                            // server name.
                            tableLogonInfo.ConnectionInfo.ServerName = connectionString;
                            // This return skips AllowCustomConnection, the credential fields, the
                            // provider mapping and the locale setting below.
                            return;
                        }
                        else
                        {
                            // set connection string using SA logon information if DSN not exist
                            NameValuePair2 nameValuePair = tableLogonInfo.ConnectionInfo.Attributes.Collection.LookupNameValuePair("QE_LogonProperties");
                            // Same assumption as the IMCE branch: QE_LogonProperties must exist,
                            // or the cast line throws.
                            DbConnectionAttributes dbAttrs = (DbConnectionAttributes)nameValuePair.Value;
                            string connectionString = Utilities.BuildConnectionString(logonInfo, false);
                            dbAttrs.Collection.Set("Connection String", connectionString);
                        }
                    }
                    else if (sourceType == B1CrystalReportsSourceType.B1CR_CRDB && loadTime == RptLoadTime.crRunTime)
                    {
                        // To disable SAP Account Logon
                        
                        tableLogonInfo.ConnectionInfo.LogonProperties.Set("RUNTIME", "1");
                    }

                    // 4.10.2013: NOV_1689074: Added this property to override the database connection
                    tableLogonInfo.ConnectionInfo.AllowCustomConnection = true;
                    // Every non-IMCE path that reaches here, design time included, copies the
                    // server, trusted flag, database and credentials.
                    tableLogonInfo.ConnectionInfo.ServerName = logonInfo.dbServerName;
                    tableLogonInfo.ConnectionInfo.IntegratedSecurity = logonInfo.bUseTrusted;
                    //6.19.2013: NOV_2309407: When authentification is required use tableLogonInfo.ConnectionInfo.DatabaseName with logonInfo.dbCompanyName value
                    tableLogonInfo.ConnectionInfo.DatabaseName = logonInfo.dbCompanyName;
                    tableLogonInfo.ConnectionInfo.UserID = logonInfo.dbUserName;
                    tableLogonInfo.ConnectionInfo.Password = logonInfo.dbPassword;
                }

                // Note : "SQL Server Native Client 10.0" is driver name of MSSQL 2008
                if (Utilities.IsMSSQLDriver(logonInfo.dbDriver))
                {
                    // Each Native Client driver maps to its own Provider value, and only the CRDB
                    // source type also gets a Server Type.
                    if (logonInfo.dbDriver == "SQL Server Native Client 10.0")
                    {
                        tableLogonInfo.ConnectionInfo.LogonProperties.Set("Provider", "sqlncli10");

                        if (sourceType == B1CrystalReportsSourceType.B1CR_CRDB)
                            tableLogonInfo.ConnectionInfo.LogonProperties.Set("Server Type", "MSSQL2008");
                    }
                    else if (logonInfo.dbDriver == "SQL Server Native Client 11.0")
                    {
                        tableLogonInfo.ConnectionInfo.LogonProperties.Set("Provider", "sqlncli11");

                        if (sourceType == B1CrystalReportsSourceType.B1CR_CRDB)
                            tableLogonInfo.ConnectionInfo.LogonProperties.Set("Server Type", "MSSQL2012");
                    }
                }
                else if (Utilities.IsB1CRHProxyDriver(logonInfo.dbDriver))
                {
                    // For the proxy drivers the Provider value is the driver name itself.
                    if (logonInfo.dbDriver == "B1CRHPROXY32")
                    {
                        tableLogonInfo.ConnectionInfo.LogonProperties.Set("Provider", "B1CRHPROXY32");
                    }
                    else if (logonInfo.dbDriver == "B1CRHPROXY")
                    {
                        tableLogonInfo.ConnectionInfo.LogonProperties.Set("Provider", "B1CRHPROXY");
                    }
                }
                else
                {
                    // Only these two driver names get a Provider value here; any other driver
                    // leaves Provider unchanged.
                    if (logonInfo.dbDriver == "HDBODBC32")
                    {
                        tableLogonInfo.ConnectionInfo.LogonProperties.Set("Provider", "libODBCHDB32");
                    }
                    else if (logonInfo.dbDriver == "HDBODBC")
                    {
                        tableLogonInfo.ConnectionInfo.LogonProperties.Set("Provider", "libODBCHDB");
                    }
                }
                // PR721: 4.3.13: set language for report
                tableLogonInfo.ConnectionInfo.LogonProperties.Set("Locale Identifier", "1033");
            }
            finally
            {
                Logger.LogInfo("-Utilities:ApplyDatabaseDatasource()");
            }
        }
    }
}
