/*
 * Shows the call order: build a DIConnection from filled-in connection info, connect it, then wrap
 * it in a DIDataProvider and ask it for user codes.
 */
using GALTEREL.Data.DI;
using GALTEREL.Data.Interfaces;

namespace GALTEREL.Data.Sample
{
    /// <summary>
    ///     sample code for connect company database,and process data
    /// </summary>
    public class TestDIConnection
    { 
        public void TestConn()
        {
            IConnection connection = new DIConnection(new DIConnectionInfo() { DBServer = @"localhost", DBName = "TestCompany", DBUserName = "sa", DBPassword = "<db-password>", B1UserName="manager",B1UserPassword="<password>", LicenseServer = "localhost:30000",DBType="6",Language="3"});

            connection.Connect();
            {
                IDataProvider dataProvider = new DIDataProvider(connection);

                // GetUsers is lazy, so no query runs until users is enumerated.
                var users = dataProvider.GetUsers(); 

            }
        } 
    }
}
