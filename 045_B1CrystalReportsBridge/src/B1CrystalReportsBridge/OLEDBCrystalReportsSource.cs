/*
 * Points one data source connection of the report, picked by ConnectionIndex, at the server and
 * database named in the logon info, choosing the OLE DB provider from the driver name and either
 * integrated or user and password logon.
 */
using CrystalDecisions.Shared;

namespace B1CrystalReportsBridge
{
    class OLEDBCrystalReportsSource : B1CrystalReportsSource
    {
        public OLEDBCrystalReportsSource() : base() { }
        public override B1CrystalReportsSourceType GetSourceType()
        {
            return B1CrystalReportsSourceType.B1CR_OLEDB;
        }
        public override void UpdateConnectionInfo(DBLogonInfo logOnInfo)
        {
            rptDoc.DataSourceConnections[ConnectionIndex].LogonProperties.Set("Locale Identifier", 1033);
            // Only the two Native Client driver names change the Provider property; any other
            // driver name leaves the connection's current provider as it is.
            switch (logOnInfo.dbDriver)
            {
                case "SQL Server Native Client 10.0":
                    rptDoc.DataSourceConnections[ConnectionIndex].LogonProperties.Set("Provider", "sqlncli10");
                    break;
                case "SQL Server Native Client 11.0":
                    rptDoc.DataSourceConnections[ConnectionIndex].LogonProperties.Set("Provider", "sqlncli11");
                    break;
                default:
                    break;
            }

            // When trusted logon is set, the user name and password in the logon info are not
            // passed on, and the company name is used as the database name.
            if (logOnInfo.bUseTrusted)
            {
                rptDoc.DataSourceConnections[ConnectionIndex].SetConnection(logOnInfo.dbServerName, logOnInfo.dbCompanyName, true);
            }
            else
            {
                rptDoc.DataSourceConnections[ConnectionIndex].SetConnection(logOnInfo.dbServerName, logOnInfo.dbCompanyName, logOnInfo.dbUserName, logOnInfo.dbPassword);
            }
        }
    }
}
