/*
 * COM-creatable helper that warms up the report engine and keeps one process-wide map from integer
 * object ids to table names. PreLoad appends the engine's install directory to the process Path
 * and moves one engine DLL aside. It then loads a blank report and exports it to a temporary file,
 * so the report assemblies are already loaded when needed. RegisterObjectId fills the static map,
 * and the static ObjectMap property hands that same map to other code.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.IO;
using System.Diagnostics;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace B1CrystalReportsBridge
{
    [Guid("98E57B6C-A1D3-4857-874D-751CD4AFCF1B")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("B1CrystalReportsBridge.SystemSettings")]
    public class SystemSettings : ISystemSettings
    {
        #region Constructors & Destructor

        public SystemSettings()
        {
            Logger.LogInfo("+/-SystemSettings::SystemSettings() ctor.");
        }


        #endregion

        #region ISystemSettings members

        /// <summary>
        /// Load Crystal assemblies to minimize run-time overhead
        /// Note: due to limit number of scenarios implement in the specified module, it is recommanded to create a blank PLD disk file for this purpose.
        /// </summary>
        public void PreLoad()
        {
            Logger.LogInfo("+SystemSettings::PreLoad()");

            // Supplies the export target file and is closed in finally, whether or not the preload
            // succeeds.
            TempFileManager tempFileMng = new TempFileManager();

            try
            {
                AddCRRuntimePath();
                // Renames rasauditingw.dll in the designer directory to a .bkg name before any
                // report is loaded; Utilities.RenameDesignerDll does the delete-then-move.
                Utilities.RenameDesignerDll(STR_RASAUDITINGW, STR_RASAUDITINGWBKG);

                ReportDocument pldDoc = new ReportDocument();
                String xmlFile = tempFileMng.GetPldXmlFile();

                // blank.rpt must sit next to the host process's executable, not next to this
                // assembly. If it is missing, Load throws and the empty catch ends the preload,
                // leaving only the log entries.
                String blankRpt = Path.Combine(Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName), "blank.rpt");
                pldDoc.Load(blankRpt);
                pldDoc.ExportToDisk(ExportFormatType.Text, xmlFile);

                int subReportCnt = pldDoc.Subreports.Count;
            }
            catch (Exception)
            {
            }
            finally
            {
                tempFileMng.Close();
                Logger.LogInfo("-SystemSettings::PreLoad()");
            }
        }

        public void RegisterObjectId(int id, string table)
        {
            Logger.LogInfo("+SystemSettings::RegisterObjectId(id={0}, table={1})", id, table);

            try
            {
                // Dictionary.Add throws ArgumentException for an id that is already registered.
                // The exception reaches the caller after finally writes the exit log.
                objectMap.Add(id, table);
            }
            finally
            {
                Logger.LogInfo("-SystemSettings::RegisterObjectId()");
            }
        }

        #endregion

		#region public properites to access static variable from Native Code

		public static Dictionary<int, string> ObjectMap
		{
			// Returns the live static dictionary itself, shared by every SystemSettings instance,
			// so changes made through it are seen everywhere.
			get { Logger.LogInfo("+/-SystemSettings::GetObjectMap"); return objectMap; }
		}

		#endregion

		#region private methods
		
		private void AddCRRuntimePath()
		{
			Logger.LogInfo("+SystemSettings::AddCRRuntimePath");
			try
			{
				string crRuntimePath = Utilities.GetCRRuntimePath();

				// A null or empty runtime path leaves Path untouched. Otherwise each call appends
				// another ';' plus the directory to this process's Path only, so calling PreLoad
				// twice adds the directory twice.
				if (string.IsNullOrEmpty(crRuntimePath))
				{
					return;
				}
				else
				{
					//NOTE:we need to add its path to env variable, otherwise its dependency dll e.g. license.dll can not be found
					//ADD additional path
					Environment.SetEnvironmentVariable("Path", Environment.GetEnvironmentVariable("Path") + ";" + crRuntimePath);
				}
			}
			finally
			{
				Logger.LogInfo("-SystemSettings::AddCRRuntimePath");
			}
		}

		#endregion

		#region Variables

		/// <summary>
		/// Static, so registrations made through any instance land in one map for the whole
		/// process.
		/// </summary>
		private static Dictionary<int, string> objectMap = new Dictionary<int, string>();

        private const string STR_RASAUDITINGW = "rasauditingw.dll";
        private const string STR_RASAUDITINGWBKG = "rasauditingw.dll.bkg";

        #endregion
    }
}
