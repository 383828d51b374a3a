// Stand-in for the report server SDK (CrystalDecisions.Enterprise): an in-process server, one per
// server name, that starts as a fresh install (users Administrator with an empty password and
// Guest, groups Everyone and Administrators, a favourites folder per user) and keeps the folders,
// reports, rights and logon tokens its callers add while the process runs. Queries take the
// "Select ... From CI_INFOOBJECTS|CI_SYSTEMOBJECTS Where SI_X=value And ..." form.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using CrystalDecisions.Enterprise.Desktop;

namespace CrystalDecisions.Enterprise
{
    public enum CeRole { ceRoleNoAccess = 0, ceRoleView = 1, ceRoleSchedule = 2, ceRoleViewOnDemand = 3, ceRoleFullControl = 4 }

    public class SDKException : Exception
    {
        public SDKException(string message) : base(message) { }
    }

    internal class CmsServer
    {
        static readonly Dictionary<string, CmsServer> servers = new Dictionary<string, CmsServer>(StringComparer.OrdinalIgnoreCase);
        internal readonly List<InfoObject> Objects = new List<InfoObject>();
        internal readonly Dictionary<string, string> Passwords = new Dictionary<string, string>();
        internal readonly Dictionary<string, int> Tokens = new Dictionary<string, int>();
        int nextId = 100;

        internal static CmsServer Get(string name)
        {
            lock (servers)
            {
                CmsServer server;
                if (!servers.TryGetValue(name, out server))
                {
                    servers[name] = server = new CmsServer();
                    server.Install();
                }
                return server;
            }
        }

        void Install()
        {
            Add(new InfoObject(this, 1, "Everyone", "UserGroup", 0, true));
            Add(new InfoObject(this, 3, "Administrators", "UserGroup", 0, true));
            User guest = new User(this, 11, "Guest"); guest.Groups.Ids.Add(1);
            User admin = new User(this, 12, "Administrator"); admin.Groups.Ids.AddRange(new[] { 1, 3 });
            Add(guest); Add(admin);
            Passwords["Guest"] = Passwords["Administrator"] = string.Empty;
            Add(new InfoObject(this, 13, "Guest", "FavoritesFolder", 0, false));
            Add(new InfoObject(this, 14, "Administrator", "FavoritesFolder", 0, false));
        }

        internal void Add(InfoObject obj) { Objects.Add(obj); }
        internal int NewId() { return nextId++; }
        internal InfoObject Find(int id) { return Objects.FirstOrDefault(o => o.ID == id); }
    }

    public class SessionMgr
    {
        /// <summary>Only Enterprise authentication against the server's own users is offered.</summary>
        public EnterpriseSession Logon(string user, string password, string cmsName, string authentication)
        {
            CmsServer server = CmsServer.Get(cmsName);
            string expected;
            if (authentication != "Enterprise" && authentication != "secEnterprise")
                throw new SDKException("Authentication " + authentication + " is not available on " + cmsName + ".");
            if (user == null || !server.Passwords.TryGetValue(user, out expected) || expected != (password ?? string.Empty))
                throw new SDKException("Enterprise authentication could not log you on: check the user name and password.");
            return new EnterpriseSession(server, cmsName, user);
        }
    }

    public class EnterpriseService { internal CmsServer Server; }

    public class EnterpriseSession
    {
        readonly CmsServer server;
        internal EnterpriseSession(CmsServer server, string cmsName, string user)
        {
            this.server = server;
            UserInfo = server.Objects.OfType<User>().First(u => u.Title == user);
            LogonTokenMgr = new LogonTokenMgr(server, cmsName);
        }

        internal User UserInfo;
        public LogonTokenMgr LogonTokenMgr { get; private set; }

        public EnterpriseService GetService(string serviceName)
        {
            // Only the InfoStore service is served here, and any other name throws SDKException;
            // the library's session offers further services.
            if (serviceName != "InfoStore") throw new SDKException("No service " + serviceName);
            return new InfoStore(new EnterpriseService { Server = server });
        }
    }

    public class LogonTokenMgr
    {
        readonly CmsServer server;
        readonly string cmsName;
        internal LogonTokenMgr(CmsServer server, string cmsName) { this.server = server; this.cmsName = cmsName; }

        /// <summary>A new token, good for the given number of logons; the stand-in keeps no clock.</summary>
        public string CreateLogonTokenEx(string clientMachine, int validMinutes, int validNumLogons)
        {
            string token = cmsName + "@" + Guid.NewGuid().ToString("N");
            lock (server) server.Tokens[token] = validNumLogons;
            return token;
        }
    }

    public class PluginInfo
    {
        internal string Kind;
    }

    public class PluginManager
    {
        public PluginInfo GetPluginInfo(string progId)
        {
            // This stub only knows the folder and report plugins and throws for every other prog
            // id, where the library serves many more kinds.
            switch (progId)
            {
                case "CrystalEnterprise.Folder": return new PluginInfo { Kind = "Folder" };
                case "CrystalEnterprise.Report": return new PluginInfo { Kind = "CrystalReport" };
                default: throw new SDKException("No plugin " + progId);
            }
        }
    }

    public class InfoStore : EnterpriseService
    {
        public InfoStore(EnterpriseService service) { Server = service.Server; }
        public PluginManager PluginManager { get { return new PluginManager(); } }
        public InfoObjects NewInfoObjectCollection() { return new InfoObjects(Server); }

        public InfoObjects Query(string query)
        {
            // This stub reads only the table name after From and the SI_X=value tests joined by
            // And, each taken as an exact text match. The select list is ignored, so every
            // property comes back. Other operators, Top, Order By, Like or In are not parsed:
            // "Where SI_ID>5" becomes the key "SI_ID>5" with value "5" and matches nothing.
            string[] parts = query.Split(new[] { " From ", " from ", " FROM " }, StringSplitOptions.None)[1]
                .Split(new[] { " Where ", " where ", " WHERE " }, StringSplitOptions.None);
            bool system = parts[0].Trim().Equals("CI_SYSTEMOBJECTS", StringComparison.OrdinalIgnoreCase);
            List<KeyValuePair<string, string>> conditions = new List<KeyValuePair<string, string>>();
            if (parts.Length > 1)
                foreach (string condition in parts[1].Split(new[] { " And ", " and ", " AND " }, StringSplitOptions.None))
                {
                    int eq = condition.IndexOf('=');
                    string value = condition.Substring(eq + 1).Trim();
                    if (value.StartsWith("'")) value = value.Substring(1, value.Length - 2).Replace("''", "'");
                    conditions.Add(new KeyValuePair<string, string>(condition.Substring(0, eq).Trim().ToUpperInvariant(), value));
                }
            InfoObjects result = new InfoObjects(Server);
            lock (Server)
                result.Items.AddRange(Server.Objects.Where(o => o.IsSystem == system && conditions.All(c => o.Properties.Text(c.Key) == c.Value)));
            return result;
        }

        public void Commit(InfoObjects objects)
        {
            lock (Server)
            {
                foreach (InfoObject added in objects.Items.Where(o => !Server.Objects.Contains(o))) Server.Add(added);
                foreach (InfoObject deleted in objects.Deleted) Server.Objects.Remove(deleted);
            }
        }
    }

    public class InfoObjects : IEnumerable
    {
        readonly CmsServer server;
        internal readonly List<InfoObject> Items = new List<InfoObject>();
        internal readonly List<InfoObject> Deleted = new List<InfoObject>();
        internal InfoObjects(CmsServer server) { this.server = server; }

        public int Count { get { return Items.Count; } }
        /// <summary>Indexed from 1.</summary>
        public InfoObject this[int index] { get { return Items[index - 1]; } }
        public IEnumerator GetEnumerator() { return Items.GetEnumerator(); }

        public InfoObject Add(PluginInfo plugin)
        {
            int id = server.NewId();
            InfoObject obj = plugin.Kind == "Folder" ? new Folder(server, id) : (InfoObject)new Report(server, id);
            Items.Add(obj);
            return obj;
        }

        public void Delete(InfoObject obj) { Items.Remove(obj); Deleted.Add(obj); }
    }

    public class Property
    {
        public string Name { get; internal set; }
        public object Value { get; set; }
    }

    public class Properties : IEnumerable
    {
        readonly Dictionary<string, Property> items = new Dictionary<string, Property>(StringComparer.OrdinalIgnoreCase);
        public Property this[string name] { get { return items[name]; } }
        public Property Add(string name, object value)
        {
            Property p = new Property { Name = name, Value = value };
            items[name] = p;
            return p;
        }
        internal string Text(string name)
        {
            Property p;
            return items.TryGetValue(name, out p) ? Convert.ToString(p.Value is bool ? ((bool)p.Value ? 1 : 0) : p.Value) : null;
        }
        public IEnumerator GetEnumerator() { return items.Values.GetEnumerator(); }
    }

    public class Files
    {
        internal readonly List<string> Names = new List<string>();
        internal readonly List<byte[]> Contents = new List<byte[]>();
        public int Count { get { return Names.Count; } }
        /// <summary>Uploads the file to the server.</summary>
        public void Add(string path) { Contents.Add(File.ReadAllBytes(path)); Names.Add(Path.GetFileName(path)); }
    }

    public class InfoObject
    {
        internal readonly CmsServer Server;
        internal readonly bool IsSystem;

        internal InfoObject(CmsServer server, int id, string name, string kind, int parentId, bool isSystem)
        {
            Server = server;
            IsSystem = isSystem;
            Properties = new Properties();
            Files = new Files();
            Properties.Add("SI_ID", id);
            Properties.Add("SI_NAME", name);
            Properties.Add("SI_KIND", kind);
            Properties.Add("SI_PARENTID", parentId);
            Properties.Add("SI_INSTANCE", false);
            Properties.Add("SI_CUID", Guid.NewGuid().ToString("N"));
            SecurityInfo = new SecurityInfo(this);
        }

        public Properties Properties { get; private set; }
        public Files Files { get; private set; }
        public SecurityInfo SecurityInfo { get; private set; }
        public int ID { get { return Convert.ToInt32(Properties["SI_ID"].Value); } }
        public int ParentID { get { return Convert.ToInt32(Properties["SI_PARENTID"].Value); } }
        public string Kind { get { return (string)Properties["SI_KIND"].Value; } }
        public string CUID { get { return (string)Properties["SI_CUID"].Value; } }
        public string Title { get { return Convert.ToString(Properties["SI_NAME"].Value); } set { Properties.Add("SI_NAME", value); } }
        public string Description { get { return Properties.Text("SI_DESCRIPTION"); } set { Properties.Add("SI_DESCRIPTION", value); } }
    }

    public class SecurityRight
    {
        public int ID { get; internal set; }
        public bool Granted { get; set; }
    }

    public class SecurityRights : IEnumerable
    {
        internal readonly List<SecurityRight> Items = new List<SecurityRight>();
        public int Count { get { return Items.Count; } }
        public SecurityRight Add(int rightId)
        {
            SecurityRight right = Items.FirstOrDefault(r => r.ID == rightId);
            if (right == null) Items.Add(right = new SecurityRight { ID = rightId });
            return right;
        }
        public IEnumerator GetEnumerator() { return Items.GetEnumerator(); }
    }

    public class ObjectPrincipal
    {
        readonly InfoObject owner;
        internal ObjectPrincipal(InfoObject owner, int id) { this.owner = owner; ID = id; Rights = new SecurityRights(); }
        public int ID { get; private set; }
        public SecurityRights Rights { get; private set; }
        public CeRole Role { get; set; }

        /// <summary>The granted rights this principal holds on the folders above the object.</summary>
        public SecurityRights InheritedRights
        {
            get
            {
                SecurityRights inherited = new SecurityRights();
                for (InfoObject parent = owner.Server.Find(owner.ParentID); parent != null; parent = parent.Server.Find(parent.ParentID))
                {
                    ObjectPrincipal p;
                    if (parent.SecurityInfo.ObjectPrincipals.Items.TryGetValue(ID, out p))
                        foreach (SecurityRight r in p.Rights.Items.Where(r => r.Granted)) inherited.Add(r.ID).Granted = true;
                }
                return inherited;
            }
        }
    }

    public class ObjectPrincipals
    {
        readonly InfoObject owner;
        internal readonly Dictionary<int, ObjectPrincipal> Items = new Dictionary<int, ObjectPrincipal>();
        internal ObjectPrincipals(InfoObject owner) { this.owner = owner; }

        /// <summary>
        /// Looked up as "#" and the principal's id, e.g. "#12"; a principal set only on a folder
        /// above the object is listed with no rights of its own.
        /// </summary>
        public ObjectPrincipal this[string key]
        {
            get
            {
                ObjectPrincipal p;
                int id = key.StartsWith("#") ? int.Parse(key.Substring(1)) : -1;
                if (Items.TryGetValue(id, out p)) return p;
                for (InfoObject parent = owner.Server.Find(owner.ParentID); parent != null; parent = parent.Server.Find(parent.ParentID))
                    if (parent.SecurityInfo.ObjectPrincipals.Items.ContainsKey(id)) return new ObjectPrincipal(owner, id);
                throw new SDKException("No principal " + key + " on object " + owner.ID);
            }
        }

        public ObjectPrincipal Add(int principalId)
        {
            ObjectPrincipal p;
            if (!Items.TryGetValue(principalId, out p)) Items[principalId] = p = new ObjectPrincipal(owner, principalId);
            return p;
        }
    }

    public class SecurityInfo
    {
        internal SecurityInfo(InfoObject owner) { ObjectPrincipals = new ObjectPrincipals(owner); }
        public ObjectPrincipals ObjectPrincipals { get; private set; }
    }
}

namespace CrystalDecisions.Enterprise.Desktop
{
    public class Folder : InfoObject
    {
        internal Folder(CmsServer server, int id) : base(server, id, string.Empty, "Folder", 0, false) { }
    }

    public class Groups : IEnumerable
    {
        internal readonly List<int> Ids = new List<int>();
        public int Count { get { return Ids.Count; } }
        public IEnumerator GetEnumerator() { return Ids.GetEnumerator(); }
    }

    public class User : InfoObject
    {
        internal User(CmsServer server, int id, string name) : base(server, id, name, "User", 0, true) { Groups = new Groups(); }
        public Groups Groups { get; private set; }
    }

    public class ReportLogon
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public bool UseOriginalDataSource { get; set; }
        public string CustomDatabaseDLLName { get; set; }
        public string CustomServerName { get; set; }
        public string CustomDatabaseName { get; set; }
        public string CustomUserName { get; set; }
        public string CustomPassword { get; set; }
        public bool PromptOnDemandViewing { get; set; }
    }

    public class ReportLogons
    {
        internal readonly List<ReportLogon> Items = new List<ReportLogon>();
        public int Count { get { return Items.Count; } }
        /// <summary>Indexed from 1.</summary>
        public ReportLogon this[int index] { get { return Items[index - 1]; } }
    }

    /// <summary>A published report; it has one logon per data connection of its report file.</summary>
    public class Report : InfoObject
    {
        ReportLogons logons;
        internal Report(CmsServer server, int id) : base(server, id, string.Empty, "CrystalReport", 0, false) { }
        public bool NeedsLogon { get; set; }

        public ReportLogons ReportLogons
        {
            get
            {
                if (logons == null)
                {
                    logons = new ReportLogons();
                    if (Files.Count > 0)
                        foreach (XElement c in XElement.Load(new MemoryStream(Files.Contents[0])).Elements("Connection"))
                            logons.Items.Add(new ReportLogon { UserName = (string)c.Attribute("user"), UseOriginalDataSource = true });
                }
                return logons;
            }
        }
    }
}
