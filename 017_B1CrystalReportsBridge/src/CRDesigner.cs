/*
 * COM-visible entry point (fixed GUID, ProgId, AutoDual class interface) that forwards to a
 * B1CrystalReportsDesigner instance. EditReport rewrites the report's connection only when
 * tlsEnabled is false, then starts the designer on the file. SetEnvironment has to be called
 * before EditReport for its variables to reach the started designer process.
 */
using System;
using System.Runtime.InteropServices;

namespace B1CrystalReportsBridge
{
    [Guid("2C3B5D03-7717-4F09-A491-297DC81371B9")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("B1CrystalReportsBridge.Designer")]
    public class CRDesigner : ICRDesigner
    {
        /// <summary>
        /// Constructing this runs B1CrystalReportsDesigner's static constructor on first use, so a
        /// missing designer install fails when CRDesigner is created.
        /// </summary>
        private IB1CrystalReportsDesigner crDesigner = new B1CrystalReportsDesigner();

        public CRDesigner()
        {
            Logger.LogInfo("CRDesigner::CRDesigner()");
        }

        void ICRDesigner.EditReport(string reportFile, string DBServerName, string CompanyDBName,
                                    string DBUserName, string DBPassword, string DBDriver, Boolean UseTrusted, Boolean tlsEnabled)
        {
            Logger.LogInfo("CRDesigner::EditReport()");

            // With TLS enabled the report file is opened unchanged, with the connection it already
            // holds.
            if (tlsEnabled == false)
            {
                crDesigner.ChangeConnectionInfo(reportFile, DBServerName, CompanyDBName, DBUserName, DBPassword, DBDriver, UseTrusted,tlsEnabled);
            }
            crDesigner.CreateProcess(reportFile);
        }

        void ICRDesigner.SetEnvironment(string var, string str)
        {
            Logger.LogInfo("CRDesigner::SetEnvironment()");

            crDesigner.SetEnvironment(var, str);
        }
    }
}
