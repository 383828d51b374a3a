/*
 * Static helpers for locating the report engine, editing report connections and storing connection
 * strings in temp files. GetCRRuntimePath and GetCRDesignerPath choose a registry subkey name and
 * share GetCRInstalledPath, which returns an empty string when nothing is found.
 * SaveConnectionStringToFile writes a proxy driver's connection string, XOR-masked with the
 * process id and Base64-encoded, to the file named by GetConnectStringFileName. At run time,
 * ApplyDatabaseDatasource points IMCE tables at that same file name and also sets provider and
 * locale properties per driver.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Text;
using System.IO;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Windows.Forms;

namespace B1CrystalReportsBridge
{
    class Utilities
    {
        /// <summary>
        /// Compared with the two constants below to choose a registry subkey; its value 14.0
        /// matches CR2011_RUNTIME_VERSION.
        /// </summary>
        static readonly string CURRENT_RUNTIME_VERSION = "14.0";

        const string CRFORVS2010_RUNTIME_VERSION = "13.0";
        const string CR2011_RUNTIME_VERSION = "14.0";

        internal static string GetCRRuntimePath()
        {
            Logger.LogInfo("+Utilities::GetCRRuntimePath()");
            // Assigned inside the return expression so the finally block can log the value being
            // returned.
            string crPath = null;

            try
            {
                Logger.LogInfo("Current runtime version={0}", CURRENT_RUNTIME_VERSION);

                string regKey = string.Empty;

                // If the version matches neither constant, regKey stays empty and the search below
                // runs with an empty name.
                if (CURRENT_RUNTIME_VERSION == CRFORVS2010_RUNTIME_VERSION)
                {
                    regKey = "Crystal Reports for .NET Framework 4.0";
                }
                else if (CURRENT_RUNTIME_VERSION == CR2011_RUNTIME_VERSION)
                {
                    regKey = "Suite XI 4.0";
                }

                return crPath = GetCRInstalledPath(regKey, false);
            }
            finally
            {
                Logger.LogInfo("-Utilities::GetCRRuntimePath(), result={0}", crPath);
            }
        }

        internal static string GetCRDesignerPath()
        {
            Logger.LogInfo("+Utilities::GetCRDesignerPath()");
            string crPath = null;

            try
            {
                string regKey = "Suite XI 4.0";

                return crPath = GetCRInstalledPath(regKey, true);
            }
            finally
            {
                Logger.LogInfo("-Utilities::GetCRDesignerPath(), result={0}", crPath);
            }
        }

        private static string GetCRInstalledPath(string regKey, bool isForDesigner)
        {
            Logger.LogInfo("+Utilities::GetCRInstalledPath()");

            try
            {
                string crPath = string.Empty;
                Microsoft.Win32.RegistryKey localMachineKey = null;
                
                if (isForDesigner)
                {
                    // The designer lookup always reads the 32-bit registry view; the runtime
                    // lookup uses the default view for this process's bitness.
                    localMachineKey = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry32);
                }
                else
                {
                    localMachineKey = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Default);
                }

                // A missing parent key leaves crPath empty instead of failing.
                Microsoft.Win32.RegistryKey boSubKey = localMachineKey.OpenSubKey(@"SOFTWARE\SAP BusinessObjects");

                if (boSubKey != null)            
                {
                    string[] boSubKeyNames = boSubKey.GetSubKeyNames();

                    foreach (string boSubKeyName in boSubKeyNames)
                    {
                        // Exact, case-sensitive match on the subkey name. The loop keeps scanning
                        // after a hit, but sibling subkeys cannot share a name, so at most one
                        // matches.
                        if (boSubKeyName == regKey)
                        {
                            try
                            {
                                // If the Crystal Reports subkey or its CommonFiles value is
                                // absent, the null dereference is caught and logged, and crPath
                                // stays empty.
                                crPath = boSubKey.OpenSubKey(boSubKeyName + "\\Crystal Reports").GetValue("CommonFiles").ToString();
                            }
                            catch (Exception ex)
                            {
                                Logger.LogException("", ex);
                            }
                        }
                    }

                    boSubKey.Close();
                }

                localMachineKey.Close();

                // Returns string.Empty, never null, when nothing was found; callers test the
                // result with IsNullOrEmpty.
                return crPath;
            }
            finally
            {
                Logger.LogInfo("-Utilities::GetCRInstalledPath()");
            }
        }

        internal static void RenameDesignerDll(string origName, string newName)
        {
            Logger.LogInfo("+Utilities::RenameDesignerDll()");

            // Any exception in the rename steps is caught and ignored, so a failed rename only
            // shows in the log bracket.
            try
            {
                string designerPath = Utilities.GetCRDesignerPath();

                // Works only inside the designer directory; an empty designer path skips both
                // steps.
                if (!string.IsNullOrEmpty(designerPath))
                {
                    origName = Path.Combine(designerPath, origName);
                    newName = Path.Combine(designerPath, newName);

                    // The old backup is deleted first because File.Move throws when the
                    // destination already exists.
                    if (File.Exists(newName))
                    {
                        File.Delete(newName);
                    }

                    // If the DLL is already absent, nothing is moved, and the backup that existed
                    // has just been deleted by the step above.
                    if (File.Exists(origName))
                    {
                        File.Move(origName, newName);
                    }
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

        public static List<ReportDocument> GetReportDocumentList(ReportDocument document)
        {
            Logger.LogInfo("+Utilities:GetReportDocumentList()");
            // Used only for the count in the exit log.
            int count = 0;

            try
            {
                List<ReportDocument> rptList = new List<ReportDocument>();

                rptList.Add(document);
                count++;

                // Subreports are collected only from a main report; a subreport returns just
                // itself. Example: a main report with two subreports yields a list of three, main
                // first.
                if (!document.IsSubreport)
                {
                    foreach (ReportDocument subRpt in document.Subreports)
                    {
                        rptList.Add(subRpt);
                        count++;
                    }
                }

                return rptList;
            }
            finally
            {
                Logger.LogInfo("-Utilities:GetReportDocumentList(), result count={0}", count);
            }
        }

        public static string BuildConnectionString(DBLogonInfo logOnInfo, Boolean isHANA)
        {
            Logger.LogInfo("+Utilities:BuildConnectionString()");

            try
            {
                // In the isHANA form, the tripled braces emit literal braces around the driver, so
                // driver X gives DRIVER={X};. With TLS enabled, encrypt=true is appended after the
                // password.
                if (isHANA)
                {
                    if (logOnInfo.tlsEnabled)
                    {
                        return String.Format(@"DRIVER={{{0}}};SERVERNODE={1};DATABASE={2};UID={3};PWD={4};encrypt=true",
                                                logOnInfo.dbDriver, logOnInfo.dbServerName, logOnInfo.dbCompanyName, logOnInfo.dbUserName, logOnInfo.dbPassword);
                    }

                    return String.Format(@"DRIVER={{{0}}};SERVERNODE={1};DATABASE={2};UID={3};PWD={4};",
                                            logOnInfo.dbDriver, logOnInfo.dbServerName, logOnInfo.dbCompanyName, logOnInfo.dbUserName, logOnInfo.dbPassword);
                }

                // Trusted connections omit Uid and Pwd, and the placeholder order differs between
                // the two templates: the driver is {2} here and {4} below. Example: server srv,
                // database db and driver drv give
                // Driver={drv};Server=srv;Database=db;Trusted_Connection=yes;.
                if (logOnInfo.bUseTrusted)
                {
                    string connectTemplate = @"Driver={{{2}}};Server={0};Database={1};Trusted_Connection=yes;";
                    return String.Format(connectTemplate, logOnInfo.dbServerName, logOnInfo.dbCompanyName, logOnInfo.dbDriver);
                }
                else
                {
                    string connectTemplate = @"Driver={{{4}}};Server={0};Database={1};Uid={2};Pwd={3};";
                    return String.Format(connectTemplate,
                                            logOnInfo.dbServerName, logOnInfo.dbCompanyName, logOnInfo.dbUserName, logOnInfo.dbPassword, logOnInfo.dbDriver);
                }
            }
            finally
            {
                Logger.LogInfo("-Utilities:BuildConnectionString()");
            }
        }

        public static bool IsSupportedDBDataBase(B1CrystalReportsSourceType sourceType)
        {
            Logger.LogInfo("+Utilities:IsSupportedDBDataBase()");

            bool result = false;

            try
            {
                // XML, Others and any other value cast to the enum return false.
                if (sourceType == B1CrystalReportsSourceType.B1CR_OLEDB ||
                    sourceType == B1CrystalReportsSourceType.B1CR_ODBC ||
                    sourceType == B1CrystalReportsSourceType.B1CR_CRDB ||
                    sourceType == B1CrystalReportsSourceType.B1CR_IMCE)
                {
                    result = true;
                }

                return result;
            }
            finally
            {
                Logger.LogInfo("-Utilities:IsSupportedDBDataBase(), result={0}", result);
            }
        }

        private static string EncryptConnectionString(string value, string key)
        {
            // ASCII encoding replaces each non-ASCII character with '?' before masking, so such
            // characters do not survive a round trip.
            byte[] valueBytes = System.Text.Encoding.ASCII.GetBytes(value);
            byte[] keyBytes = System.Text.Encoding.ASCII.GetBytes(key);

            int index = 0; //key bytes index
            // Each value byte is XORed with the key byte at index, which wraps to 0 at the key's
            // end. With key "1234", value byte 4 uses key byte 0 again. XOR with the same key
            // restores the input.
            for (int i = 0; i < valueBytes.Length; i++)
            {
                valueBytes[i] ^= keyBytes[index];
                index = (++index == keyBytes.Length) ? 0 : index;
            }

            // Base64 keeps the masked bytes printable, so they fit on one text line.
            return Convert.ToBase64String(valueBytes);
        }

        public static string GetConnectStringFileName(int postIndex)
        {
            // GetTempPath already ends with a directory separator, so the name is appended
            // directly. The process id becomes eight uppercase hex digits (id 4660 gives
            // 00001234), and postIndex separates several connections of one process.
            return String.Format("{0}B1CRPROXY_CONNSTR_{1:X8}_{2}.tmp", Path.GetTempPath(), System.Diagnostics.Process.GetCurrentProcess().Id, postIndex);
        }

        public static void SaveConnectionStringToFile(DBLogonInfo dbLogonInfo)
        {
            // Only the two proxy driver names produce a file; other drivers return without writing
            // anything.
            if ((dbLogonInfo.dbDriver == "B1CRHPROXY32" || dbLogonInfo.dbDriver == "B1CRHPROXY"))
            {
                // The string is always built in the isHANA form, so bUseTrusted has no effect
                // here.
                string connectionString = Utilities.BuildConnectionString(dbLogonInfo, true);
                // The mask key is the writing process's id as decimal text, the same id the file
                // name carries in hex.
                string encodedStr = EncryptConnectionString(connectionString, System.Diagnostics.Process.GetCurrentProcess().Id.ToString());

                // StreamWriter opened with only a path overwrites any existing file of that name.
                using (StreamWriter writer = new StreamWriter(GetConnectStringFileName(dbLogonInfo.dbIndex)))
                {
                    writer.WriteLine(encodedStr);
                }
            }
        }

        public static Boolean IsB1CRHProxyDriver(String driver)
        {
            // String.Compare is case-sensitive here; a null driver compares as less than any
            // string, so it yields false.
            return (String.Compare(driver, "B1CRHPROXY32") == 0 || String.Compare(driver, "B1CRHPROXY") == 0);
        }

        public static Boolean IsMSSQLDriver(String driver)
        {
            return (String.Compare(driver, "SQL Server Native Client 10.0") == 0 || String.Compare(driver, "SQL Server Native Client 11.0") == 0);
        }

        public static void ApplyDatabaseDatasource(TableLogOnInfo tableLogonInfo, B1CrystalReportsSourceType sourceType, RptLoadTime loadTime, DBLogonInfo logonInfo)
        {
            Logger.LogInfo("+Utilities:ApplyDatabaseDatasource()");

            try
            {
                // IMCE tables get a custom connection described by dbDesc; every other source type
                // takes the else branch.
                if (sourceType == B1CrystalReportsSourceType.B1CR_IMCE)
                {
                    string dbDesc = string.Empty;

                    // At run time, DATABASE names the temp file from GetConnectStringFileName,
                    // after a colon, so SaveConnectionStringToFile must have written it for the
                    // same dbIndex. At design time the description carries server, database and
                    // user but no password. Any other load time leaves dbDesc empty.
                    if (loadTime == RptLoadTime.crRunTime)
                    {
                        string driverTemplate = @"DRIVER={{{0}}};DATABASE=:{1};";
                        dbDesc = String.Format(driverTemplate, logonInfo.dbDriver, GetConnectStringFileName(logonInfo.dbIndex));
                    }
                    else if (loadTime == RptLoadTime.crDesignTime)
                    {
                        string driverTemplate = @"DRIVER={{{0}}};SERVERNODE={1};DATABASE={2};UID={3};";
                        dbDesc = String.Format(driverTemplate,
                                                    logonInfo.dbDriver, logonInfo.dbServerName, logonInfo.dbCompanyName, logonInfo.dbUserName);
                    }

                    tableLogonInfo.ConnectionInfo.ServerName = logonInfo.dbServerName;
                    tableLogonInfo.ConnectionInfo.DatabaseName = logonInfo.dbCompanyName;
                    tableLogonInfo.ConnectionInfo.UserID = logonInfo.dbUserName;
                    tableLogonInfo.ConnectionInfo.Password = logonInfo.dbPassword;
                    tableLogonInfo.ConnectionInfo.IntegratedSecurity = logonInfo.bUseTrusted;

                    // required for cr engine.
                    tableLogonInfo.ConnectionInfo.Attributes.Collection.Set("QE_ServerDescription", dbDesc);

                    // Expects QE_LogonProperties to exist already. Its value is edited in place,
                    // so the same dbDesc serves as both the server description and the connection
                    // string.
                    NameValuePair2 propertiesLogonProperties = tableLogonInfo.ConnectionInfo.Attributes.Collection.LookupNameValuePair("QE_LogonProperties");
                    DbConnectionAttributes logonProperties = (DbConnectionAttributes)propertiesLogonProperties.Value;

                    logonProperties.Collection.Set("Connection String", dbDesc);
                    tableLogonInfo.ConnectionInfo.AllowCustomConnection = true;
                }
                else
                {
                    if (sourceType == B1CrystalReportsSourceType.B1CR_ODBC && loadTime == RptLoadTime.crRunTime)
                    {
                        // For DSN or FILEDSN logons the whole connection string goes into
                        // ServerName and the method returns at once. That skips the field
                        // assignments, the provider switch and the locale setting below.
                        if (tableLogonInfo.ConnectionInfo.LogonProperties.ContainsKey("DSN") ||
                            tableLogonInfo.ConnectionInfo.LogonProperties.ContainsKey("FILEDSN"))
                        {
                            tableLogonInfo.ConnectionInfo.ServerName = Utilities.BuildConnectionString(logonInfo, false);
                            return;
                        }
                        else
                        {
                            // Without a DSN, the connection string is written into the logon
                            // properties and execution falls through to the common assignments.
                            NameValuePair2 propertiesLogonProperties = tableLogonInfo.ConnectionInfo.Attributes.Collection.LookupNameValuePair("QE_LogonProperties");
                            DbConnectionAttributes logonProperties = (DbConnectionAttributes)propertiesLogonProperties.Value;

                            String dbConnector = Utilities.BuildConnectionString(logonInfo, false);
                            logonProperties.Collection.Set("Connection String", dbConnector);
                        }
                    }
                    else if (sourceType == B1CrystalReportsSourceType.B1CR_CRDB && loadTime == RptLoadTime.crRunTime)
                    {
                        // CRDB at run time only gets RUNTIME=1 here; its remaining fields are set
                        // below, as for any non-IMCE source.
                        tableLogonInfo.ConnectionInfo.LogonProperties.Set("RUNTIME", "1");
                    }
                    tableLogonInfo.ConnectionInfo.AllowCustomConnection = true;
                    tableLogonInfo.ConnectionInfo.ServerName = logonInfo.dbServerName;
                    tableLogonInfo.ConnectionInfo.IntegratedSecurity = logonInfo.bUseTrusted;

                    tableLogonInfo.ConnectionInfo.DatabaseName = logonInfo.dbCompanyName;
                    tableLogonInfo.ConnectionInfo.UserID = logonInfo.dbUserName;
                    tableLogonInfo.ConnectionInfo.Password = logonInfo.dbPassword;
                }

                // Drivers not listed here get no Provider property. For CRDB sources, the two
                // native client drivers also set a Server Type.
                switch (logonInfo.dbDriver)
                {
                    case "SQL Server Native Client 10.0":
                        tableLogonInfo.ConnectionInfo.LogonProperties.Set("Provider", "sqlncli10");
                        if (sourceType == B1CrystalReportsSourceType.B1CR_CRDB)
                        {
                            tableLogonInfo.ConnectionInfo.LogonProperties.Set("Server Type", "MSSQL2008");
                        }
                        break;
                    case "SQL Server Native Client 11.0":
                        tableLogonInfo.ConnectionInfo.LogonProperties.Set("Provider", "sqlncli11");
                        if (sourceType == B1CrystalReportsSourceType.B1CR_CRDB)
                        {
                            tableLogonInfo.ConnectionInfo.LogonProperties.Set("Server Type", "MSSQL2012");
                        }
                        break;
                    case "B1CRHPROXY32":
                        tableLogonInfo.ConnectionInfo.LogonProperties.Set("Provider", "B1CRHPROXY32");
                        break;
                    case "B1CRHPROXY":
                        tableLogonInfo.ConnectionInfo.LogonProperties.Set("Provider", "B1CRHPROXY");
                        break;
                    case "HDBODBC32":
                        tableLogonInfo.ConnectionInfo.LogonProperties.Set("Provider", "libODBCHDB32");
                        break;
                    case "HDBODBC":
                        tableLogonInfo.ConnectionInfo.LogonProperties.Set("Provider", "libODBCHDB");
                        break;
                }

                // ENGLISH locale
                tableLogonInfo.ConnectionInfo.LogonProperties.Set("Locale Identifier", "1033");
            }
            finally
            {
                Logger.LogInfo("-Utilities:ApplyDatabaseDatasource()");
            }
        }
    }
}
