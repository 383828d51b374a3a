using System;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;


namespace B1CrystalReportsBridge
{
    [System.Runtime.InteropServices.Guid("98E57B6C-A1D3-4857-874D-751CD4AFCF1B")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    [System.Runtime.InteropServices.ProgId("B1CrystalReportsBridge.SystemSettings")]
    public class SystemSettings : ISystemSettings
    {
        /// <summary>
        /// Static, so every SystemSettings instance and the static ObjectMap share one map. Access
        /// is not synchronized.
        /// </summary>
        private static Dictionary<int, string> objectMap = new Dictionary<int, string>();
        private const string STR_RASAUDITINGW = @"rasauditingw.dll";
        private const string STR_RASAUDITINGWBKG = @"rasauditingw.dll.bkg";
        public SystemSettings()
        {
            Logger.LogInfo("+/-SystemSettings::SystemSettings() ctor.");
        }

        // The intention is to prepare the OS to load
        // the Crystal Report Engine dynamically linked library later on.
        // This has to be called from the AdditionalOperationsManager.
        public void PreLoad()
        {
            Logger.LogInfo("+SystemSettings::PreLoad()");
            TempFileManager tmpFileMgr = new TempFileManager();
            // Any failure while warming up the engine is swallowed, so PreLoad never throws. The
            // temporary file manager is closed on every path.
            try
            {
                // Path is extended before the first ReportDocument is created so that libraries
                // under the runtime folder can be found when the engine loads.
                AddCRRuntimePath();
                
                // JIRA-14: 2012.04.121: When the user is authorized to Database 
                // they can create new reports by making a copy of 
                // execisting one or just creating a new one. When they will enter the Crystal
                // then appear File Download new message "A program for raslseng.
                // In order to avoid this messages the raslseng.ddl with the name of rasauditingw.ddl.bkg
                Utilities.RenameDesignerDll(STR_RASAUDITINGW, STR_RASAUDITINGWBKG);

                ReportDocument reportDocument = new ReportDocument();
                // The data will be stored into a temporary file.
                string pldXmlFileName = tmpFileMgr.GetPldXmlFile();
                // blank.rpt must sit in the same folder as the host process's main executable. If
                // it is missing, Load throws and the catch below ends the warm-up silently.
                string reportFileName = Path.Combine(Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName), "blank.rpt");
                reportDocument.Load(reportFileName);

                reportDocument.ExportToDisk(ExportFormatType.Text, pldXmlFileName);
                int iTest = reportDocument.Subreports.Count;
            }
            catch (Exception)
            {
            }
            finally
            {
                tmpFileMgr.Close();
                Logger.LogInfo("-SystemSettings::PreLoad()");
            }
        }

        public void RegisterObjectId(int id, string table)
        {
            Logger.LogInfo("+SystemSettings::RegisterObjectId(id={0}, table={1})", id, table);
            try
            {
                // A duplicate id throws ArgumentException, and the finally still logs the exit. A
                // null table is accepted as a value.
                objectMap.Add(id, table); // throw exception when key is already existed - ArgumentException
            }
            finally
            {
                Logger.LogInfo("-SystemSettings::RegisterObjectId()");
            }
        }

        // Returns the registered object ids with their tables
        public static Dictionary<int, string> ObjectMap
        {
            // Returns the live static dictionary, not a copy, so callers see and can change later
            // registrations.
            get
            {
                Logger.LogInfo("+/-SystemSettings::GetObjectMap");
                return objectMap;
            }
        }

        #region Private Methods...
        private void AddCRRuntimePath()
        {
            Logger.LogInfo("+SystemSettings::AddCRRuntimePath");
            try
            {
                string crRuntimePath = Utilities.GetCRRuntimePath();

                // Without a runtime path, Path is left untouched.
                if (string.IsNullOrEmpty(crRuntimePath)) return;

                // Append additional path for Crystal Reports
                Environment.SetEnvironmentVariable("Path",
                    Environment.GetEnvironmentVariable("Path") + ";" + crRuntimePath);

            }
            finally
            {
                Logger.LogInfo("-SystemSettings::AddCRRuntimePath");
            }
        }
        #endregion Private Methods...
    }
}
