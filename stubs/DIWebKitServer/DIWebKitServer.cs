// Stand-in for the DI WebKit server (IDIWebKitServer), which is not in the repo: a SOAP service over
// BasicHttpBinding on 127.0.0.1 that keeps the business objects of each company in memory and
// answers login, commands, queries and transactions from that state.
using Sap.B1Workflow.Engine.DI.ServiceReference1;
using SAP.JalbeVio.DIAPI.Service.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace DIWebKit
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    public class DIWebKitServer : IDIWebKitServer, IDisposable
    {
        public const int HttpPort = 61178;

        /// <summary>
        /// Objects are told apart by their element name and their DocEntry, else their key field:
        /// Code, or the one named here. An object added with neither is numbered under DocEntry.
        /// </summary>
        static readonly Dictionary<string, string> KeyFields = new Dictionary<string, string>
        {
            { "BusinessPartner", "CardCode" },
            { "Item", "ItemCode" },
        };

        class CompanyData
        {
            public string User, Password;
            public List<XElement> Objects = new List<XElement>();
            public int LastEntry;
        }

        class Session
        {
            public CompanyData Company;
            public List<XElement> SavedObjects;
            public int SavedEntry;
        }

        class DIError : Exception
        {
            public readonly int Code;
            public DIError(int code, string message) : base(message) { Code = code; }
        }

        readonly Dictionary<string, CompanyData> companies = new Dictionary<string, CompanyData>();
        readonly Dictionary<int, Session> sessions = new Dictionary<int, Session>();
        ServiceHost host;

        public DIWebKitServer AddCompany(string databaseName, string user, string password)
        {
            companies[databaseName] = new CompanyData { User = user, Password = password };
            return this;
        }

        public void Start(string address = "http://127.0.0.1:61178/")
        {
            var binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue };
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            host = new ServiceHost(this);
            host.AddServiceEndpoint(typeof(IDIWebKitServer), binding, address);
            host.Open();
        }

        public void Dispose()
        {
            host?.Close();
        }

        /// <summary>
        /// Runs on 127.0.0.1 with the companies given as database, user and password triples,
        /// until its standard input closes.
        /// </summary>
        static void Main(string[] args)
        {
            var server = new DIWebKitServer();
            for (int i = 0; i + 2 < args.Length; i += 3)
                server.AddCompany(args[i], args[i + 1], args[i + 2]);
            server.Start();
            Console.WriteLine("DI WebKit stand-in on http://127.0.0.1:" + HttpPort + "/");
            Console.In.ReadToEnd();
            server.Dispose();
        }

        public DIOperationResult login(CompanyInfo info)
        {
            CompanyData company;
            if (!companies.TryGetValue(info.DatabaseName ?? "", out company))
                return new DIOperationResult { ResultCode = -2, Message = "Company " + info.DatabaseName + " not found" };
            if (company.User != info.CompanyUsername || company.Password != info.CompanyPassword)
                return new DIOperationResult { ResultCode = -3, Message = "Wrong user name or password" };
            sessions[info.ClientStub] = new Session { Company = company };
            return new DIOperationResult();
        }

        public DIOperationResult logout(CompanyInfo info)
        {
            return Run(info.ClientStub, session =>
            {
                if (session.SavedObjects != null)
                    EndTransaction(session, BoWfTransOpt.wf_RollBack);
                sessions.Remove(info.ClientStub);
                return null;
            });
        }

        public DIOperationResult startTransaction(CommandInfo info)
        {
            return Run(info.ClientStub, session =>
            {
                if (session.SavedObjects != null)
                    throw new DIError(-6, "A transaction is already open");
                session.SavedObjects = session.Company.Objects.Select(o => new XElement(o)).ToList();
                session.SavedEntry = session.Company.LastEntry;
                return null;
            });
        }

        public DIOperationResult endTransaction(BoWfTransOpt endTransType, CommandInfo info)
        {
            return Run(info.ClientStub, session =>
            {
                if (session.SavedObjects == null)
                    throw new DIError(-6, "No transaction is open");
                EndTransaction(session, endTransType);
                return null;
            });
        }

        static void EndTransaction(Session session, BoWfTransOpt endTransType)
        {
            if (endTransType == BoWfTransOpt.wf_RollBack)
            {
                session.Company.Objects = session.SavedObjects;
                session.Company.LastEntry = session.SavedEntry;
            }
            session.SavedObjects = null;
        }

        public DIOperationResult getDBServerDate(CommandInfo info)
        {
            // The date and time come from this process's own clock, not from a database server.
            return Run(info.ClientStub, session => DateTime.Now.ToString("yyyyMMdd"), false);
        }

        public DIOperationResult getDBServerTime(CommandInfo info)
        {
            return Run(info.ClientStub, session => DateTime.Now.ToString("HH:mm:ss"), false);
        }

        public DIOperationResult getCompanyDate(CommandInfo info)
        {
            return getDBServerDate(info);
        }

        public DIOperationResult getCompanyTime(CommandInfo info)
        {
            return getDBServerTime(info);
        }

        public DIOperationResult doQuery(CommandInfo info)
        {
            return Run(info.ClientStub, session => Query(session.Company, Arguments(info)[0].Element("Query").Value).ToString());
        }

        public DIOperationResult doCommand(CommandInfo info)
        {
            return Run(info.ClientStub, session =>
            {
                CompanyData company = session.Company;
                string command = info.CommandName;
                XElement[] args = Arguments(info);
                if (command == "Query")
                    return Query(company, args[0].Element("Query").Value).ToString();
                if (args.Length == 0)
                    throw new DIError(-5, info.ServiceName + "." + command + " is not served by the stand-in");
                bool udo = !info.ServiceName.EndsWith("Service");
                if (command.StartsWith("Add"))
                    return Add(company, args[0]).ToString();
                if (command.StartsWith("Update"))
                {
                    XElement stored = Find(company, args[0].Name.LocalName, Key(args[0]));
                    foreach (XElement field in args[0].Elements())
                    {
                        stored.Element(field.Name)?.Remove();
                        stored.Add(field);
                    }
                    return null;
                }
                XElement found = Find(company, Regex.Replace(args[0].Name.LocalName, "Params$", ""), args[0].Elements());
                if (command.StartsWith("Get"))
                    return found.ToString();
                if (command.StartsWith("Remove") || command.StartsWith("Delete"))
                    company.Objects.Remove(found);
                else if (command.StartsWith("Cancel"))
                {
                    string cancelled = udo ? "Canceled" : "Cancelled";
                    if ((string)found.Element(cancelled) == (udo ? "Y" : "tYES"))
                        throw new DIError(-7, "The object is already cancelled");
                    found.SetElementValue(cancelled, udo ? "Y" : "tYES");
                    found.SetElementValue(udo ? "Status" : "DocumentStatus", udo ? "C" : "bost_Close");
                }
                else if (command.StartsWith("Close"))
                    found.SetElementValue(udo ? "Status" : "DocumentStatus", udo ? "C" : "bost_Close");
                else if (command.StartsWith("Reopen"))
                    found.SetElementValue(udo ? "Status" : "DocumentStatus", udo ? "O" : "bost_Open");
                else
                    throw new DIError(-5, info.ServiceName + "." + command + " is not served by the stand-in");
                return null;
            });
        }

        /// <summary>
        /// Stores a new object and answers its key as an element named after it plus "Params".
        /// </summary>
        static XElement Add(CompanyData company, XElement data)
        {
            XElement key = Key(data);
            if (key == null)
            {
                key = new XElement("DocEntry", ++company.LastEntry);
                data.SetElementValue("DocEntry", company.LastEntry);
            }
            else if (Matches(company, data.Name.LocalName, new[] { key }).Any())
                throw new DIError(-4, data.Name.LocalName + " " + key.Value + " already exists");
            company.Objects.Add(data);
            return new XElement(data.Name.LocalName + "Params", key);
        }

        static XElement Key(XElement data)
        {
            string field;
            if (!KeyFields.TryGetValue(data.Name.LocalName, out field))
                field = "Code";
            return data.Element("DocEntry") ?? data.Element(field);
        }

        static IEnumerable<XElement> Matches(CompanyData company, string name, IEnumerable<XElement> keys)
        {
            return company.Objects.Where(o => o.Name.LocalName == name
                && keys.All(key => (string)o.Element(key.Name) == key.Value));
        }

        static XElement Find(CompanyData company, string name, params XElement[] keys)
        {
            return Find(company, name, (IEnumerable<XElement>)keys);
        }

        static XElement Find(CompanyData company, string name, IEnumerable<XElement> keys)
        {
            XElement found = keys.Contains(null) ? null : Matches(company, name, keys).FirstOrDefault();
            if (found == null)
                throw new DIError(-3, "No matching " + name + " found");
            return found;
        }

        /// <summary>
        /// SELECT columns FROM name [WHERE field = 'value' [AND ...]] over the objects of that
        /// element name; * takes every plain field of the first match.
        /// </summary>
        static XElement Query(CompanyData company, string sql)
        {
            // Only one table with a column list or *, plus equality tests on quoted strings joined
            // by AND, is understood; anything else gives -8. The real service runs the SQL against
            // the company database, which this stub does not do, so joins, other operators,
            // functions or ORDER BY are not served here.
            Match query = Regex.Match(sql, @"^\s*SELECT\s+(.+?)\s+FROM\s+(\w+)(?:\s+WHERE\s+(.+?))?\s*;?\s*$", RegexOptions.IgnoreCase);
            if (!query.Success)
                throw new DIError(-8, "Syntax error in query: " + sql);
            var conditions = new List<XElement>();
            if (query.Groups[3].Success)
                foreach (string condition in Regex.Split(query.Groups[3].Value, @"\s+AND\s+", RegexOptions.IgnoreCase))
                {
                    Match pair = Regex.Match(condition, @"^(\w+)\s*=\s*'([^']*)'$");
                    if (!pair.Success)
                        throw new DIError(-8, "Syntax error in condition: " + condition);
                    conditions.Add(new XElement(pair.Groups[1].Value, pair.Groups[2].Value));
                }
            var result = new XElement("Recordset");
            foreach (XElement row in Matches(company, query.Groups[2].Value, conditions))
            {
                IEnumerable<string> columns = query.Groups[1].Value.Trim() == "*"
                    ? row.Elements().Where(e => !e.HasElements).Select(e => e.Name.LocalName)
                    : query.Groups[1].Value.Split(',').Select(c => c.Trim());
                result.Add(new XElement("Row", columns.Select(c => new XElement(c, (string)row.Element(c) ?? ""))));
            }
            return result;
        }

        static XElement[] Arguments(CommandInfo info)
        {
            if (string.IsNullOrEmpty(info.CommandData))
                return new XElement[0];
            return XElement.Parse("<Arguments>" + GZipHelper.Decompress(info.CommandData) + "</Arguments>").Elements().ToArray();
        }

        /// <summary>
        /// Runs one call for a logged-in session; a result goes back compressed unless told
        /// otherwise, and a failure goes back as its code and message.
        /// </summary>
        DIOperationResult Run(int clientStub, Func<Session, string> call, bool compress = true)
        {
            try
            {
                Session session;
                if (!sessions.TryGetValue(clientStub, out session))
                    throw new DIError(-1, "Not connected to a company");
                string result = call(session);
                return new DIOperationResult { Result = compress && result != null ? GZipHelper.Compress(result) : result };
            }
            catch (DIError error)
            {
                return new DIOperationResult { ResultCode = error.Code, Message = error.Message };
            }
        }
    }
}
