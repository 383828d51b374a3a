/*
 * Runs one ordered scenario against a report server whose name carries a fresh GUID. It checks
 * logon, publishes a folder tree and a report, browses the tree and object lists, grants and
 * denies rights, reads the logon token and deletes the report. Each assert depends on the state
 * left by the calls before it, so the steps must keep this order. One denial is written directly
 * through the enterprise object API, to check that HasViewRight reads rights it did not set
 * itself.
 */
using System;
using System.IO;
using Xunit;

namespace B1CrystalServerBridge.Tests
{
    public class CrystalServerTests
    {
        /// <summary>
        /// Runs in the static constructor so the variable is set before any bridge call made by a
        /// test in this class.
        /// </summary>
        static CrystalServerTests()
        {
            // The bridge's log goes under the user profile folder.
            Environment.SetEnvironmentVariable("USERPROFILE", Path.Combine(Path.GetTempPath(), "csbridge-profile"));
        }

        [Fact]
        public void PublishesBrowsesAndGrantsOnTheReportServer()
        {
            string server = "cms-" + Guid.NewGuid().ToString("N");
            string rpt = Path.Combine(Path.GetTempPath(), server + ".rpt");
            File.WriteAllText(rpt, "<Report><Connection server=\"srv\" database=\"OLDDB\"/><Connection server=\"srv\" database=\"OLDDB\"/></Report>");
            ICrystalServer cs = new CrystalServer();

            // The wrong password must be refused and the other one accepted before the settings
            // are stored for the later calls.
            Assert.False(cs.IsValidServer(server, "Administrator", "wrong", "Enterprise"));
            Assert.True(cs.IsValidServer(server, "Administrator", "", "Enterprise"));
            cs.SetCrystalServerSettings(server, "Administrator", "", "Enterprise");
            cs.SetLoginInfo("dbsrv", "SBODEMO", "sa", "pw", "SQL Server Native Client 11.0", false);

            int folder = cs.AddFolder(0, "Sales", "Sales reports");
            int sub = cs.AddFolder(folder, "Monthly", "");
            int report = cs.AddReport(folder, rpt, "Invoice", false);
            // Publishing again with the flag true is expected to replace the first copy under a
            // new ID. The list below then holds one Invoice carrying the second ID.
            int replaced = cs.AddReport(folder, rpt, "Invoice", true);

            // The tree is expected to hold just Sales at its root, with Monthly as its child
            // carrying the ID that AddFolder returned.
            ICSInfoObjTree tree = cs.GetInfoObjectTree("FavoritesFolder", 0);
            Assert.Equal(1, tree.RootCount);
            Assert.Equal("Sales", tree.GetRoot(0).Title);
            Assert.Equal("Monthly", tree.GetRoot(0).GetChild(0).Title);
            Assert.Equal(sub, tree.GetRoot(0).GetChild(0).ID);
            ICSInfoObjList found = cs.GetInfoObjectList("Invoice", folder);
            Assert.Equal(1, found.Count);
            Assert.NotEqual(report, replaced);
            Assert.Equal(replaced, found.GetInfoObject(0).ID);
            Assert.Equal("CrystalReport", found.GetInfoObject(0).Kind);

            ICSInfoObjList users = cs.GetUserList();
            // Two users are expected, and an unknown name yields -1.
            Assert.Equal(2, users.Count);
            int guest = cs.GetUserIDByName("Guest");
            Assert.Equal(-1, cs.GetUserIDByName("Nobody"));
            Assert.False(cs.HasViewRight(replaced.ToString(), guest.ToString()));
            // Right 3 is granted on the folder only, so view access on the report inside it has to
            // come through the folder.
            cs.AddRightToUser(folder.ToString(), guest.ToString(), 3);
            Assert.True(cs.HasViewRight(replaced.ToString(), guest.ToString()));
            cs.AddRightToUser(replaced.ToString(), "1", 3);
            Assert.True(cs.HasViewRight(replaced.ToString(), cs.GetUserIDByName("Administrator").ToString()));
            int denied = cs.AddFolder(0, "Private", "");
            // A separate session denies right 3 to Guest directly on the Private folder and
            // commits it. HasViewRight must then report the explicit denial.
            CrystalDecisions.Enterprise.InfoStore store = new CrystalDecisions.Enterprise.InfoStore(
                new CrystalDecisions.Enterprise.SessionMgr().Logon("Administrator", "", server + ":6400", "Enterprise").GetService("InfoStore"));
            CrystalDecisions.Enterprise.InfoObjects objs = store.Query("Select SI_NAME, SI_ID From CI_INFOOBJECTS Where SI_ID=" + denied);
            objs[1].SecurityInfo.ObjectPrincipals.Add(guest).Rights.Add(3).Granted = false;
            store.Commit(objs);
            Assert.False(cs.HasViewRight(denied.ToString(), guest.ToString()));

            // The token starts with the server name, ":6400" and "@".
            Assert.StartsWith(server + ":6400@", cs.GetLogonToken());
            // After deletion the folder's list for Invoice must be empty.
            cs.DeleteReport("Invoice", folder);
            Assert.Equal(0, cs.GetInfoObjectList("Invoice", folder).Count);
        }
    }
}
