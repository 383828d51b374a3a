/*
 * Declares the internal source operations: applying DBLogonInfo to a report's connection or table
 * logons, and reading the server, database and user names back through ref arguments.
 */
using CrystalDecisions.Shared;
using B1CrystalReportsBridge;

namespace B1CrystalReportsBridge
{
    // Interface Definitions...
    internal interface IB1CrystalReportsSource
    {
        void UpdateConnectionInfo(DBLogonInfo logOnInfo);
        void UpdateTableLogonInfo(DBLogonInfo logOnInfo, RptLoadTime loadTime);
        void GetReportConnectionInfo(IConnectionInfo targetConnInfo , ref string serverName, ref string database, ref string userName);
    }
}
