/*
 * Launches an external report designer (crw32.exe in the folder returned by
 * Utilities.GetCRDesignerPath) on a report file, and can rewrite that file's database connection
 * before it is opened. The designer path is resolved once in the static constructor, so a missing
 * install is thrown as a TypeInitializationException on the first use of the type, not from
 * CreateProcess. SetEnvironment and CreateProcess share one Process object, so variables must be
 * set before CreateProcess to reach the started designer. ChangeConnectionInfo loads the report,
 * retargets it and saves it back over the same file.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using System.Diagnostics;
using CrystalDecisions.Shared;

namespace B1CrystalReportsBridge
{
    internal class B1CrystalReportsDesigner : IB1CrystalReportsDesigner
    {
        private Process process = new Process();
        /// <summary>
        /// Shared by every instance and filled once by the static constructor.
        /// </summary>
        static private string designerPathName = string.Empty;

        static B1CrystalReportsDesigner()
        {
            designerPathName = GetDesignerPathName();
        }

        void IB1CrystalReportsDesigner.CreateProcess(string arguments)
        {
            Logger.LogInfo("B1CrystalReportsDesigner::CreateProcess()");

            process.StartInfo.FileName = designerPathName;
            // Quotes the whole argument so a report path containing spaces arrives at the designer
            // as a single argument.
            process.StartInfo.Arguments = "\"" + arguments + "\"";
            // Process only honours StartInfo.EnvironmentVariables when UseShellExecute is false,
            // so this is what makes SetEnvironment take effect.
            process.StartInfo.UseShellExecute = false;
            bool bSucess = process.Start();

            if (bSucess == false)                
            {
                Logger.LogError("Can not start the CRW Process");

                throw new Exception("@2");
            }

            return;
        }

        void IB1CrystalReportsDesigner.ChangeConnectionInfo(string reportFile, string dbServerName,
                                                   string companyDBName, string dbUserName, string dbPassword, string dbDriver, Boolean useTrusted,Boolean tlsEnabled)
        {
            Logger.LogInfo("B1CrystalReportsDesigner::ChangeConnectionInfo()");

            B1CrystalReportsDocument rptDoc = new B1CrystalReportsDocument();

            // The comparisons are case-sensitive; any other driver name, for example "HDBODBC" or
            // "sql server native client 11.0", is replaced with "B1CRHPROXY32" before it is passed
            // on.
            if (string.Compare(dbDriver, "SQL Server Native Client 10.0") != 0 &&
                string.Compare(dbDriver, "SQL Server Native Client 11.0") != 0)
            {
                dbDriver = "B1CRHPROXY32";
            }

            rptDoc.SetLoginInfo(dbServerName, companyDBName, dbUserName, dbPassword, dbDriver, useTrusted,tlsEnabled);

            rptDoc.Load(reportFile);

            // ApplyDataSource runs only for single-connection reports; a multi-connection report
            // is saved with just the login info set before Load.
            if (rptDoc.IsMultiConnection(true) != true)
            {
                rptDoc.ApplyDataSource(false, false);
            }

            // Overwrites the original report file in place.
            rptDoc.SaveAs(reportFile);

            return;
        }

        void IB1CrystalReportsDesigner.SetEnvironment(string var, string str)
        {
            Logger.LogInfo("B1CrystalReportsDesigner::SetEnvironment()");

            process.StartInfo.EnvironmentVariables[var] = str;
        }

        private static string GetDesignerPathName()
        {
            Logger.LogInfo("B1CrystalReportsDesigner::GetDesignerPathName()");

            string installPath = Utilities.GetCRDesignerPath();

            if (String.IsNullOrEmpty(installPath) == true)
            {
                Logger.LogError("Can not find the CR Designer");
                
                throw new Exception("@1");
            }

            // Plain concatenation, so the install path must already end with a directory
            // separator.
            return installPath + @"crw32.exe";
        }
    }
}
