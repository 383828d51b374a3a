// Plays the native client "SAP JalbeVio.exe" that hosts the Cockpit: it creates its company
// database SBODEMO.db (SQLite, from SBODEMO.sql) beside itself when missing, hands on its session
// through the NCP_* variables that the stand-in of its QueryEnv export answers from, starts the
// Cockpit at a base URL with the entry point CockpitServer.Start, reads the user context as the
// Cockpit page would, serves until its standard input ends a line or closes, and stops it with
// CockpitServer.Stop.
using System;
using System.Data.SQLite;
using System.IO;
using System.Net;

static class Program
{
    static int Main(string[] args)
    {
        var baseUrl = args.Length > 0 ? args[0] : "http://127.0.0.1:18432/cockpit";
        var database = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SBODEMO.db");
        var connection = "Data Source=" + database + ";Version=3;";
        if (!File.Exists(database))
        {
            using (var db = new SQLiteConnection(connection))
            {
                db.Open();
                new SQLiteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SBODEMO.sql")), db).ExecuteNonQuery();
            }
        }
        Environment.SetEnvironmentVariable("NCP_SCHEMA", "SBODEMO");
        Environment.SetEnvironmentVariable("NCP_USER_ID", "1");
        Environment.SetEnvironmentVariable("NCP_USER", "manager");
        Environment.SetEnvironmentVariable("NCP_LOCALE", "en-US");
        Environment.SetEnvironmentVariable("NCP_CONNECTION", connection);

        if (Entry("Start", baseUrl) != 0)
        {
            return 1;
        }
        Console.WriteLine(new WebClient().DownloadString(baseUrl + "/sap/evbetix/cockpit/api/user-context"));
        Console.ReadLine();
        return Entry("Stop", string.Empty);
    }

    static int Entry(string method, string argument)
    {
        var server = Type.GetType("SAP.JalbeVio.Cockpit.Owin.CockpitServer, SAP.JalbeVio.Cockpit");
        return (int)server.GetMethod(method).Invoke(null, new object[] { argument });
    }
}
