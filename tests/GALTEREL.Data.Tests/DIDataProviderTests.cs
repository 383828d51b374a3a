/*
 * Drives DIDataProvider against plain fakes exposing the member names the provider calls
 * late-bound: a company that hands out a recordset, and a recordset that pages through rows given
 * as object arrays. The tests check the SQL text the recordset received in each dialect and how a
 * row maps onto a User.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using GALTEREL.Data.Base;
using GALTEREL.Data.BO;
using GALTEREL.Data.DI;
using Xunit;

namespace GALTEREL.Data.Tests
{
    /// <summary>
    /// A company object that answers the late-bound calls DIDataProvider makes, from rows the test
    /// gives it.
    /// </summary>
    public class FakeCompany
    {
        public FakeRecordset Recordset;

        /// <summary>
        /// Only business object type "300" yields the recordset; any other type yields null.
        /// </summary>
        public object GetBusinessObject(string objectType)
        {
            return objectType == "300" ? Recordset : null;
        }
    }

    public class FakeRecordset
    {
        private readonly List<object[]> m_rows;
        private int m_position;
        public string Query;

        public FakeRecordset(params object[][] rows)
        {
            m_rows = rows.ToList();
        }

        public void DoQuery(string query)
        {
            Query = query;
            // Each query rewinds to the first row, so a later call can read the same recordset
            // again.
            m_position = 0;
        }

        public bool EOF { get { return m_position >= m_rows.Count; } }
        /// <summary>
        /// Gives the current row; past the last row the index is out of range, so callers check EOF
        /// first.
        /// </summary>
        public FakeFields Fields { get { return new FakeFields(m_rows[m_position]); } }
        public void MoveNext() { m_position++; }
    }

    public class FakeFields
    {
        private readonly object[] m_row;
        public FakeFields(object[] row) { m_row = row; }
        /// <summary>
        /// Each call wraps a fresh FakeField around the value in that column.
        /// </summary>
        public FakeField Item(int index) { return new FakeField { Value = m_row[index] }; }
    }

    public class FakeField
    {
        public object Value { get; set; }
    }

    public class DIDataProviderTests
    {
        /// <summary>
        /// Mono has no COM activation, so DIConnection.Connect cannot log in here: the company and
        /// the connected state it would leave are set directly.
        /// </summary>
        private static DIConnection Connected(FakeCompany company, SQLHana dbType)
        {
            DIConnection connection = new DIConnection(new DIConnectionInfo());
            connection.Company = company;
            // _Status is private, so reflection sets it; DBType is static and shared by every
            // connection, which lets a test switch dialect on a provider it already holds.
            typeof(DIConnection).GetField("_Status", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(connection, ConnectionStatus.Connect);
            DIConnection.DBType = dbType;
            return connection;
        }

        [Fact]
        public void GetUsers_QueriesOusrInTheServersDialectAndMapsTheRow()
        {
            // Columns follow the query's order: ID, user code, name and superuser flag, where "Y"
            // maps to true and "N" to false.
            FakeCompany company = new FakeCompany { Recordset = new FakeRecordset(new object[] { 1, "manager", "Manager", "Y" }, new object[] { 2, "anna", "Anna", "N" }) };
            DIDataProvider provider = new DIDataProvider(Connected(company, SQLHana.isSQL));

            // Only the first row: past each row the provider releases the fields as COM objects,
            // which plain objects are not.
            User user = provider.GetUserObjects().First();
            Assert.Equal("select userID, user_Code, u_Name, SUPERUSER  from ousr", company.Recordset.Query);
            // The integer ID 1 comes back as the string "1".
            Assert.Equal("1", user.ID);
            Assert.Equal("manager", user.UserCode);
            Assert.Equal("Manager", user.UserName);
            Assert.True(user.IsSuperUser);

            company.Recordset = new FakeRecordset(new object[] { 2, "anna", "Anna", "N" });
            DIConnection.DBType = SQLHana.isHANA;
            Assert.Equal("anna", provider.GetUsers().First());
            // After the switch the same provider quotes upper-case names for the isHANA dialect;
            // DoQuery's rewind lets GetUserObjects read Anna's row again after GetUsers.
            Assert.Equal("select \"USERID\", \"USER_CODE\", \"U_NAME\", \"SUPERUSER\"  from \"OUSR\"", company.Recordset.Query);
            Assert.False(provider.GetUserObjects().First().IsSuperUser);
        }

        [Fact]
        public void GetUserGroups_IsNotAvailableThroughTheDIApi()
        {
            DIDataProvider provider = new DIDataProvider(Connected(new FakeCompany(), SQLHana.isSQL));
            Assert.Throws<NotImplementedException>(() => provider.GetUserGroups());
            Assert.Throws<NotImplementedException>(() => provider.GetUserGroupObjects());
        }
    }
}
