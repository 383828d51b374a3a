// Stand-in for the landscape server, which tells each machine's client agent the add-ons deployed
// to it and records the installation status the agent reports. It serves the service operations
// the agent calls, in the OData XML format, on 127.0.0.1 only; the sign-in is not checked.
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Xml;

namespace LandscapeServer
{
    public class LandscapeService : IDisposable
    {
        private const string DataNamespace = "http://schemas.microsoft.com/ado/2007/08/dataservices";

        private readonly HttpListener listener = new HttpListener();
        private readonly List<Dictionary<string, string>> extensions = new List<Dictionary<string, string>>();
        private readonly Dictionary<string, string> statuses = new Dictionary<string, string>();
        private readonly int port;

        public LandscapeService(int port)
        {
            this.port = port;
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/sld/sld0100.svc/");
        }

        /// <summary>
        /// The address as the agent's SLDAddress setting holds it.
        /// </summary>
        public string Address
        {
            get { return "http://127.0.0.1:" + port + "/sld/sld.svc"; }
        }

        /// <summary>
        /// Deploys an extension to every machine. Type is a number or text form of ExtensionType,
        /// Path the add-on's folder or .zip file as the agent's machine sees it.
        /// </summary>
        public void Deploy(int id, string name, string vendor, string version, string path, string type)
        {
            lock (extensions)
            {
                extensions.Add(new Dictionary<string, string> {
                    { "ID", id.ToString() }, { "Name", name }, { "Vendor", vendor },
                    { "Version", version }, { "Path", path }, { "Type", type } });
            }
        }

        /// <summary>
        /// The last status the machine reported for the extension, ToInstall before any.
        /// </summary>
        public string GetStatus(int id, string hostName)
        {
            lock (extensions)
            {
                string status;
                return statuses.TryGetValue(id + "|" + hostName, out status) ? status : "ToInstall";
            }
        }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    lock (extensions)
                    {
                        Answer(context);
                    }
                }
                catch (Exception)
                {
                    context.Response.StatusCode = 400;
                }
                context.Response.Close();
            }
        }

        private void Answer(HttpListenerContext context)
        {
            string operation = context.Request.Url.Segments[context.Request.Url.Segments.Length - 1];
            HttpListenerResponse response = context.Response;
            if (operation == "sld0100.svc/")
            {
                Write(response, "service", null, null);
                return;
            }

            string host = Parameter(context, "HostName");
            switch (operation)
            {
                case "GetDeployedExtensionsList":
                    Write(response, operation, null, extensions);
                    break;
                case "GetExtensionStatus":
                    Write(response, operation, GetStatus(int.Parse(Parameter(context, "ExtensionId")), host), null);
                    break;
                case "UpdateExtensionInstallationStatus":
                    statuses[Parameter(context, "ExtensionId") + "|" + Parameter(context, "ServerName")] = Parameter(context, "Status");
                    response.StatusCode = 204;
                    break;
                case "GetExtensionInstallation":
                    List<Dictionary<string, string>> installations = new List<Dictionary<string, string>>();
                    foreach (Dictionary<string, string> extension in extensions)
                    {
                        if (extension["Name"] == Parameter(context, "ExtensionName") && statuses.ContainsKey(extension["ID"] + "|" + host))
                        {
                            installations.Add(new Dictionary<string, string> {
                                { "ExtensionId", extension["ID"] }, { "Status", statuses[extension["ID"] + "|" + host] } });
                        }
                    }
                    Write(response, operation, null, installations);
                    break;
                default:
                    response.StatusCode = 404;
                    break;
            }
        }

        /// <summary>
        /// A string parameter is an OData literal in quotes, with its quotes doubled.
        /// </summary>
        private static string Parameter(HttpListenerContext context, string name)
        {
            string value = context.Request.QueryString[name];
            if (value != null && value.Length >= 2 && value[0] == '\'' && value[value.Length - 1] == '\'')
            {
                value = value.Substring(1, value.Length - 2).Replace("''", "'");
            }
            return value;
        }

        private static void Write(HttpListenerResponse response, string name, string value, List<Dictionary<string, string>> items)
        {
            response.ContentType = "application/xml";
            using (XmlWriter writer = XmlWriter.Create(response.OutputStream))
            {
                writer.WriteStartElement(name, DataNamespace);
                if (value != null)
                {
                    writer.WriteString(value);
                }
                foreach (Dictionary<string, string> item in items ?? new List<Dictionary<string, string>>())
                {
                    writer.WriteStartElement("element", DataNamespace);
                    foreach (KeyValuePair<string, string> property in item)
                    {
                        writer.WriteElementString(property.Key, DataNamespace, property.Value);
                    }
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }
    }
}
