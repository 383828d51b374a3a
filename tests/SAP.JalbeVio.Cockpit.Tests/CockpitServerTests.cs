/*
 * Starts the Cockpit server once per test class against a temporary SQLite database seeded with
 * users, pages, tiles, a query, a business-object list and items, then sends HTTP requests over
 * loopback and checks the JSON that comes back. Send performs every request and returns the status
 * code together with the body; Api is a shortcut that GETs under the API root and parses the
 * result. The tests share the database: the PUT tests change tiles that later reads may see, and
 * one test empties the tile table for a while and restores it in a finally block.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Newtonsoft.Json.Linq;
using SAP.JalbeVio.Cockpit.Owin;
using Xunit;

namespace SAP.JalbeVio.Cockpit.Tests
{
    /// <summary>
    /// Plays the native client: makes the company database, hands its connection on through the
    /// cockpit.fake file, and starts the Cockpit at a base URL on 127.0.0.1.
    /// </summary>
    public sealed class CockpitHost : IDisposable
    {
        /// <summary>
        /// Page 10 "Home" belongs to user 1 and page 11 "Stock" to user 2; tiles 20 and 21 sit on
        /// page 10 and tile 30 on page 11; business-object list 7 uses query category 3, which
        /// selects the three OITM rows. Index and Desc are bracketed because they are SQL keywords.
        /// </summary>
        const string Schema = @"
create table OUSR (USERID integer primary key, USER_CODE text, U_NAME integer);
create table ONCP (AbsEntry integer primary key, Name text, Owner integer, GroupId integer, CreateDate datetime not null, UpdateDate datetime);
create table NCP1 (AbsEntry integer primary key, PageEntry integer not null, WidgetId integer not null, Type text, Size text, [Index] integer not null, Settings text);
create table OUQR (QCategory integer primary key, QName text, QueryText text);
create table OBOI (DocEntry integer primary key, Name text, QueryId integer, QCategory integer, [Desc] text, MenuId integer);
create table OITM (ItemCode text primary key, ItemName text);
insert into OUSR values (1, 'manager', 0), (2, 'clerk', 0);
insert into ONCP values (10, 'Home', 1, null, '2024-01-02 00:00:00', null), (11, 'Stock', 2, null, '2024-01-02 00:00:00', null);
insert into NCP1 values (20, 10, 5, 'OKPI', '1x1', 0, ''), (21, 10, 7, 'BOList', '1x1', 1, ''), (30, 11, 1, 'Alert', '1x2', 0, '');
insert into OUQR values (3, 'Items', 'select ItemCode from OITM');
insert into OBOI values (7, 'Item list', 1, 3, 'All items', 3006);
insert into OITM values ('A1', 'Apple'), ('B2', 'Bread'), ('C3', 'Cheese');";

        /// <summary>
        /// A new GUID per host gives each run its own database file, which Dispose deletes.
        /// </summary>
        readonly string database = Path.Combine(Path.GetTempPath(), "cockpit-" + Guid.NewGuid() + ".db");

        public CockpitHost()
        {
            var connection = "Data Source=" + database + ";Version=3;";
            using (var db = new SQLiteConnection(connection))
            {
                db.Open();
                // The whole script, tables and inserts, is sent as one command.
                new SQLiteCommand(Schema, db).ExecuteNonQuery();
            }
            // The user id 1 and the name "manager" match the first OUSR row, so the server answers
            // for that user.
            File.WriteAllText("cockpit.fake", new JObject { ["schema"] = "SBODEMO", ["userId"] = "1", ["user"] = "manager", ["locale"] = "en-US", ["connection"] = connection }.ToString());

            // Port 0 lets the system choose a free port; the listener is stopped again so the
            // server can bind that port itself.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/cockpit";
            probe.Stop();
            // The test expects Start to return 0.
            Assert.Equal(0, CockpitServer.Start(Url));
        }

        public string Url { get; }

        public void Dispose()
        {
            CockpitServer.Stop(null);
            File.Delete("cockpit.fake");
            File.Delete(database);
        }
    }

    public class CockpitServerTests : IClassFixture<CockpitHost>
    {
        readonly CockpitHost host;

        public CockpitServerTests(CockpitHost host)
        {
            this.host = host;
        }

        /// <summary>
        /// Returns the status code and body text; a WebException that carries a response, as for
        /// 4xx and 5xx answers, is turned into that response, while a failure with no response
        /// still throws.
        /// </summary>
        Tuple<int, string> Send(string method, string path, string json = null, string contentType = "application/json")
        {
            var request = WebRequest.CreateHttp(host.Url + path);
            request.Method = method;
            if (json != null)
            {
                request.ContentType = contentType;
                // The body is written and the stream closed before GetResponse sends the request.
                using (var body = new StreamWriter(request.GetRequestStream())) body.Write(json);
            }
            HttpWebResponse response;
            try { response = (HttpWebResponse)request.GetResponse(); }
            catch (WebException e) when (e.Response != null) { response = (HttpWebResponse)e.Response; }
            using (response) return Tuple.Create((int)response.StatusCode, new StreamReader(response.GetResponseStream()).ReadToEnd());
        }

        /// <summary>
        /// The body is parsed as JSON whatever the status, so a failed call shows up here as an
        /// error object.
        /// </summary>
        JToken Api(string path) => JToken.Parse(Send("GET", "/sap/evbetix/cockpit/api/" + path).Item2);

        [Fact]
        public void AnswersTheApiFromTheCompanyDatabaseAndTheHost()
        {
            var pages = Api("pages");
            // Only page 10 belongs to user 1, so Single finds exactly one page.
            Assert.Equal("Home", (string)pages.Single()["Name"]);
            // Take(2) on the sorted ids keeps tiles added by the PUT tests from changing this
            // check.
            Assert.Equal(new[] { 20, 21 }, pages[0]["Tiles"].Select(t => (int)t["TileId"]).OrderBy(id => id).Take(2));

            // The count of 3 matches the three OITM rows selected by the query of list 7.
            Assert.Equal("3", (string)Api("bolist/detail/7")["Count"]);
            Assert.Equal("All items", (string)Api("bolist/preview/7")["Desc"]);
            // These answers hold no values from the seeded tables; each name carries the id that
            // was requested.
            Assert.Equal("Preview Fake KPI 5", (string)Api("kpi/preview/5")["Name"]);
            Assert.Equal("Detail Fake Dashboard 2", (string)Api("dashboard/detail/2")["Name"]);
            Assert.Equal("Mock Alert 3", (string)Api("alert/preview/3")["Name"]);
            Assert.Equal("4", (string)Api("workbench/detail/4")["ID"]);
            Assert.Equal("Quick Access", (string)Api("qaccess/preview")["Title"]);
            // The company comes from the "schema" value in cockpit.fake.
            Assert.Equal("SBODEMO", (string)Api("user-context")["Company"]);
        }

        [Fact]
        public void PutBindsTheJsonBodyAndNumbersNewTilesAfterTheLast()
        {
            // TileId 0 marks a new tile, while tile 20 is sent with its existing id.
            var put = Send("PUT", "/sap/evbetix/cockpit/api/pages", "[{\"PageId\":10,\"Name\":\"Home\",\"UserId\":1,\"Tiles\":[{\"TileId\":20,\"WidgetEntry\":5},{\"TileId\":0,\"WidgetEntry\":9,\"Type\":\"Workbench\"}]}]");

            Assert.Equal(200, put.Item1);
            var tile = JToken.Parse(put.Item2)[0]["Tiles"][1];
            // The highest TileId in NCP1 is 30, on page 11, so the new tile gets 31: numbering
            // follows the largest id over all pages, not only page 10.
            Assert.Equal(31, (int)tile["TileId"]);
            // The new tile takes its PageId from the page it was sent in.
            Assert.Equal(10, (int)tile["PageId"]);
            var saved = Api("pages")[0]["Tiles"].Single(t => (int)t["TileId"] == 31);
            Assert.Equal("Workbench", (string)saved["Type"]);
        }

        [Fact]
        public void PutNumbersTheFirstTileOneWhileNoTileIsSaved()
        {
            using (var db = new SQLiteConnection((string)JObject.Parse(File.ReadAllText("cockpit.fake"))["connection"]))
            {
                db.Open();
                // The tiles are copied into SavedTiles and NCP1 is emptied, so no tile exists when
                // the PUT runs.
                new SQLiteCommand("create table SavedTiles as select * from NCP1; delete from NCP1", db).ExecuteNonQuery();
                try
                {
                    var put = Send("PUT", "/sap/evbetix/cockpit/api/pages", "[{\"PageId\":10,\"Name\":\"Home\",\"UserId\":1,\"Tiles\":[{\"TileId\":0,\"WidgetEntry\":9,\"Type\":\"Workbench\"}]}]");

                    Assert.Equal(200, put.Item1);
                    Assert.Equal(1, (int)JToken.Parse(put.Item2)[0]["Tiles"][0]["TileId"]);
                }
                finally
                {
                    // This runs even when an assertion fails, putting the original tiles back for
                    // the other tests; the tile added by this PUT is deleted along with the rest.
                    new SQLiteCommand("delete from NCP1; insert into NCP1 select * from SavedTiles; drop table SavedTiles", db).ExecuteNonQuery();
                }
            }
        }

        [Fact]
        public void PutBindsAJsonBodyWhoseContentTypeNamesACharset()
        {
            // The content type here carries a charset parameter after the media type.
            var put = Send("PUT", "/sap/evbetix/cockpit/api/pages", "[{\"PageId\":10,\"Name\":\"Home\",\"UserId\":1,\"Tiles\":[{\"TileId\":21,\"WidgetEntry\":7,\"Type\":\"BOList\",\"Size\":\"2x1\",\"Index\":1}]}]", "application/json; charset=utf-8");

            Assert.Equal(200, put.Item1);
            Assert.Equal("2x1", (string)Api("pages")[0]["Tiles"].Single(t => (int)t["TileId"] == 21)["Size"]);
        }

        [Fact]
        public void ErrorsAnswerAsJsonWithTheirStatusAndStaticFilesAreServed()
        {
            // A page is written under the base directory so that static file serving has something
            // to return.
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sap"));
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sap", "index.html"), "<html>cockpit</html>");

            // Business-object list 99 does not exist in OBOI.
            var missing = Send("GET", "/sap/evbetix/cockpit/api/bolist/preview/99");
            var error = JToken.Parse(missing.Item2);

            // The HTTP status is 400, and the JSON body repeats it under "status" and gives its
            // own code under "error".
            Assert.Equal(400, missing.Item1);
            Assert.Equal(400, (int)error["status"]);
            Assert.Equal(401, (int)error["error"]);
            // A non-numeric id gets a 404 instead of a JSON error.
            Assert.Equal(404, Send("GET", "/sap/evbetix/cockpit/api/kpi/preview/x").Item1);
            Assert.Equal("<html>cockpit</html>", Send("GET", "/sap/index.html").Item2);
        }
    }
}
