/*
 * Declares the internal designer operations: CreateProcess with an argument string, rewriting a
 * report file's connection details, and SetEnvironment with a name/value pair.
 */
namespace B1CrystalReportsBridge
{
    // Interface Definition...
    internal interface IB1CrystalReportsDesigner
    {
        void CreateProcess(string arguments);
        void ChangeConnectionInfo(string reportFile, string dbServerName, string companyDBName,
            string dbUserName, string dbPassword, string dbDriver, bool useTrusted, bool tlsEnabled);
        void SetEnvironment(string var, string str);
    }
}
