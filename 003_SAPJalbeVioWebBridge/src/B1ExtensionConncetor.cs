/*
 * Looks up the extensions assigned to one company database through an OData query at sldAddr,
 * authenticated only by passing the caller's session id as the JSESSIONID cookie. It flattens the
 * reply into one string: each extension's name and slash-separated package are joined by "@@", and
 * the entries are joined by "$$$". Any non-OK status or exception yields an empty string.
 */
using log4net;
using Newtonsoft.Json.Linq;
using SAP.JalbeVio.WebBridge.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Net;
using System.Reflection;

namespace SAP.JalbeVio.WebBridge
{
    [Export(typeof(IB1ExtensionConnector))]
    class B1ExtensionConncetor : IB1ExtensionConnector
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private static readonly String COOKIE_JSESSIONID = "JSESSIONID";
        private static readonly string entitySplitter = "$$$";
        private static readonly string propertySplitter = "@@";

        public string GetXAppList(string sldAddr, string database, string jsessionId)
        {
            string apps = string.Empty;
            string routePath = @"/ExtensionAssignments?$expand=ExtensionDeployment/Extension,%20CompanyDatabase&$filter=ExtensionDeployment/Extension/XAppName%20ne%20null%20and%20CompanyDatabase/Name%20eq%20'{0}'&$format=json";
            try
            {
                // Single quotes are doubled so the database name stays inside the OData string
                // literal, e.g. O'Brien becomes O''Brien, before the value is escaped; a null
                // database is treated as empty.
                String url = string.Format(sldAddr + routePath, Uri.EscapeDataString((database ?? string.Empty).Replace("'", "''")));

                Dictionary<string, object> cookies = new Dictionary<string, object>();
                cookies.Add(COOKIE_JSESSIONID, jsessionId);

                HttpResult result = HttpBot.Get(url, null, cookies);
                if (result.Status != HttpStatusCode.OK)
                {
                    log.ErrorFormat("Error GetXAppList; {0}", result);
                    return string.Empty;
                }

                // An entry with Name "Sales" and XAppPackageName "a.b.c" yields "Sales@@a/b/c"; a
                // missing field makes the chained indexing throw, which falls to the catch.
                string[] appArray = JToken.Parse(result.Body)["d"]["results"].Select(p => p["ExtensionDeployment"]["Extension"]["Name"].ToString() + propertySplitter + p["ExtensionDeployment"]["Extension"]["XAppPackageName"].ToString().Replace('.', '/')).ToArray();
                apps = string.Join(entitySplitter, appArray);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return string.Empty;
            }

            return apps;
        }

    }
}
