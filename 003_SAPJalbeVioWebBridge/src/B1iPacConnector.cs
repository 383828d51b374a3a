/*
 * Keeps one authenticated session with a B1iPac server. Login sends a Basic Authorization header
 * built from the locale prefix, user and database, and on an OK response stores the returned
 * cookies, the url and a matching NetworkCredential in the inherited fields. PackageInformation (a
 * GET) and PackageProperties (a POST of a text/xml body) reuse those cookies and that credential,
 * so they return data only after a successful Login and otherwise return an empty string. Login
 * reports 0 on success and negative codes on failure rather than throwing.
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
using System.Text;

namespace SAP.JalbeVio.WebBridge
{
    [Export(typeof(IB1iPacConnector))]
    class B1iPacConnector : ConnectorBase, IB1iPacConnector
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public int Login(string url, string database, string username, string password, int locale, int timeout)
        {
            log.DebugFormat("B1iPac login -> url={0}, db={1}, user={2}, session={3}", url, database, username, "N/A", timeout);
            this.Clean();
            try
            {
                // LocaleList is indexed by the locale code; a code it does not hold throws, and
                // Login returns -500.
                string userPrefix = LocaleList[locale];
                _identity = new NetworkCredential(userPrefix + @"\" + username + @"\" + database, password);

                var uri = new Uri(url + "?b1action=getPacList");

                string basicAuthCred = userPrefix + @"\" + username + @"\" + database + ":" + password;
                string basicAuthValue = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(basicAuthCred));
                // The extra header declares that the Basic credentials are UTF-8 encoded, matching
                // the encoding used to build them.
                var headers = new Dictionary<string, object>() { { "Authorization", basicAuthValue }, { "basic-auth-encoding", "UTF-8" } };
                HttpResult result = HttpBot.Get(uri.ToString(), headers, null, null, null, timeout);
                if (result.Status != HttpStatusCode.OK)
                {
                    log.ErrorFormat("Failed to login B1iPac server; {0}", result);
                    if (result.Status == HttpStatusCode.Unauthorized)
                    {
                        // A 401 whose body carries this reason text becomes -402 (wrong user or
                        // password); any other 401 is -401, and other non-OK statuses are -500.
                        bool isInvalidCredential = result.Body.Contains("Reason: b1i user wrong username or password");
                        return isInvalidCredential ? -402 : -401;
                    }
                    else
                    {
                        return -500;
                    }
                }

                // cookies and url are assigned only after an OK response, and the null checks in
                // the other methods rely on this.
                this.cookies = result.RawCookieCollection;
                this.url = url;
                this.ForceSetCookie();
            }
            catch (Exception ex)
            {
                log.Error("Failed to login B1iPac server", ex);
                return -500;
            }
            return 0;
        }

        public string PackageInformation(string url)
        {
            if (this.url == null || this.cookies == null || url == null)
                return string.Empty;

            try
            {
                string _url = url;

                HttpResult result = HttpBot.Get(_url, cookies: cookies.ToDynamicData(), cred: _identity);
                if (result.Status != HttpStatusCode.OK)
                {
                    log.ErrorFormat("Failed in PackageInformation; {0}", result);
                    return string.Empty;
                }
                else
                {
                    return result.Body;
                }
            }
            catch (Exception ex)
            {
                log.Error("Failed in PackageInformation", ex);
            }

            return string.Empty;
        }

        public string PackageProperties(string url, string body)
        {
            if (this.url == null || this.cookies == null || url == null)
                return string.Empty;

            try
            {
                var _url = url;

                HttpResult result = HttpBot.Post(_url, cookies: cookies.ToDynamicData(), cred: _identity, contentType: "text/xml", payload: body);
                if (result.Status != HttpStatusCode.OK)
                {
                    log.ErrorFormat("Failed in PackageProperties; {0}", result);
                    return string.Empty;
                }
                else
                {
                    return result.Body;
                }
            }
            catch (Exception ex)
            {
                log.Error("Failed in PackageProperties", ex);
            }

            return string.Empty;
        }
    }
}
