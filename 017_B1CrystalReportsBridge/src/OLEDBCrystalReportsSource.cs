/*
 * Points a Crystal report's data-source connection at a database over OLE DB. It picks the
 * native-client provider from the driver name in the logon info, then logs on either with
 * integrated security or with a user name and password.
 */
using System.Data.Common;

using System.Data.OleDb;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace B1CrystalReportsBridge
{
    class OLEDBCrystalReportsSource : B1CrystalReportsSource
    {
        public OLEDBCrystalReportsSource()
        {
        }
        public override B1CrystalReportsSourceType GetSourceType()
        {
            return B1CrystalReportsSourceType.B1CR_OLEDB;
        }

        public override void UpdateConnectionInfo(DBLogonInfo logOnInfo)
        {
            // sqlncli10 for SQL Server 2008
            // sqlncli11 for SQL Server 2012
            rptDoc.DataSourceConnections[ConnectionIndex].LogonProperties.Set("Locale Identifier", 1033);
            // Only the two listed driver names set a Provider, and matching is exact. Any other
            // driver string leaves Provider as it was on the connection.
            switch (logOnInfo.dbDriver)
            {
                case "SQL Server Native Client 10.0":
                    rptDoc.DataSourceConnections[ConnectionIndex].LogonProperties.Set("Provider", "sqlncli10");
                    break;
                case "SQL Server Native Client 11.0":
                    rptDoc.DataSourceConnections[ConnectionIndex].LogonProperties.Set("Provider", "sqlncli11");
                    break;                
            }
            // The trusted overload passes no credentials, so dbUserName and dbPassword are ignored
            // on this branch.
            if (logOnInfo.bUseTrusted)
            {
                //Set boolean parameter -> for trusted connection.
                rptDoc.DataSourceConnections[ConnectionIndex].SetConnection(
                    logOnInfo.dbServerName,
                    logOnInfo.dbCompanyName,
                    true);
            }
            else
            {
                rptDoc.DataSourceConnections[ConnectionIndex].SetConnection(
                    logOnInfo.dbServerName, 
                    logOnInfo.dbCompanyName,
                    logOnInfo.dbUserName,
                    logOnInfo.dbPassword);
            }
        }
    }
}
