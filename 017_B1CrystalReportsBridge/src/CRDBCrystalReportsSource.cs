/*
 * Report source for CRDB connections that writes new logon details into the report's data source
 * connection at ConnectionIndex. For drivers Utilities.IsMSSQLDriver accepts, it first sets logon
 * properties, choosing a native-client provider and server type by driver name, then connects with
 * Windows or SQL authentication; for all other drivers it only calls SetConnection with user name
 * and password.
 */
using System;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace B1CrystalReportsBridge
{
    class CRDBCrystalReportsSource : B1CrystalReportsSource
    {
        override public B1CrystalReportsSourceType GetSourceType()
        {
            return B1CrystalReportsSourceType.B1CR_CRDB;
        }

        override public void UpdateConnectionInfo(DBLogonInfo logOnInfo)
        {
            bool bMSSQL = Utilities.IsMSSQLDriver(logOnInfo.dbDriver);

            // For MSSQL, let sql native client driver connect directly.
            if (bMSSQL == true)
            {
                NameValuePairs2 nameAttributes = new NameValuePairs2();
                // set property name
                nameAttributes.Set("RUNTIME", "1");

                // A driver name not listed here sets neither Provider nor Server Type, leaving
                // only RUNTIME, Locale Identifier and possibly Security.
                switch (logOnInfo.dbDriver)
                {
                    case "SQL Server Native Client 10.0":
                        nameAttributes.Set("Provider", "sqlncli10");
                        nameAttributes.Set("Server Type", "MSSQL2008");
                        break;

                    case "SQL Server Native Client 11.0":
                        nameAttributes.Set("Provider", "sqlncli11");
                        nameAttributes.Set("Server Type", "MSSQL2012");
                        break;
                }

                nameAttributes.Set("Locale Identifier", "1033");

                if (logOnInfo.bUseTrusted == true)
                {
                    // Security is set only for trusted logons; otherwise it is left out of the
                    // properties.
                    nameAttributes.Set("Security", true);
                }

                // The logon properties are set before SetConnection, and that order is kept in
                // both branches.
                rptDoc.DataSourceConnections[ConnectionIndex].SetLogonProperties(nameAttributes);
                if (logOnInfo.bUseTrusted == true)
                {
                    // Use window authentication
                    rptDoc.DataSourceConnections[ConnectionIndex].SetConnection(logOnInfo.dbServerName, logOnInfo.dbCompanyName, true);
                }
                else
                {
                    rptDoc.DataSourceConnections[ConnectionIndex].SetConnection(logOnInfo.dbServerName, logOnInfo.dbCompanyName, logOnInfo.dbUserName, logOnInfo.dbPassword);
                }
            }
            // Do not set anything for HANA. Just use the existed one.
            else
            {
                rptDoc.DataSourceConnections[ConnectionIndex].SetConnection(logOnInfo.dbServerName, logOnInfo.dbCompanyName, logOnInfo.dbUserName, logOnInfo.dbPassword);
            }

            return;
        }
    }
}
