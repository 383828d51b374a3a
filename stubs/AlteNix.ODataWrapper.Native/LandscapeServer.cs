// Stand-in for the landscape server's script service, which can't be had: one server per service
// address, keeping the ExtensionEVBETIXScript objects of every company in memory and answering the
// function imports that the script engine add-on calls.
using System;
using System.Collections.Generic;

namespace OData
{
    public class LandscapeServer
    {
        static readonly Dictionary<string, LandscapeServer> servers = new Dictionary<string, LandscapeServer>();

        class Stored
        {
            public string Company;
            public Entity Script;
        }

        readonly List<Stored> scripts = new List<Stored>();
        readonly HashSet<string> sessions = new HashSet<string>();
        int lastId;

        public static LandscapeServer At(string url)
        {
            lock (servers)
            {
                LandscapeServer server;
                if (!servers.TryGetValue(url, out server)) servers.Add(url, server = new LandscapeServer());
                return server;
            }
        }

        internal string LogIn(string user, string cookie)
        {
            lock (this)
            {
                string session = Guid.NewGuid().ToString("N");
                sessions.Add(session);
                return session;
            }
        }

        internal object Invoke(string session, string function, Dictionary<string, object> p)
        {
            lock (this)
            {
                if (!sessions.Contains(session)) throw new ServiceException("Session expired", 200, 401);
                switch (function)
                {
                    case "GetTenantEVBETIXScripts":
                        return Select((string)Param(p, "CompanyName"), null, null);
                    case "GetFormBoundEVBETIXScripts":
                        return Select((string)Param(p, "CompanyName"), (string)Param(p, "BindingForm"), (bool)Param(p, "Status"));
                    case "GetEVBETIXScriptContent":
                        return Find(Param(p, "ExtensionID")).Script.Properties["AuxiliaryProperties"];
                    case "ImportSingularExtension":
                        Entity script = ((Entity)Param(p, "EVBETIXScript")).Copy();
                        script.Properties["ID"] = ++lastId;
                        scripts.Add(new Stored { Company = (string)Param(p, "CompanyName"), Script = script });
                        return lastId;
                    case "UpdateEVBETIXScript":
                        Entity update = (Entity)Param(p, "EVBETIXScript");
                        Stored stored = Find(Param(update.Properties, "ID"));
                        foreach (var pair in update.Properties) stored.Script.Properties[pair.Key] = pair.Value;
                        return true;
                    case "RemoveSingularExtension":
                        return scripts.Remove(Find(Param(p, "ExtensionId")));
                    default:
                        throw new ServiceException("No function " + function, 404, 404);
                }
            }
        }

        List<object> Select(string company, string bindingForm, bool? status)
        {
            List<object> found = new List<object>();
            foreach (Stored stored in scripts)
            {
                if (stored.Company == company
                    && (bindingForm == null || (string)stored.Script.Properties["BindingForm"] == bindingForm)
                    && (status == null || (bool)stored.Script.Properties["Status"] == status))
                    found.Add(stored.Script.Copy());
            }
            return found;
        }

        Stored Find(object id)
        {
            Stored stored = scripts.Find(s => s.Script.Properties["ID"].Equals(id));
            if (stored == null) throw new ServiceException("No extension " + id, 404, 404);
            return stored;
        }

        static object Param(Dictionary<string, object> p, string name)
        {
            object value;
            if (!p.TryGetValue(name, out value)) throw new ServiceException("Missing " + name, 400, 400);
            return value;
        }
    }
}
