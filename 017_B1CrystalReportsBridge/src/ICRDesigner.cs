/*
 * Dual COM interface that passes a report file path plus database logon details (server, company
 * database, user, password, driver, trusted and TLS flags) to EditReport, and a name/value pair to
 * SetEnvironment.
 */
using System;
using System.Runtime.InteropServices;

namespace B1CrystalReportsBridge
{
    [Guid("BA4B5D28-E15A-4229-98FF-7DB0152C46CF")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ICRDesigner
    {
        void EditReport(string reportFile, string DBServerName, string CompanyDBName,
            string DBUserName, string DBPassword, string DBDriver, bool UseTrusted, bool tlsEnabled);
        void SetEnvironment(string var, string str);
    }
}
