/*
 * Internal contracts behind the COM layer. A designer starts a process, rewrites a report's
 * connection and sets environment values. A report source pushes DBLogonInfo into report and table
 * logons and reads a report's connection back through ref strings.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace B1CrystalReportsBridge
{
	internal interface IB1CrystalReportsDesigner
	{
		void CreateProcess(string arguments);
        void ChangeConnectionInfo(string reportFile, string dbServerName, string companyDBName, 
            string dbUserName, string dbPassword, string dbDriver, bool useTrusted, bool tlsEnabled);
		void SetEnvironment(string var, string str);
	}

	internal interface IB1CrystalReportsSource
	{
		void UpdateConnectionInfo(DBLogonInfo logOnInfo);
		void UpdateTableLogonInfo(DBLogonInfo logOnInfo, RptLoadTime loadTime);
        void GetReportConnectionInfo(CrystalDecisions.Shared.IConnectionInfo targetConnInfo, ref string serverName, ref string database, ref string userName);
	}

}
