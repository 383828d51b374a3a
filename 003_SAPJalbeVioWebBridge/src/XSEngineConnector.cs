/*
 * Logs into an XS host in two steps and then keeps using the resulting cookies. The first step is
 * a GET to the token endpoint with Basic auth of the HANA user; the second is a form POST to the
 * platform login with the B1 user, password, tenant and language. After both steps succeed, the
 * inherited _timer is enabled. Ping, ChangeLanguage and GetXAppList all post to or read from the
 * same host with the stored cookies, so they depend on Login having set url and cookies first.
 * GetXAppList returns the same "@@" and "$$$" joined string shape as the other extension list.
 */
using log4net;
using Newtonsoft.Json.Linq;
using Nancy.Helpers;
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
    [Export(typeof(IXSEngineConnector))]
    class XSEngineConnector : ConnectorBase, IXSEngineConnector
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        static XSEngineConnector()
        {
            log.Info("cctor()");
        }

        public int Login(string host, string tenant, string hdbuser, string hdbpwd, string b1user, string b1pwd)
        {
            // url is saved right after Clean and before any request, so it is set even when the
            // login later fails.
            this.Clean();
            this.url = host;
            log.InfoFormat("XS url saved, url={0}", this.url);

            log.DebugFormat("Login XS, server={0}, sld={1}, url={2}, database={3}, hdbuser={4}, b1user={5}, language={6}", 
                "N/A", "N/A", url, tenant, hdbuser, b1user, "en-US");
            try
            {
                // The slot order fixes the indices used below: 0 and 1 form the Basic header, 2 to
                // 5 the form fields, and 6 and 7 the server and sld fields.
                var hdbLogin = new string[] { hdbuser, hdbpwd, b1user, b1pwd, tenant, "en-US", "", "" };

                string authentication = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(hdbLogin[0] + ":" + hdbLogin[1]));

                var headers = new Dictionary<String, Object>() { { "Authorization", authentication } };

                HttpResult result = HttpBot.Get(this.url + "/sap/hana/xs/formLogin/token.xsjs", headers);
                if (result.Status != HttpStatusCode.OK)
                {
                    log.ErrorFormat("XSEngine login failed; {0}", result);
                    // Both login steps map a non-OK status to -704; an exception anywhere gives
                    // -1.
                    return -704;
                }

                this.cookies = result.RawCookieCollection;

                this.ForceSetCookie();

                String strBody = string.Format("username={0}&password={1}&company={2}&language={3}&server={4}&sld={5}",
                    HttpUtility.UrlEncode(hdbLogin[2]), HttpUtility.UrlEncode(hdbLogin[3]), HttpUtility.UrlEncode(hdbLogin[4]), HttpUtility.UrlEncode(hdbLogin[5]), hdbLogin[6], hdbLogin[7]);
                // The form POST carries the cookies from the token response itself rather than the
                // stored field.
                result = HttpBot.Post(this.url + "/sap/evbetix/platform/login", strBody, cookies: result.Cookies);
                if (result.Status != HttpStatusCode.OK)
                {
                    log.ErrorFormat("XApp login failed; {0}", result);
                    return -704;
                }

                // The timer is enabled only after both steps return OK.
                this._timer.Enabled = true;
            }
            catch (Exception ex)
            {
                log.Error("Failed to login XS engine", ex);
                return -1;
            }
            return 0;
        }

        public override void Ping()
        {
            log.DebugFormat("Ping XS, url={0}", url);
            try
            {
                string appLauncherURL = this.url + @"/sap/evbetix/platform/login";
                string bodyPing = "func=ping";

                // Failures are only logged; Ping returns nothing to the caller.
                HttpResult result = HttpBot.Post(appLauncherURL, bodyPing, cookies: cookies.ToDynamicData());
                if (result.Status != HttpStatusCode.OK)
                {
                    log.ErrorFormat("Error Ping XS; {0}", result);
                }
            }
            catch (Exception ex)
            {
                log.Error("Failed to ping XS server", ex);
            }
        }

        public int ChangeLanguage(int locale)
        {
            log.DebugFormat("Change Locale XS, url={0}, language={1}", url, locale);
            try
            {
                // Uses the same ConnectorBase.LocaleList table that B1iPacConnector uses as a user
                // prefix.
                String language = ConnectorBase.LocaleList[locale];

                string appLauncherURL = this.url + @"/sap/evbetix/platform/login";
                string bodySetLanguage = "func=setLanguage&language=" + language;

                // A non-OK status returns -704, while an exception is logged and the method still
                // returns 0.
                HttpResult result = HttpBot.Post(appLauncherURL, bodySetLanguage, cookies: cookies.ToDynamicData());
                if (result.Status != HttpStatusCode.OK)
                {
                    log.ErrorFormat("Error Change Language XS; {0}", result);
                    return -704;
                }
            }
            catch (Exception ex)
            {
                log.Error("Failed to change language", ex);
            }
            return 0;
        }

        public string GetXAppList()
        {
            log.DebugFormat("GetXAppList, url={0}", url);
            try
            {
                string appLauncherURL = this.url + @"/sap/evbetix/platform/xapp";

                HttpResult result = HttpBot.Get(appLauncherURL, cookies: this.cookies.ToDynamicData());
                if (result.Status != HttpStatusCode.OK)
                {
                    log.ErrorFormat("Error GetXAppList; {0}", result);
                    return string.Empty;
                }

                // An item with NAME "Sales" and PACKAGE "x.y" becomes "Sales@@x/y".
                string[] apps = JToken.Parse(result.Body)["data"].Select(p => string.Concat(p["NAME"], "@@", p["PACKAGE"].ToString().Replace('.', '/'))).ToArray();

                return string.Join("$$$", apps);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return string.Empty;
            }
        }
    }
}
