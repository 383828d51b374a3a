/*
 * Keeps one server session (a base URL plus the cookies returned at login), copies those cookies
 * into the host process through native calls, and calls the overridable Ping every five minutes
 * while the session is active. B1iConnector, exported through MEF as IB1iConnector, fills that
 * state in Login. Login first calls Clean, then sends a Basic-auth GET to the GetLanguage action.
 * On an OK reply it stores the cookies and URL, pushes the cookies to the host and starts the
 * timer. Ping and DeployPackage reuse the stored cookies and return at once while either url or
 * cookies is null, which is the state after construction, Clean or a failed login.
 */
using SAP.JalbeVio.WebBridge.IMCC;
using SAP.JalbeVio.WebBridge.Utils;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using log4net;
using System.Reflection;

namespace SAP.JalbeVio.WebBridge
{
    class ConnectorBase
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Set only after a successful login; the action name is added as a query string, e.g. url
        /// + "?action=Ping".
        /// </summary>
        protected internal string url;
        protected internal CookieCollection cookies;

        protected System.Timers.Timer _timer;                
        protected NetworkCredential _identity;

        /// <summary>
        /// Every stored cookie is sent to the host under the session URL. The domain argument is
        /// always an empty string; the cookie's own domain only appears in the log. Call this only
        /// after cookies is assigned, since foreach over a null collection throws.
        /// </summary>
        protected void ForceSetCookie()
        {
            foreach (Cookie cookie in cookies)
            {
                NativeMethods.SetCookie(url, cookie.Name, cookie.Value, "", cookie.Path);
                log.InfoFormat("set cookie: url={0}, key={1}, domain={2}, path={3}", url, cookie.Name, cookie.Domain, cookie.Path);
            }                    
        }

        /// <summary>
        /// Uses its url parameter, not the session field, so it can clear a cookie for any address.
        /// </summary>
        protected void DeleteCookie(string url, string key)
        {
            NativeMethods.DeleteCookie(url, key);
            log.InfoFormat("clear cookie: url={0}, key={1}", url, key);                      
        }

        public ConnectorBase()
        {
            // A System.Timers.Timer starts disabled, so no Ping runs until Login sets Enabled;
            // 1000 * 60 * 5 = 300000 ms.
            _timer = new System.Timers.Timer(1000 * 60 * 5); // 5 minutes interval
            _timer.Elapsed += OnTimedEvent;
        }

        public virtual void Ping()
        {            
        }
        
        /// <summary>
        /// Runs on a thread-pool thread; any exception from Ping is caught and dropped here, so the
        /// timer keeps its schedule.
        /// </summary>
        private void OnTimedEvent(Object source, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                Ping();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Clearing url and cookies makes Ping and DeployPackage return early; disabling the timer
        /// stops further Ping calls.
        /// </summary>
        public virtual void Clean()
        {
            this.url = null;
            this.cookies = null;
            this._timer.Enabled = false;
        }
      
        /// <summary>
        /// Accepts a server certificate only when SSL policy checking reports no errors at all.
        /// </summary>
        public bool MyRemoteCertificateValidationCallback(System.Object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == SslPolicyErrors.None;
        }

        /// <summary>
        /// Indexed by the numeric locale given to Login, e.g. 3 selects "en-US"; valid indexes are
        /// 0 to 35, and any other index throws inside Login's try block, giving -500.
        /// </summary>
        internal static String[] LocaleList = {
	        "xx-xx", "he-IL", "es-AR", "en-US", "xx-XX", "pl-PL", "en-SG", "es-PA",
	        "en-GB", "de-DE", "sr-YU", "da-DK", "no-NO", "it-IT", "hu-HU", "zh-CN", "nl-NL", "fi-FI",
	        "el-GR", "pt-PT", "sv-SE", "en-CY", "fr-FR", "es-ES", "ru-RU", "es-CO", "cs-CZ", "sk-SK",
	        "ko-KR", "pt-BR", "ja-JP", "tr-TR", "ar-AE", "xx-xx", "xx-xx", "zh-TW"};
    }

    [Export(typeof(IB1iConnector))]
    class B1iConnector : ConnectorBase, IB1iConnector
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Keeps the server session alive; a non-OK reply or an exception is only logged.
        /// </summary>
        public override void Ping()
        {
            if (url == null || cookies == null)
            {
                return;
            }

            try
            {
                string pingUrl = url + "?action=Ping";
                HttpResult result = HttpBot.Get(pingUrl, cookies: cookies.ToDynamicData());

                if (result.Status != System.Net.HttpStatusCode.OK)
                {
                    log.ErrorFormat("Failed to ping B1i server; {0}", result);
                }

            }
            catch (Exception e)
            {
                log.Error("Failed to ping B1i server", e);
            }
        }

        /// <summary>
        /// Returns 0 on success, -402 or -401 on an Unauthorized reply, and -500 on any other
        /// status or any exception.
        /// </summary>
        public int Login(string url, string database, string username, string password, 
            int locale, string jsessionId, int timeout)
        {
            log.DebugFormat("B1i login -> url={0}, db={1}, user={2}", url, database, username);                       
            
            // Clearing first means a failed attempt leaves no earlier session active and the timer
            // stopped.
            Clean();

            try
            {
                string localestr = ConnectorBase.LocaleList[locale];
                Uri checkLoginUrl = new Uri(url + "?action=GetLanguage");
               
                // For example, locale 3, user "manager", database "DB1" and password "pw" give
                // en-US\manager\DB1:pw, whose UTF-8 bytes are Base64-encoded after "Basic ".
                string encoded = localestr + "\\" + username + "\\" + database + ":" + password;
                string encodedB1iNamespace = "Basic " + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(encoded));

                Dictionary<string, object> headers = new Dictionary<string,object>() { { "Authorization", encodedB1iNamespace }, { "basic-auth-encoding", "UTF-8" } };

                HttpResult result = HttpBot.Get(checkLoginUrl.ToString(), headers, null, null, null, timeout);

                if (result.Status != System.Net.HttpStatusCode.OK)
                {
                    log.ErrorFormat("Failed to login B1i server; {0}", result);
                    if (result.Status == System.Net.HttpStatusCode.Unauthorized)
                    {
                        // The body text tells the two Unauthorized cases apart: -402 when it has
                        // this phrase, -401 otherwise.
                        var reasonIsUserIsWrong = result.Body.Contains("Reason: b1i user wrong username or password");
                        return reasonIsUserIsWrong ? -402 : -401;
                    }
                    return -500;
                }

                // Cookies and URL must be stored before ForceSetCookie reads them and before the
                // timer's Ping checks them.
                cookies = result.RawCookieCollection;                
                this.url = url;
                ForceSetCookie();                                    
                _timer.Enabled = true;
            }catch (Exception e)
            {
                log.Error("Failed to login B1i server", e);
                return -500;
            }           

            return 0;
        }

        /// <summary>
        /// The caller gets no result: a non-OK reply or an exception is only logged.
        /// </summary>
        public void DeployPackage(string packageCode)
        {
            if (url == null || cookies == null)
            {
                return;
            }

            try
            {
                string pingUrl = url + "?action=DeployDashboard&packageCode=" + packageCode;
                HttpResult result = HttpBot.Get(pingUrl, cookies: cookies.ToDynamicData());

                if (result.Status != System.Net.HttpStatusCode.OK)
                {
                    log.ErrorFormat("Failed to delploy package; {0}", result);
                }
            }
            catch (Exception e)
            {
                log.Error("Failed to deploy package", e);
            }
        }
    }
}
