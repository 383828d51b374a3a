/*
 * Checks the DI connection against a live company database. CompanyFixture runs once for the test
 * class. It copies the database login into this process's environment, where a set variable wins
 * over the default. It then saves the company settings, so that ConnectDIUsingCacheConfig can
 * later log in with no arguments. The test lists companies, shows that DoQuery yields null before
 * any login, logs in from the saved settings and reads one UDO row. It then disconnects and
 * expects a login to an unknown company to fail with an error text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SAPbobsCOM;
using Xunit;

namespace DrataZo.Designer.UDOPackage.Tests
{
    /// <summary>
    /// The company settings the login dialog keeps after a login, on the company database of the DI
    /// stand-in (B1_DB_SERVER, B1_DB_NAME; the server's database login B1_DB_USER, B1_DB_PASSWORD).
    /// </summary>
    public class CompanyFixture
    {
        internal readonly string Server = Setting("B1_DB_SERVER", "127.0.0.1:3306");
        internal readonly string Database = Setting("B1_DB_NAME", "SBODEMO");

        public CompanyFixture()
        {
            Environment.SetEnvironmentVariable("B1_DB_USER", Setting("B1_DB_USER", "b1"));
            Environment.SetEnvironmentVariable("B1_DB_PASSWORD", Setting("B1_DB_PASSWORD", "b1"));
            new B1DIConnection().SaveCompanyConfig(Server, BoDataServerTypes.dst_HANADB, Database, "manager", "manager", "");
        }

        private static string Setting(string name, string defaultValue)
        {
            // A variable set to an empty string is kept; only an unset one falls back to the
            // default.
            return Environment.GetEnvironmentVariable(name) ?? defaultValue;
        }
    }

    public class UDOPackageTests : IClassFixture<CompanyFixture>
    {
        private const string UDOList = "select \"Code\", \"Name\", \"TYPE\", \"NewFormSrf\" from \"OUDO\"";

        private readonly CompanyFixture m_fixture;

        public UDOPackageTests(CompanyFixture fixture)
        {
            m_fixture = fixture;
        }

        private static List<object[]> Rows(Recordset recordset)
        {
            List<object[]> rows = new List<object[]>();
            // Reads from the recordset's current row to its end, so the recordset is used up
            // afterward; each row becomes its field values in column order.
            for (; !recordset.EoF; recordset.MoveNext())
            {
                rows.Add(Enumerable.Range(0, recordset.Fields.Count).Select(i => recordset.Fields.Item(i).Value).ToArray());
            }
            return rows;
        }

        [Fact]
        public void ConnectsToTheCompanyAndListsItsUdosWithAForm()
        {
            B1DIConnection connection = new B1DIConnection();
            Assert.Contains(m_fixture.Database.ToLowerInvariant(), Rows(connection.GetCompanyList(m_fixture.Server, BoDataServerTypes.dst_HANADB, "")).Select(r => ((string)r[0]).ToLowerInvariant()));
            Assert.Null(connection.DoQuery(UDOList));

            Assert.Equal(0, connection.ConnectDIUsingCacheConfig());
            object[] repair = Rows(connection.DoQuery(UDOList)).Single(r => (string)r[0] == "REPAIR");
            // Skip(1).Take(2) keeps the Name and TYPE columns of the REPAIR row.
            Assert.Equal(new object[] { "Repair order", "3" }, repair.Skip(1).Take(2));
            Assert.Contains("FormType=\"UDO_FT_REPAIR\"", (string)repair[3]);
            connection.Disconnect();
            Assert.False(connection.Connected);

            Assert.NotEqual(0, connection.ConnectDI(m_fixture.Server, BoDataServerTypes.dst_HANADB, "NOCOMPANY", "manager", "manager", ""));
            Assert.NotEqual("", connection.GetLastErrorDescription());
        }
    }
}
