/*
 * Connects a desktop client to a B1A or B1AH server over HTTP, logs in, and keeps the resulting
 * url and session cookies in fields inherited from ConnectorBase. Later calls for models,
 * permissions, enterprise search and reports reuse that session. A login method has to run first.
 * LoginB1A posts a form to the gate and decrypts the returned site data with a key derived from
 * the session cookie. LoginB1AH walks a SAML exchange through an SLD location before it sets
 * server, company and user, and both logins set the isB1AH flag that picks the language-change
 * endpoint. Most public methods return a sentinel while url or cookies is null; otherwise they
 * send one request and turn its status and body into a string, int or bool, logging failures
 * instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using Nancy.Helpers;
using Newtonsoft.Json.Linq;
using SAP.JalbeVio.WebBridge.Utils;
using SAP.JalbeVio.WebBridge.IMCC;
using System.Xml;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using log4net;
using log4net.Appender;
using log4net.Layout;
using log4net.Core;
using Microsoft.Win32;

namespace SAP.JalbeVio.WebBridge
{
    #region IMCE Connector
    /// <summary>
    /// Exported through MEF under IIMCEConnector, so consumers resolve it by that interface. The
    /// session state its methods share (url, cookies, _timer) comes from ConnectorBase and is
    /// filled only by the two login methods.
    /// </summary>
    [Export(typeof(IIMCEConnector))]
    class IMCEConnector : ConnectorBase, IIMCEConnector
    {
        #region Logger
        /// <summary>
        /// One logger for the whole class, named after the declaring type through reflection.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        #endregion Logger

        #region Status Constant
        private const string STATUS_UPGRADE_REQUIRED = "1";
        /// <summary>
        /// Compared with the status response header after a B1A gate login; only this value leads
        /// to decrypting the response body into site data.
        /// </summary>
        private const string STATUS_OK = "0";
        private const string STATUS_NO_CREDENTIAL = "1";
        /// <summary>
        /// Matched against the command.status response header by the enterprise search precheck and
        /// the service test, to detect a failed command that still came back with HTTP 200.
        /// </summary>
        private const string STATUS_FAILURE = "-1";
        private const string STATUS_COMPANY_NOT_INITIALIZED = "-3";
        /// <summary>
        /// Cookie name used to clear the session cookie, set it natively for the SLD path and read
        /// the session id back out of the stored cookies.
        /// </summary>
        private const string COOKIE_JSESSIONID = "JSESSIONID";
        #endregion Status Constant

        /// <summary>
        /// is identified the server is b1ah.
        /// </summary>
        private bool isB1AH = false;

        /// <summary>
        /// login b1a server
        /// </summary>
        /// <param name="url"></param>
        /// <param name="database"></param>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <param name="locale"></param>
        /// <returns></returns>
        public string LoginB1A(string url, string database, string username, string password, int locale)
        {
            // Clears the JSESSIONID cookie under the server root and calls Clean before logging
            // in; isB1AH is reset so that ChangeLanguage later uses the gate query rather than
            // /locale.
            DeleteCookie(url + "/", COOKIE_JSESSIONID);
            Clean();
            this.isB1AH = false;
            try
            {
                // LocaleList turns the numeric locale into the language string sent as
                // login.language; the same lookup is used by ChangeLanguage.
                string language = LocaleList[locale];
                string url_gate = url + "/gate";
                // Only the password is URL-encoded. Language, database and username go into the
                // form as given, with database and username joined by a backslash, e.g. database D
                // and user U give login.uname=D\U.
                password = HttpUtility.UrlEncode(password);
                string formValues = "login.language=" + language + "&login.uname=" + database + "\\" + username + "&login.upassword=" + password + "&command=Login";
                // Form-encoded post to url + "/gate", passing 60 in the same position as the B1AH
                // login posts; any status other than 200 ends the login with an empty string.
                HttpResult result = HttpBot.Post(url_gate, formValues, "application/x-www-form-urlencoded", null, null, null, null, null, 60, true);
                if (result.Status != HttpStatusCode.OK)
                {
                    log.ErrorFormat("Login to B1A server failed; {0}", result);
                    return string.Empty;
                }

                // Checks for the key through the dictionary view before the dynamic read of
                // status. A missing status header counts as a failed login just like a non-200
                // reply.
                string status = (result.Headers as IDictionary<string, object>).ContainsKey("status") ? result.Headers.status as string : null;
                if (status == null)
                {
                    log.ErrorFormat("Login to B1A server failed; status={0}, {1}", status, result);
                    return string.Empty;
                }

                string metaSite = string.Empty;

                // Only status "0" yields site data. The JSESSIONID cookie of this response is
                // turned into a 3DES key by EncryptSessionId, and the response body is decrypted
                // with that key. Any other status leaves metaSite empty but still stores the
                // session below.
                if (status == IMCEConnector.STATUS_OK)
                {
                    string browserKey = result.Cookies.JSESSIONID as string;
                    string key = EncryptSessionId(browserKey);
                    metaSite = DecryptWith3DES(result.Body, key);
                }

                // The session is stored whatever the status value was. url and cookies are
                // assigned before ForceSetCookie is called and before the timer is enabled.
                cookies = result.RawCookieCollection;
                this.url = url;
                this.ForceSetCookie();
                this._timer.Enabled = true;

                // An empty result covers three cases: a failed request, a status other than "0",
                // or a body that DecryptWith3DES could not decrypt.
                return metaSite;
            }
            catch (Exception ex)
            {
                log.Error("Failed to login B1A server", ex);
            }
            return string.Empty;
        }

        /// <summary>
        /// get the sessionId with b1a server.
        /// </summary>
        /// <returns></returns>
        public string GetSessionIDWithB1AServer()
        {
            // Empty before any login has stored a cookie collection.
            if (this.cookies == null)
            {
                return string.Empty;
            }

            // Reads the JSESSIONID value out of the stored cookie collection through its dynamic
            // view.
            return this.cookies.ToDynamicData().JSESSIONID;
        }

        /// <summary>
        /// login b1ah server
        /// </summary>
        /// <param name="url"></param>
        /// <param name="server"></param>
        /// <param name="database"></param>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <param name="locale"></param>
        /// <param name="jsessionId"></param>
        /// <returns></returns>
        public int LoginB1AH(string url, string server, string database, string username, string password, int locale, string jsessionId)
        {
            DeleteCookie(url + "/", COOKIE_JSESSIONID);
            
            string helpUrl = url;
            if (url.EndsWith("/IMCC"))
            {
                // if server is request from sld location, remove /IMCC node
                helpUrl = url.Substring(0, url.Length - "/IMCC".Length);
            }
            DeleteCookie(helpUrl + "/sap/", COOKIE_JSESSIONID);
            DeleteCookie(helpUrl + "/DemandPlanning/", COOKIE_JSESSIONID);
            Clean();
            // Set before the exchange starts, whether or not the login later succeeds;
            // ChangeLanguage reads it to choose the /locale endpoint.
            this.isB1AH = true;
            
            try
            {
                string language = LocaleList[locale];
                string url_gate = url + "/gate";
                password = HttpUtility.UrlEncode(password);
                // PAOS header for the SAML ECP profile. It is sent on the gate post and again on
                // the SLD and destination posts.
                var headers = new Dictionary<string, object>{
                        {"PAOS","ver='urn:liberty:paos:2003-08' ;'urn:oasis:names:tc:SAML:2.0:profiles:SSO:ecp'"}
                    };
                // The first post carries no form body. Its 200 response is loaded as a SOAP
                // envelope that names the identity provider entry.
                HttpResult result = HttpBot.Post(url_gate, null, "application/x-www-form-urlencoded", headers, null, null, null,
                                        "application/vnd.paos+xml", 60, true);
                if (result.Status != HttpStatusCode.OK)
                {
                    log.ErrorFormat("Failed in B1AH login; {0}", result);
                    return -1;
                }

                XmlDocument xmldoc = new XmlDocument();
                // With no resolver, loading the server's XML does not fetch external entities or
                // DTDs; the other XML parsers here follow the same pattern.
                xmldoc.XmlResolver = null;
                xmldoc.LoadXml(result.Body);
                XmlNodeList rootNode = xmldoc.GetElementsByTagName("ns4:IDPEntry");
                // Takes the Loc attribute of the first ns4:IDPEntry element as the SLD location.
                // If there is no such element, the list indexer yields null, the attribute access
                // throws, and the outer catch returns -1.
                string sld = rootNode[0].Attributes["Loc"].Value;
                if (string.IsNullOrEmpty(sld))
                {
                    log.ErrorFormat("Failed in B1AH SAML, sld location is empty; {0}", sld);
                    return -1;
                }
                log.DebugFormat("SAML sld location is {0}", sld);

                // Looked up here because the header is only emptied after the session cookie has
                // been placed for the SLD path.
                XmlNodeList responseNodes = xmldoc.GetElementsByTagName("soap-env:Header");

                // Remove help session cookie before login it
                DeleteCookie(sld + "/sld/", COOKIE_JSESSIONID);
                // A failure to set the native cookie is only logged. The SLD post below still
                // passes jsessionId in its own dictionary.
                try
                {
                    // Set correct session id to the cookie
                    NativeMethods.SetCookie(sld, COOKIE_JSESSIONID, jsessionId, "", "/sld/");
                    log.InfoFormat("set sld session id to cookie: url={0}, name={1}, domain={2}, path={3}.", sld, COOKIE_JSESSIONID, "", "/sld/");
                }
                catch (Exception ex)
                {
                    log.Error("Failed to set sld session id to cookie", ex);
                }
                // RemoveAll strips the SOAP header's children and attributes, so the envelope
                // re-posted to the SLD keeps an empty header and the original body.
                responseNodes[0].RemoveAll();
                string soapPayload = xmldoc.DocumentElement.OuterXml;
                var sldHeaders = new Dictionary<string, object>{
                        {COOKIE_JSESSIONID,jsessionId}
                    };
                // Posted as text/xml to the SLD location with the PAOS header and a dictionary
                // holding jsessionId under the JSESSIONID name; anything but 200 returns -1.
                HttpResult sldResult = HttpBot.Post(sld, soapPayload, "text/xml", headers, sldHeaders, null, null, null, 60, true);
                if (sldResult.Status != HttpStatusCode.OK)
                {
                    log.ErrorFormat("Failed in B1AH SAML; {0}", sldResult);
                    return -1;
                }

                try
                {
                    // Parse XML of HELP SAML response
                    xmldoc.LoadXml(sldResult.Body);
                    
                }
                catch (System.Xml.XmlException)
                {
                    // if result.Body can not be casted to xml document caused by output error xml content
                    // set default stuff which current HELP server responsed.
                    string assertionEndTag = "</Assertion>";
                    // Runs when the SLD body is not well-formed XML. Everything after the first
                    // </Assertion> is dropped, then the closing Response, Body and Envelope tags
                    // are appended and the text is parsed again.
                    int indexToCut = sldResult.Body.IndexOf(assertionEndTag);
                    xmldoc.LoadXml(sldResult.Body.Substring(0, indexToCut + assertionEndTag.Length) + "</Response>\r\n</soap-env:Body>\r\n</soap-env:Envelope>");
                }
                // Post SAML response to destination
                soapPayload = xmldoc.DocumentElement.OuterXml.Replace("\r\n", "");
                // The target is the Destination attribute on the first child of the root's second
                // child node. CRLF pairs were removed from the payload just above, before it is
                // posted there.
                string destination = xmldoc.DocumentElement.ChildNodes[1].FirstChild.Attributes["Destination"].Value;
                // The SAML response is sent to that destination with the cookies of the first gate
                // response and the PAOS header; any status but 200 returns -1.
                HttpResult samlResult = HttpBot.Post(destination, cookies: result.Cookies, headers: headers, payload: soapPayload, contentType: "text/xml");
                if (samlResult.Status != HttpStatusCode.OK)
                {
                    log.ErrorFormat("Failed in SAML; {0}", samlResult);
                    return -1;
                }
                // Get Cookies
                var helpCookies = new CookieContainer();
                // The first gate response's cookies seed a container for the builder request,
                // which carries server, company and user to the server.
                helpCookies.Add(result.RawCookieCollection);
                // Send login information to HELP server
                var request = new B1AHLoginRequestBuilder(url, helpCookies).SetServer(server).SetCompany(database).SetUser(username).ToRequest();
                HttpResult loginResult = HttpBot.Send(request);
                // A redirect is accepted here as well as 200; any other status returns -1.
                if (loginResult.Status != HttpStatusCode.OK &&
                        loginResult.Status != HttpStatusCode.Redirect)
                {
                    // Login Company & User Failed
                    log.ErrorFormat("Failed to set company ({0}) to B1AH; {1}", database, loginResult);
                    return -1;
                }

                // Send login information to HELP server
                loginResult = HttpBot.Get(url + "/", cookies: helpCookies.ToDynamicData());
                if (loginResult.Status != HttpStatusCode.OK)
                {
                    // Login Company & User Failed
                    log.ErrorFormat("Failed to login B1AH; {0}", loginResult);
                    try
                    {
                        return int.Parse(JToken.Parse(loginResult.Body)["status"].ToString());
                    }
                    catch (Exception ex)
                    {
                        log.Error("Cannot read error message", ex);
                        return -1;
                    }
                }

                // As in LoginB1A, the first gate response's cookies become the session, followed
                // by url, ForceSetCookie and the timer; 0 signals a complete login.
                this.cookies = result.RawCookieCollection;
                this.url = url;
                this.ForceSetCookie();
                this._timer.Enabled = true;
            }
            catch (Exception ex)
            {
                // Get Response Failed
                log.Error("Unknown error occurred login B1AH", ex);
                return -1;
            }
            return 0;
        }
        #region Interactive Design
        /// <summary>
        /// 1: Deploy dashboard file to a specific package.
        /// No return
        /// </summary>
        /// <param name="packageCode"></param>
        public void DeployPackage(string packageCode)
        {
            // Does nothing without a session. The package code is appended to the query as given.
            if (this.url == null || this.cookies == null)
            {
                return;
            }
            try
            {   
                string DeployPackage_URL = "/B1iXcellerator/exec/ipo/vP.0010000103.in_HCSX/com.sap.b1i.vplatform.runtime";
                DeployPackage_URL += "/INB_HT_CALL_SYNC_XPT/INB_HT_CALL_SYNC_XPT.ipo/proc";
                // Example: packageCode P gives url + the fixed B1iXcellerator process path +
                // "?action=DeployDashboard&p=P". Failures are only logged because the method
                // returns nothing.
                string url_gate = this.url + DeployPackage_URL + "?action=DeployDashboard&p=" + packageCode;

                HttpResult result = HttpBot.Get(url_gate, cookies: cookies.ToDynamicData());
                if (result.Status != HttpStatusCode.OK)
                {
                    log.ErrorFormat("Failed to deploy dashboard; {0}", result);
                }
            }
            catch (Exception ex)
            {
                log.Error("Failed to deploy dashboard", ex);
            }
        }
        #region Hana model operations
        /// <summary>
        /// 4.3.16 : Redeploy Hana model
        /// </summary>
        /// <param name="modelAbsEntry">DAO ABS Entry</param>
        /// <param name="langCode">Model language</param>
        /// <returns></returns>
        public int RedeployHanaModel(long modelAbsEntry, string langCode)
        {
            // -1 means no session. 0 means an HTTP failure or an exception, including a body that
            // int.Parse rejects. Otherwise the server's integer body is returned, e.g. body "12"
            // gives 12. The other model calls keep the same contract.
            if (url == null || cookies == null)
            {
                return -1;
            }
            int returnValue = 0;
            try
            {
                // Sends op=redeploy with the entry and the language code.
                string url_deploy = String.Format("{0}/ModelMgr/DeployModels?op={1}&entry={2}&langCode={3}", url, "redeploy", modelAbsEntry, langCode);
                HttpResult deployResult = HttpBot.Get(url_deploy, cookies: cookies.ToDynamicData());
                if (deployResult.Status != HttpStatusCode.OK)
                {
                    log.ErrorFormat("Failed in RedeployHanaModel; {0}", deployResult);
                }
                else if (deployResult.Body != null || deployResult.Body.Length > 0)
                {
                    returnValue = int.Parse(deployResult.Body);
                }
            }
            catch (Exception ex)
            {
                log.Error("Failed in RedeployHanaModel", ex);
            }
            return returnValue;
        }

        /// <summary>
        /// 4.3.17 : Upgrade Hana model
        /// </summary>
        /// <param name="modelAbsEntry">DAO ABS Entry</param>
        /// <returns></returns>
        public int UpgradeHanaModel(long modelAbsEntry)
        {
            // Same -1 / 0 / parsed-body contract as RedeployHanaModel.
            if (url == null || cookies == null)
            {
                return -1;
            }
            int returnValue = 0;
            try
            {
                // Sends op=redeploy and the entry only, with no langCode parameter.
                string url_upgrade = String.Format("{0}/ModelMgr/DeployModels?op={1}&entry={2}", url, "redeploy", modelAbsEntry);
                HttpResult upgradeResult = HttpBot.Get(url_upgrade, cookies: cookies.ToDynamicData());
                if (upgradeResult.Status != HttpStatusCode.OK)
                {
                    log.ErrorFormat("Failed in UpgradeHanaModel; {0}", upgradeResult);
                }
                else if (upgradeResult.Body != null || upgradeResult.Body.Length > 0)
                {
                    returnValue = int.Parse(upgradeResult.Body);
                }
            }
            catch (Exception ex)
            {
                log.Error("Failed in UpgradeHanaModel", ex);
            }
            return returnValue;
        }

        /// <summary>
        /// 4.3.18 : Delete Hana model
        /// </summary>
        /// <param name="modelAbsEntry">DAO ABS Entry</param>
        /// <returns></returns>
        public int DeleteHanaModel(long modelAbsEntry)
        {
            // Same -1 / 0 / parsed-body contract as the other model calls.
            if (url == null || cookies == null)
            {
                return -1;
            }
            int returnValue = 0;
            try
            {
                // Sends op=del for the given entry.
                string url_del = String.Format("{0}/ModelMgr/DeployModels?op={1}&entry={2}", url, "del", modelAbsEntry);
                HttpResult delResult = HttpBot.Get(url_del, cookies: cookies.ToDynamicData());
                if (delResult.Status != HttpStatusCode.OK)
                {
                    log.ErrorFormat("Failed in DeleteHanaModel; {0}", delResult);
                }
                else if (delResult.Body != null || delResult.Body.Length > 0)
                {
                    returnValue = int.Parse(delResult.Body);
                }
            }
            catch (Exception ex)
            {
                log.Error("Failed in DeleteHanaModel", ex);
            }
            return returnValue;
        }

        /// <summary>
        /// 4.3.19 : Deploy Hana model
        /// </summary>
        /// <param name="modelAbsEntry">DAO ABS Entry</param>
        /// <param name="langCode">Model language</param>
        /// <returns></returns>
        public int DeployHanaModel(long modelAbsEntry, string langCode)
        {
            // Same -1 / 0 / parsed-body contract as the other model calls.
            if (url == null || cookies == null)
            {
                return -1;
            }
            int returnValue = 0;
            try
            {
                // Sends op=add with the entry and the language code.
                string url_deploy = String.Format("{0}/ModelMgr/DeployModels?op={1}&entry={2}&langCode={3}", url, "add", modelAbsEntry, langCode);
                HttpResult deployResult = HttpBot.Get(url_deploy, cookies: cookies.ToDynamicData());
                if (deployResult.Status != HttpStatusCode.OK)
                {
                    log.ErrorFormat("Failed in DeployHanaModel; {0}", deployResult);
                }
                else if (deployResult.Body != null || deployResult.Body.Length > 0)
                {
                    returnValue = int.Parse(deployResult.Body);
                }
            }
            catch (Exception ex)
            {
                log.Error("Failed in DeployHanaModel", ex);
            }
            return returnValue;
        }

        /// <summary>
        /// 4.3.20 : Check migration status of company
        /// </summary>
        /// <param name="companyName">Company schema name</param>
        /// <returns></returns>
        public bool CheckB1AMigrated(string companyName)
        {
            // Returns false without a session, on a non-200 reply and on any exception.
            if (url == null || cookies == null)
            {
                return false;
            }
            try
            {
                // Same listValid request that GetEnabledCompanyList returns raw; here its XML is
                // searched instead.
                string url_check = String.Format("{0}/CompanyService?action=listValid", url);
                HttpResult checkResult = HttpBot.Get(url_check, cookies: cookies.ToDynamicData());
                if (checkResult.Status != HttpStatusCode.OK)
                {
                    log.ErrorFormat("Failed in CheckB1AMigrated; {0}", checkResult);
                    return false;
                }
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(checkResult.Body);
                XmlNodeList rootNode = doc.GetElementsByTagName("company");
                // Looks at every company element, wherever it sits in the document. True on the
                // first whose schema attribute equals companyName exactly, case included. A
                // company element without that attribute throws, and the catch returns false.
                foreach (XmlNode schemaNode in rootNode)
                {
                    string schemaValue = schemaNode.Attributes["schema"].Value;
                    if (schemaValue != null && schemaValue.Equals(companyName))
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("Failed in CheckB1AMigrated", ex);
            }
            return false;
        }

        /// <summary>
        /// 4.3.21 : Check task status
        /// </summary>
        /// <param name="taskId">Task Id</param>
        /// <returns>Task status</returns>
        public int CheckTaskStatus(long taskId)
        {
            // Same -1 / 0 / parsed-body contract as the model calls, polled by task id with
            // op=chk.
            if (url == null || cookies == null)
            {
                return -1;
            }
            int returnValue = 0;
            try
            {
                string url_check = String.Format("{0}/ModelMgr/DeployModels?op={1}&task={2}", url, "chk", taskId);
                HttpResult checkResult = HttpBot.Get(url_check, cookies: cookies.ToDynamicData());
                if (checkResult.Status != HttpStatusCode.OK)
                {
                    log.ErrorFormat("Failed in CheckTaskStatus; {0}", checkResult);
                }
                else if (checkResult.Body != null || checkResult.Body.Length > 0)
                {
                    returnValue = int.Parse(checkResult.Body);
                }
            }
            catch (Exception ex)
            {
                log.Error("Failed in CheckTaskStatus", ex);
            }
            return returnValue;
        }
        /// <summary>
        /// 4.3.22 : Check Hana model status
        /// </summary>
        /// <param name="modelAbsEntry">DAO ABS Entry</param>
        /// <returns>Model status</returns>
        public int CheckModelStatus(long modelAbsEntry)
        {
            if (url == null || cookies == null)
            {
                return -1;
            }
            int returnValue = 0;
            try
            {
                // Also op=chk, but keyed by the model entry instead of a task id.
                string url_check = String.Format("{0}/ModelMgr/DeployModels?op={1}&entry={2}", url, "chk", modelAbsEntry);
                HttpResult checkResult = HttpBot.Get(url_check, cookies: cookies.ToDynamicData());
                if (checkResult.Status != HttpStatusCode.OK)
                {
                    log.ErrorFormat("Failed in CheckTaskStatus; {0}", checkResult);
                }
                else if (checkResult.Body != null || checkResult.Body.Length > 0)
                {
                    returnValue = int.Parse(checkResult.Body);
                }
            }
            catch (Exception ex)
            {
                log.Error("Failed in CheckTaskStatus", ex);
            }
            return returnValue;
        }
        #endregion
        #endregion

        #region IIMCEConnector members

        /// <summary>
        /// 1: Ping B1/AIA Server
        /// No return
        /// </summary>
        public override void Ping()
        {
            // Does nothing without a session. Otherwise it sends a GET of gate?Command=Ping with
            // the session cookies and only logs a failure.
            if (url == null || cookies == null)
            {
                return;
            }

            try
            {
                string url_gate = url + "/gate?Command=Ping";
                HttpResult result = HttpBot.Get(url_gate, cookies: cookies.ToDynamicData());
                if (result.Status != HttpStatusCode.OK)
                {
                    log.ErrorFormat("Failed in B1A server ping; {0}", result);
                }
            }
            catch (Exception ex)
            {
                log.Error("Failed in B1A server ping", ex);
            }
        }
        /// <summary>
        /// GETs any absolute url with the stored session cookies, without the url/cookies check
        /// used elsewhere. Returns the body on 200, otherwise an empty string.
        /// </summary>
        public string Request(string url)
        {
            string result = string.Empty;
            try
            {
                HttpResult hr = HttpBot.Get(url, cookies: cookies.ToDynamicData());
                if (hr.Status != HttpStatusCode.OK)
                {
                    log.ErrorFormat("Failed in B1A server Request; {0}", hr);
                }
                else
                {
                    result = hr.Body;
                }
            }
            catch (Exception ex)
            {
                log.Error("Failed in B1A server Request", ex);
            }

            return result;
            
        }
        
        /// <summary>
        /// 2:  ChangeLanguage
        /// </summary>
        /// <param name="locale"></param>
        /// <returns></returns>
        public int ChangeLanguage(int locale)
        {
            // 0 is returned both without a session and on success; 1 signals a failed request.
            // B1AH sessions skip the locale lookup and go to the private /locale overload.
            if (url == null || cookies == null)
            {
                return 0;
            }
            if (isB1AH)
            {
                return ChangeLanguage();
            }
            int returnValue = 0;
            try
            {
                // B1A sessions send the language string through the gate query string.
                string language = LocaleList[locale];
                string url_changeLang = url + "/gate?login.language=" + language;
                HttpResult result = HttpBot.Get(url_changeLang, cookies: cookies.ToDynamicData());
                if (result.Status != HttpStatusCode.OK)
                {
                    log.ErrorFormat("Failed in ChangeLanguage; {0}", result);
                    returnValue = 1;
                }
            }
            catch (Exception ex)
            {
                log.Error("Failed in ChangeLanguage", ex);
                returnValue = 1;
            }
            return returnValue;
        }
        /// <summary>
        /// POSTs to url + "/locale" with the session cookies and no language value; returns 0 on
        /// 200 and 1 otherwise.
        /// </summary>
        private int ChangeLanguage()
        {
            int returnValue = 0;
            try
            {
                string url_changeLang = url + "/locale";
                HttpResult result = HttpBot.Post(url_changeLang, cookies: cookies.ToDynamicData());
                if (result.Status != HttpStatusCode.OK)
                {
                    log.ErrorFormat("Failed in ChangeLanguage; {0}", result);
                    returnValue = 1;
                }
            }
            catch (Exception ex)
            {
                log.Error("Failed in ChangeLanguage", ex);
                returnValue = 1;
            }
            return returnValue;
        }
        /// <summary>
        /// 4: Get Enable Company List
        /// </summary>
        /// <returns></returns>
        public string GetEnabledCompanyList()
        {
            // Returns the raw listValid XML body, or an empty string without a session or on
            // failure.
            if (url == null || cookies == null)
            {
                return string.Empty;
            }
            string returnValue = string.Empty;
            try
            {
                // Get Company List Info 
                string url_company = url + "/CompanyService?action=listValid";
                HttpResult result = HttpBot.Get(url_company, cookies: cookies.ToDynamicData());
                if (result.Status != HttpStatusCode.OK)
                {
                    log.ErrorFormat("Failed in GetEnabledCompanyList; {0}", result);
                }
                else if (result.Body != null || result.Body.Length > 0)
                {
                    returnValue = result.Body;
                }
            }
            catch (Exception ex)
            {
                log.Error("Failed in GetEnabledCompanyList", ex);
            }

            return returnValue;
        }
        /// <summary>
        /// 1: Fire Request Without Login
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        private string FireRequestWithoutLogin(string url)
        {
            // Sends no session cookies, so it does not depend on any login; GetTargetSchemaPackage
            // uses it for both of its lookups.
            string msg = string.Empty;

            try
            {
                HttpResult hr = HttpBot.Get(url,null, null, null, null, 60);
                if (hr.Status != HttpStatusCode.OK)
                {
                    log.ErrorFormat("Failed in FireRequestWithoutLogin; {0}", hr);
                }
                else
                {
                    msg = hr.Body;
                }
            }
            catch (Exception ex)
            {
                log.Error("Failed in FireRequestWithoutLogin", ex);
            }

            return msg;
        }
        /// <summary>
        /// Returns an empty string only when an input is empty or an exception escapes. Example:
        /// server "SRV" listed with id 7 leads to /CompanyService?sid=7&amp;action=listValid, and a
        /// company whose sourceSchema matches gives "S/P" from its schema and package. With no
        /// match the result is "/".
        /// </summary>
        public string GetTargetSchemaPackage(string strURL, string strServer, string strSchema)
        {
            if ((string.IsNullOrEmpty(strURL)) 
                || (string.IsNullOrEmpty(strServer)) 
                || (string.IsNullOrEmpty(strSchema)))
            {
                return string.Empty;
            }

            string retStr = string.Empty;

            try
            {
                // This local url hides the session field, so both requests go to strURL rather
                // than to the logged-in server.
                string url = strURL;
                // Server part
                string serverxml = string.Empty;

                {
                    string strServerURL = url + "/CompanyService?action=listServer";
                    serverxml = FireRequestWithoutLogin(strServerURL);
                }

                // If the server is not listed, sid is empty and the second request is sent with an
                // empty sid.
                string sid = GetServerIDFromXMLString(serverxml, strServer);

                // Schema package part
                {
                    string formatter = "/CompanyService?sid={0}&action=listValid";
                    string strSchemaURL = url + string.Format(formatter, sid);
                    serverxml = FireRequestWithoutLogin(strSchemaURL);
                }

                string strTarSchema = string.Empty;
                string strTarPack = string.Empty;
                GetTargetSchemaPackageFromXMLString(serverxml, strServer, strSchema, ref strTarSchema, ref strTarPack);

                // Get the Schema name and the Package.
                retStr = strTarSchema + "/" + strTarPack;
            }
            catch (Exception ex)
            {
                log.Error("Failed in GetTargetSchemaPackage", ex);
            }

            return retStr;
        }
        #region enterprise search
        /// <summary>
        /// enterprise search list template
        /// </summary>
        /// <returns></returns>
        public string GetEnterpriseSearchTemplates()
        {
            // Returns an empty string without a session or on a non-200 reply.
            if (url == null || cookies == null)
            {
                return string.Empty;
            }
            StringBuilder sbTemplates = new StringBuilder();
            try
            {
                string strTemplatesURL = url + "/es?command=ListQueryTemplate";
                HttpResult hr = HttpBot.Get(strTemplatesURL, cookies: cookies.ToDynamicData());
                if (hr.Status != HttpStatusCode.OK)
                {
                    log.ErrorFormat("Failed to get ES template; {0}", hr);
                    return string.Empty;
                }

                JToken topQualifiedBOs = JToken.Parse(hr.Body);

                // Each template becomes id, templateName and keyword joined by \x0001, and
                // templates are separated by \x0002. Two templates give
                // "1\x01A\x01a\x022\x01B\x01b". If an exception stops the loop, the text appended
                // so far is returned.
                foreach (JToken qualifiedBO in topQualifiedBOs)
                {
                    sbTemplates.Append(qualifiedBO["id"].ToString());
                    sbTemplates.Append('\x0001');
                    sbTemplates.Append(qualifiedBO["templateName"].ToString());
                    sbTemplates.Append('\x0001');
                    sbTemplates.Append(qualifiedBO["keyword"].ToString());
                    sbTemplates.Append('\x0002');
                }
                if (sbTemplates.Length > 0)
                {
                    // Drops the \x0002 that follows the last template.
                    sbTemplates.Remove(sbTemplates.Length - 1, 1);
                }
            }
            catch (Exception ex)
            {
                log.Error("Failed in GetEnterpriseSearchTemplates", ex);
            }

            return sbTemplates.ToString();
        }

        /// <summary>
        /// enterprise search precheck BO
        /// </summary>
        /// <returns></returns>
        public bool EnterpriseSearchPrecheckBO()
        {
            // False without a session. Otherwise the result starts as true and stays true on an
            // HTTP failure or exception.
            if (url == null || cookies == null)
            {
                return false;
            }
            bool retBoolean = true;
            try
            {
                string strPrecheckURL = url + "/es?command=PrecheckBO&refresh=true";
                HttpResult hr = HttpBot.Get(strPrecheckURL, cookies: cookies.ToDynamicData());
                if (hr.Status != HttpStatusCode.OK)
                {
                    log.ErrorFormat("Failed in EnterpriseSearchPrecheckBO; {0}", hr);
                }
                else
                {
                    IDictionary<string, object> headers = hr.Headers as IDictionary<string, object>;
                    // Only when command.status is not "-1" is the body checked. The result becomes
                    // false if invalidBOs has elements or inCompleteBOs has values.
                    if (!object.Equals(headers["command.status"], STATUS_FAILURE))
                    {
                        JObject bosSuggestion = JObject.Parse(hr.Body);
                        if ((bosSuggestion["invalidBOs"].ToArray().Length != 0) ||
                            (bosSuggestion["inCompleteBOs"].HasValues))
                        {
                            retBoolean = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("Failed in EnterpriseSearchPrecheckBO", ex);
            }

            return retBoolean;
        }
        #endregion
        /// <summary>
        /// Test whether target services are enabled
        /// </summary>
        /// <param name="serviceUrlList">
        /// e.g. http://localhost:10002/sld/ServiceBroker/schema/service 
        /// </param>
        /// <returns></returns>
        public string TestEnabledServices(string serviceUrlList)
        {
            // Adds one Y or N per \x0001-separated url, in input order, e.g. "a\x01b" where b
            // answers 404 gives "YN".
            StringBuilder sbRet = new StringBuilder();
            string[] serviceUrlArray = serviceUrlList.Split('\x0001');
            foreach (string serviceUrl in serviceUrlArray)
            {
                string enabledFlag = "Y";
                try
                {
                    HttpResult hr = HttpBot.Get(serviceUrl, cookies: cookies.ToDynamicData());
                    if (hr.Status != HttpStatusCode.OK)
                    {
                        enabledFlag = "N";
                    }
                    else
                    {
                        // Test HTTP result header
                        try
                        {
                            IDictionary<string, object> headers = hr.Headers as IDictionary<string, object>;
                            // A 200 reply whose command.status header is "-1" counts as disabled.
                            if (object.Equals(headers["command.status"], STATUS_FAILURE))
                            {
                                enabledFlag = "N";
                            }
                        }
                        catch(Exception ex)
                        {
                            // A failure while reading the header is only logged at debug level and
                            // keeps the flag at Y.
                            log.Debug(ex);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A request that throws counts as disabled.
                    enabledFlag = "N";
                    log.Error(ex);
                }

                sbRet.Append(enabledFlag);
            }

            return sbRet.ToString();
        }

        #region "Locate schema & Target package part"
        /// <summary>
        /// Returns an empty string for empty input, a root other than list, no match or a parse
        /// error.
        /// </summary>
        private string GetServerIDFromXMLString(string strXML, string strServer)
        {
            string retServerID = string.Empty;
            if ((!string.IsNullOrEmpty(strXML)) && (!string.IsNullOrEmpty(strServer)))
            {

                 XmlDocument doc = null;
                 try
                 {
                    doc = new XmlDocument();
                    doc.XmlResolver = null;
                    doc.LoadXml(strXML);
                    if (string.Equals(doc.DocumentElement.Name, "list"))
                    {
                        XmlElement servers = doc.DocumentElement;

                        foreach (XmlNode server in servers.ChildNodes)
                        {
                            // Only direct children named server are compared, by trimmed
                            // lower-case text. The first match supplies its id attribute, which is
                            // empty if that attribute is absent.
                            if (string.Equals(server.Name, "server")
                                && string.Equals(server.InnerText.Trim().ToLower(),strServer.Trim().ToLower()))
                            {
                                XmlElement serverElement = (XmlElement)server;
                                if (serverElement == null)
                                {
                                    break;
                                }

                                retServerID = serverElement.GetAttribute("id");

                                break;
                            }
                        }
                    }
                 }
                 catch (System.Net.WebException ex)
                 {
                    log.Error(ex);
                 }
                 catch (Exception ex)
                 {
                    log.Error(ex);
                 }
                finally
                {
                    //Release memory
                    doc = null;
                }
            }

            return retServerID;
        }
        private void GetTargetSchemaPackageFromXMLString(string strXML, string strServer, string strSrcSchema
                                                        , ref string strTgtSchema, ref string strTgtPack)
        {
            // Both outputs are cleared first, so every path leaves them as strings, empty when
            // nothing matches.
            strTgtSchema = string.Empty;
            strTgtPack = string.Empty;

            // strServer is only checked for emptiness; the search itself ignores it.
            if ((!string.IsNullOrEmpty(strXML)) && (!string.IsNullOrEmpty(strServer)))
            {

                 XmlDocument doc = null;
                 try
                 {
                    doc = new XmlDocument();
                    doc.XmlResolver = null;
                    doc.LoadXml(strXML);
                    if (string.Equals(doc.DocumentElement.Name, "list"))
                    {
                        XmlElement companySchema = doc.DocumentElement;

                        foreach (XmlNode schema in companySchema.ChildNodes)
                        {
                            if (string.Equals(schema.Name, "company"))
                            {
                                XmlElement companyElement = (XmlElement)schema;
                                if (companyElement != null)
                                {
                                    string strAttribute = companyElement.GetAttribute("sourceSchema");
                                    // Compares sourceSchema exactly, case included, with the
                                    // trimmed source schema; the first matching company supplies
                                    // both schema and package.
                                    if (string.Equals(strAttribute, strSrcSchema.Trim()))
                                    {
                                        // Found the result.
                                        strTgtSchema = companyElement.GetAttribute("schema");
                                        strTgtPack = companyElement.GetAttribute("package");
                                        break;
                                    }
                                }
                            }
                        }
                    }
                 }
                 catch (Exception ex)
                 {
                    log.Error(ex);
                }
                finally
                {
                    //Release memory
                    doc = null;
                }
            }
        }
        #endregion

        /// <summary>
        /// 5: Apply Model Permission(?)
        /// </summary>
        /// <param name="xmlContent"></param>
        public int ApplyModelPermission(string xmlContent)
        {
            // Returns 0 without a session, -1 when the reply has no ServiceResult/Status, and -10
            // on any exception, including a body that is not XML. Otherwise it returns the status
            // element's code attribute as an int.
            if (url == null || cookies == null)
            {
                return 0;
            }
            int returnValue = 0;
            try
            {
                string url_ModelPermission = String.Format("{0}/ModelMgr/DeployModels?op=applyPermission", url);
                // The XML declaration is rewritten from UTF-16 to UTF-8 before posting as
                // application/xml.
                xmlContent = xmlContent.Replace("encoding=\"UTF-16\"", "encoding=\"UTF-8\"");
                HttpResult result = HttpBot.Post(url_ModelPermission, cookies: cookies.ToDynamicData(), payload: xmlContent, contentType: "application/xml");
                if (result.Status != HttpStatusCode.OK)
                {
                    log.ErrorFormat("Failed in ApplyModelPermission; {0}", result);
                }
                // The body is parsed even after a non-200 reply, so a status element in an error
                // reply is still returned.
                string returnXML = result.Body;
                XmlDocument retXMl = new XmlDocument();
                retXMl.XmlResolver = null;
                retXMl.LoadXml(returnXML);
                XmlNode statusNode = retXMl.SelectSingleNode("ServiceResult/Status");
                if (statusNode == null)
                {
                    log.Error("Server return unformated file");
                    returnValue = -1;
                }
                else
                {
                    string statusCode = statusNode.Attributes["code"].Value;
                    returnValue = int.Parse(statusCode);
                }
                XmlNode contentNode = retXMl.SelectSingleNode("ServiceResult/Information");
                if (contentNode != null)
                {
                    // Any Information content is logged at error level, even when a status code
                    // was read.
                    log.Error(contentNode.Attributes["content"].Value);
                }
            }
            catch (Exception ex)
            {
                log.Error("Failed in ApplyModelPermission", ex);
                returnValue = -10;
            }
            return returnValue;
        }

        /// <summary>
        /// 5.1: Synchronize permission
        /// </summary>
        /// <param name="schemaName"></param>
        /// <returns></returns>
        public int SynchronizePermission(string schemaName)
        {
            // Same request and parse pattern as ApplyModelPermission, with one difference on
            // exceptions. Here the catch leaves returnValue unchanged, so an error in the
            // Information lookup keeps the status code already parsed, and an earlier error leaves
            // 0.
            if (url == null || cookies == null)
            {
                return 0;
            }

            int returnValue = 0;
            try
            {
                var url_SynchronizePermission = string.Format("{0}/ModelMgr/SynchronizePermission?schema={1}", url, schemaName);
                HttpResult result = HttpBot.Get(url_SynchronizePermission, cookies: cookies.ToDynamicData());
                if (result.Status != HttpStatusCode.OK)
                {
                    log.ErrorFormat("Failed in SynchronizePermission; {0}", result);
                }

                string returnXml = result.Body;

                // Get the return status of axis2 web service.
                // <Status code="401">Permission denied</Status>
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.XmlResolver = null;
                xmlDocument.LoadXml(returnXml);
                XmlNode statusNode = xmlDocument.SelectSingleNode("ServiceResult/Status");
                if (statusNode == null)
                {
                    log.Error("Server return unformatted file");
                    returnValue = -1;
                }
                else
                {
                    // Get the D/M/I permission's operation count from web service.
                    string statusCode = statusNode.Attributes["code"].Value;
                    returnValue = int.Parse(statusCode);
                }
                // Get the error message from web service.
                //<Information content="Schema SBOTESTMP was not found." />
                XmlNode contentNode = xmlDocument.SelectSingleNode("ServiceResult/Information");
                if (contentNode != null)
                {
                    log.Error(contentNode.Attributes["content"].Value);
                }
            }
            catch (Exception ex)
            {
                log.Error("Failed in SynchronizePermission", ex);
            }

            return returnValue;
        }
        #endregion

        #region Login Encrypt & Decrypt Method
        /// <summary>
        /// Derives the base64 of a 24-byte 3DES key from a session id. It hashes the id's bytes in
        /// the system default encoding with MD5 (16 bytes), then mixes them by XOR as traced below.
        /// </summary>
        private string EncryptSessionId(string sessionId)
        {
            //Step 1: Computes MD5 for a string
            MD5CryptoServiceProvider md5Harsher = new MD5CryptoServiceProvider();
            byte[] md5ByteArray = md5Harsher.ComputeHash(System.Text.Encoding.Default.GetBytes(sessionId));

            //Step 2: Create byte array with the 3DES key length (Required by XOR operation)
            byte[] encryptedByteArray = new byte[24];

            //Step 3: Convert MD5 to base64
            string key = Convert.ToBase64String(md5ByteArray);

            //B1 SLD Encryption Algorithm
            byte[] oKeyPad = new byte[24];
            int i;
            for (i = 0; i < 24; i++)
            {
                oKeyPad[i] = 0x5c;
            }
            byte[] iKeyPad = new byte[24];
            for (i = 0; i < 24; i++)
            {
                iKeyPad[i] = 0x36;
            }

            byte[] temp1 = new byte[24];
            int j;
            for (j = 0; j < md5ByteArray.Length; j++)
            {
                // For j = 0..15, temp1[j] = md5[j] ^ 0x5c; bytes 16..23 of temp1 stay zero.
                temp1[j] = (byte)(md5ByteArray[j] ^ oKeyPad[j]);

            }
            byte[] temp2 = new byte[24];
            for (int k = 0; k < md5ByteArray.Length; k++)
            {
                // temp2 starts zeroed, so this copies the hash in reverse into bytes 23 down to 8:
                // md5[0] lands at 23 and md5[15] at 8, and bytes 0..7 stay zero.
                temp2[temp2.Length - 1 - k] = (byte)(temp2[temp2.Length - 1 - k] ^ md5ByteArray[k]);
            }
            for (int k = 0; k < 24; k++)
            {
                // The resulting layout: bytes 0..7 are md5[k]^0x5c, bytes 8..15 are
                // md5[k]^0x5c^md5[23-k], and bytes 16..23 are md5[23-k].
                encryptedByteArray[k] = (byte)(temp1[k] ^ temp2[k]);
            }

            // Only this base64 of the 24 bytes is returned; DecryptWith3DES decodes it back into
            // the key.
            key = Convert.ToBase64String(encryptedByteArray);

            return key;
        }
        /// <summary>
        /// Decrypts base64 text with 3DES in CBC mode with PKCS7 padding, using the key from
        /// EncryptSessionId and an 8-byte IV. The plaintext is read as ASCII. Bad base64, a wrong
        /// key or bad padding all end in an empty string.
        /// </summary>
        private string DecryptWith3DES(string strEncrypt, string strKey)
        {
            // Setup the decrypter to use 3DES key
            TripleDESCryptoServiceProvider provider = new TripleDESCryptoServiceProvider
            {
                Key = Convert.FromBase64String(strKey),
                Mode = CipherMode.CBC,
                Padding = PaddingMode.PKCS7,
                IV = new byte[8] // 初始化向量
            };

            ICryptoTransform decrypter = provider.CreateDecryptor();
            try
            {
                // Convert the encrypted stream to a byte array
                byte[] encryptedBytes = Convert.FromBase64String(strEncrypt);

                // Decrypt the encrypted bytes using the provider
                byte[] bytes = decrypter.TransformFinalBlock(encryptedBytes, 0, encryptedBytes.Length);

                // Return the decrypted bytes as an ASCII string
                return Encoding.ASCII.GetString(bytes);
            }
            catch
            {
                return string.Empty;
            }
        }
        #endregion
        #region Hana parameter backup
        /// <summary>
        /// Read IA conf file and return the full path fo this file
        /// </summary>
        /// <returns>the full path of IA configuration file, if file is not existed, return String.Empty</returns>
        private string GetIADeisngerConfFilePath()
        {
            string appFilePath = String.Empty;
            string filePath = String.Empty;
            try
            {
                // Looks first for ExcelReportDesigner.config under the user's roaming application
                // data folder.
                appFilePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                filePath = Path.Combine(appFilePath, "SAP\\SAP JalbeVio Excel Report and Interactive Analysis\\ExcelReportDesigner.config");
                if (!File.Exists(filePath))
                {
                    RegistryKey rkey = null;
                    // Otherwise it uses the Manifest value of the Excel add-in registry key. If
                    // the key is missing, rkey is null, GetValue throws, and the catch leaves an
                    // empty path.
                    rkey = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Office\\Excel\\Addins\\SAP.InteractiveAnalysis", false);
                    if (rkey.GetValue("Manifest") != null)
                    {
                        filePath = rkey.GetValue("Manifest").ToString();
                        filePath = filePath.Replace("file:///", "");
                        int high = filePath.LastIndexOf('/');
                        if (high < 0)
                        {
                            high = filePath.LastIndexOf('\\');
                        }
                        if (high >= 0)
                        {
                            filePath = filePath.Substring(0, high + 1);
                            filePath += "conf/ExcelReportDesigner.config";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("Error in locate config file", ex);
                filePath = String.Empty;
            }
            // The final existence check covers both routes, so a path is returned only if the file
            // is present.
            if (File.Exists(filePath))
            {

                return filePath;
            }

            return String.Empty;

        }

        /// <summary>
        /// Get timeOut value from IA configuration file
        /// </summary>
        /// <param name="fullPath">IA configuration file full path</param>
        /// <returns>timeout value</returns>
        private int GetTimeoutConfigurationValue(String fullPath)
        {
            // Timeout in seconds, 300 by default. The same default is used for an empty path, a
            // file without a Timeout element (its null first item throws into the catch) and any
            // parse error.
            int returnValue = 300;
            if (fullPath.Length == 0)
            {
                return returnValue;
            }
            try
            {
                StreamReader reader = new StreamReader(fullPath);
                string fileContent = reader.ReadToEnd();
                reader.Close();

                XmlDocument doc = new XmlDocument();
                doc.LoadXml(fileContent);
                XmlNodeList rootNode = doc.GetElementsByTagName("Timeout");

                if (rootNode != null)
                {
                    string timeString = rootNode[0].InnerText;
                    // Colon-separated parts are read right to left as powers of 60, e.g. "1:30"
                    // gives 30 + 1*60 = 90 and "1:02:03" gives 3 + 2*60 + 1*3600 = 3723; a plain
                    // "45" gives 45.
                    string[] times = timeString.Split(':');
                    if (times.Length == 0)
                    {
                        returnValue = int.Parse(timeString);
                    }
                    else
                    {
                        int timeArrayLength = times.Length;
                        int unit = 0;
                        int i = timeArrayLength - 1;
                        int factor = 0;
                        while (i >= 0)
                        {
                            string item = times[i];
                            unit += int.Parse(item) * (int)Math.Pow(60, factor);
                            i--;
                            factor++;
                        }
                        returnValue = unit;
                    }

                }
                else
                {
                    returnValue = 300;
                }
            }
            catch (Exception ex)
            {
                log.Error("Can not parse the settings for timeOut", ex);
                returnValue = 300;
            }
            return returnValue;
        }

        /// <summary>
        /// Get json which contains information about the report parameters
        /// </summary>
        /// <param name="reportID">target report ID</param>
        /// <returns></returns>
        public string GetReportParameters(string reportID)
        {
            // Returns an empty string without a session, on a non-200 reply or on any exception.
            string ReturnValue = String.Empty;
            if (url == null || cookies == null)
            {
                return ReturnValue;
            }

            string url_args = String.Format("{0}/ia/report/{1}/parameters", url, reportID);
            try
            {
                // Uses HttpWebRequest directly, with a fresh cookie container filled from the
                // stored session cookies, and returns the whole body as text.
                HttpWebRequest request = WebRequest.Create(url_args) as HttpWebRequest;
                request.Method = "GET";
                request.CookieContainer = new CookieContainer();
                request.CookieContainer.Add(cookies);

                HttpWebResponse response = request.GetResponse() as HttpWebResponse;
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    log.ErrorFormat("Can not get response when fetch report parameters");
                    return ReturnValue;
                }
                Stream receiveStream = response.GetResponseStream();
                long resultLength = response.ContentLength;
                log.InfoFormat("Get report parameters : The received buffer length: " + resultLength);
                StreamReader sr = new StreamReader(receiveStream);
                string parameterString = sr.ReadToEnd();
                receiveStream.Close();
                response.Close();
                return parameterString;

            }
            catch (WebException e)
            {
                log.Error("WebException:", e);
            }
            catch (Exception e)
            {
                log.Error("Exception: ", e);
            }
            return ReturnValue;

        }

        /// <summary>
        /// Request parameter backup values from specified parameter
        /// </summary>
        /// <param name="reportID">report ID that the parameter belongs to</param>
        /// <param name="viewName">view name of the HANA parameter</param>
        /// <param name="attributeName">attribute name of the HANA parameter</param>
        /// <param name="asc">order of backup values</param>
        /// <returns>JSON format string of backup values</returns>
        public String GetParameterBackupValues(String reportID, String viewName, String attributeName, bool asc = true)
        {
            if (url == null || cookies == null)
            {
                return string.Empty;
            }

            // Example: "\"_SYS_BIC\".\"pkg/View\"" loses the _SYS_BIC prefix and the quotes and
            // becomes "pkg.View", which is appended to /ia/data/SEMANTICLAYER/.
            String viewDotName = viewName.Replace("\"_SYS_BIC\".", "");
            viewDotName = viewDotName.Replace("\"", "");
            viewDotName = viewDotName.Replace("/", ".");
            string url_args = String.Format("{0}/ia/data/SEMANTICLAYER/{1}", url, viewDotName);
            // A GUID in N format gives 32 hex digits without hyphens, quoted in the content type
            // and used to delimit every part.
            string boundary = String.Format("{0:N}", Guid.NewGuid());
            string contentType = "multipart/form-data; boundary=\"" + boundary + "\"";

            Stream postStream = new MemoryStream();
            // Each part has its own boundary line, a text/plain header, the form-data name, a
            // blank line, the value and a trailing CRLF; three parts are written in turn.
            string addition = String.Format(
                "--{0}\r\nContent-Type: text/plain; charset=utf-8\r\nContent-Disposition: form-data; name=\"{1}\"\r\n\r\n{2}\r\n"
                    , boundary, "value_attribute_name", attributeName);
            postStream.Write(Encoding.UTF8.GetBytes(addition), 0
            , Encoding.UTF8.GetByteCount(addition));

            //Parameter ordering
            String order = "[{name:" + attributeName + ", sequence:0, ascend:" + (asc == true ? "true" : "false") + "}]";
            addition = String.Format(
                "--{0}\r\nContent-Type: text/plain; charset=utf-8\r\nContent-Disposition: form-data; name=\"{1}\"\r\n\r\n{2}\r\n"
                    , boundary, "orders", order);
            postStream.Write(Encoding.UTF8.GetBytes(addition), 0
            , Encoding.UTF8.GetByteCount(addition));

            //Set to get all backup values
            long backupCount = -1;
            // The max_count part carries -1.
            addition = String.Format(
                "--{0}\r\nContent-Type: text/plain; charset=utf-8\r\nContent-Disposition: form-data; name=\"{1}\"\r\n\r\n{2}\r\n"
                    , boundary, "max_count", backupCount);
            postStream.Write(Encoding.UTF8.GetBytes(addition), 0
            , Encoding.UTF8.GetByteCount(addition));

            // The closing boundary line, with two trailing dashes, ends the multipart body.
            string supplement = "--" + boundary + "--\r\n";
            postStream.Write(Encoding.UTF8.GetBytes(supplement), 0
                    , Encoding.UTF8.GetByteCount(supplement));

            // The memory stream is rewound so the whole body can be copied into postBytes, whose
            // length becomes ContentLength.
            postStream.Position = 0;
            byte[] postBytes = new byte[postStream.Length];
            postStream.Read(postBytes, 0, postBytes.Length);
            postStream.Close();
            try
            {
                HttpWebRequest request = WebRequest.Create(url_args) as HttpWebRequest;
                request.Method = "POST";
                request.ContentType = contentType;

                request.CookieContainer = new CookieContainer();
                request.CookieContainer.Add(cookies);
                request.ContentLength = postBytes.Length;
                // The configured timeout in seconds is turned into milliseconds, e.g. the default
                // 300 becomes 300000.
                request.Timeout = 1000 * this.GetTimeoutConfigurationValue(this.GetIADeisngerConfFilePath());
                log.DebugFormat("Timeout setting : {0}", request.Timeout);
                Stream requestStream = request.GetRequestStream();
                try
                {
                    requestStream.Write(postBytes, 0, postBytes.Length);
                    requestStream.Close();
                }
                finally
                {
                    if (requestStream != null)
                        requestStream.Dispose();
                }

                HttpWebResponse response = request.GetResponse() as HttpWebResponse;
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    log.ErrorFormat("Can not get response");
                    return String.Empty;
                }
                Stream receiveStream = response.GetResponseStream();
                long resultLength = response.ContentLength;
                // Logs the content length of the reply at error level before reading the body as
                // text.
                log.ErrorFormat("The buffer length for retured Param backup value: " + resultLength);
                StreamReader sr = new StreamReader(receiveStream);
                string backValues = sr.ReadToEnd();
                receiveStream.Close();
                response.Close();
                return backValues;
            }
            catch (WebException ex)
            {
                // Web and other exceptions both log their message and give an empty string.
                log.ErrorFormat(ex.Message);
                return String.Empty;
            }
            catch (Exception ex)
            {
                log.ErrorFormat(ex.Message);
                return String.Empty;
            }


        }

        /// <summary>
        /// Request the DB user length
        /// </summary>
        /// <returns>DB user length as returned by the server</returns>
        public String GetDBUserLength()
        {
            // Returns an empty string without a session or on a non-200 reply; otherwise the body
            // is returned as is.
            if (url == null || cookies == null)
            {
                return string.Empty;
            }
            string returnValue = string.Empty;

            string url_backup = String.Format("{0}/ia/context/db_user_length/", url);
            HttpResult result = HttpBot.Get(url_backup, cookies: cookies.ToDynamicData());
            if (result.Status != HttpStatusCode.OK)
            {            
                log.ErrorFormat("Cannot fetch db user length; {0}", result);
                return String.Empty;
            }

            returnValue = result.Body;

            return returnValue;
        }

        /// <summary>
        /// Get an Excel file according to specified reportId
        /// </summary>
        /// <param name="reportID">report ID</param>
        /// <param name="type">report type(7)</param>
        /// <param name="paramValues">report parameter values</param>
        /// <returns>path of Excel file</returns>
        public String RunIAReport(String reportID, String type, String paramValues = "")
        {

            // Posts a multipart form to /ia/report/{reportID} and saves the reply as an .xlsx
            // file, returning its path, or an empty string on any failure.
            if (url == null || cookies == null)
            {
                return string.Empty;
            }

            String receiveFile = string.Empty;

            string url_backup = String.Format("{0}/ia/report/{1}", url, reportID);
            string boundary = String.Format("{0:N}", Guid.NewGuid());
            string contentType = "multipart/form-data; boundary=\"" + boundary + "\"";

            Stream postStream = new MemoryStream();
            //write post flag
            string addition = String.Format(
                "--{0}\r\nContent-Type: text/plain; charset=utf-8\r\nContent-Disposition: form-data; name=\"{1}\"\r\n\r\n{2}\r\n"
                    , boundary, "type", type);
            postStream.Write(Encoding.UTF8.GetBytes(addition), 0
            , Encoding.UTF8.GetByteCount(addition));

            // The parameters part is added only for non-empty values and is written without a
            // trailing CRLF.
            if (paramValues.Length > 0)
            {
                addition = String.Format(
                "--{0}\r\nContent-Type: text/plain; charset=utf-8\r\nContent-Disposition: form-data; name=\"{1}\"\r\n\r\n{2}"
                    , boundary, "parameters", paramValues);
                postStream.Write(Encoding.UTF8.GetBytes(addition), 0
                , Encoding.UTF8.GetByteCount(addition));
            }


            //write end flag
            string supplement = "\r\n--" + boundary + "--\r\n";
            postStream.Write(Encoding.UTF8.GetBytes(supplement), 0
                    , Encoding.UTF8.GetByteCount(supplement));

            postStream.Position = 0;
            //read all stream information
            byte[] postBytes = new byte[postStream.Length];
            postStream.Read(postBytes, 0, postBytes.Length);
            postStream.Close();
            try
            {
                //set stream request
                HttpWebRequest request = WebRequest.Create(url_backup) as HttpWebRequest;
                request.Method = "POST";
                request.ContentType = contentType;


                //set request head
                request.CookieContainer = new CookieContainer();
                request.CookieContainer.Add(cookies);
                request.ContentLength = postBytes.Length;
                request.Timeout = 1000 * this.GetTimeoutConfigurationValue(this.GetIADeisngerConfFilePath());
                log.DebugFormat("Timeout setting : {0}", request.Timeout);
                using (Stream requestStream = request.GetRequestStream())
                {
                    //write stream requeset data
                    requestStream.Write(postBytes, 0, postBytes.Length);
                    requestStream.Close();
                }

                //get response
                HttpWebResponse response = request.GetResponse() as HttpWebResponse;
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    log.ErrorFormat("Can not get response");
                    return String.Empty;
                }
                //get response stream data
                Stream receiveStream = response.GetResponseStream();
                // The reply is read into one 67108864-byte buffer. Reading stops when the stream
                // ends or the buffer is full, because a zero count then makes Read return 0.
                byte[] byteReceives = new byte[67108864];//64M
                int receiveTotalLength = 0;
                int receiveLength = receiveStream.Read(byteReceives, receiveTotalLength, 67108864);
                while (receiveLength > 0)
                {
                    receiveTotalLength += receiveLength;
                    receiveLength = receiveStream.Read(byteReceives, receiveTotalLength, (67108864 - receiveTotalLength));
                }

                receiveStream.Close();
                response.Close();

                //get location
                String localPath = Environment.GetEnvironmentVariable("TEMP");//get client path
                localPath += "\\B1Run\\report\\";
                if (!Directory.Exists(localPath))
                {
                    Directory.CreateDirectory(localPath);
                }

                // Every file already in that folder is deleted first; one that cannot be deleted
                // is logged and skipped.
                string[] localFiles = Directory.GetFiles(localPath);//delete temp xls files
                for (int i = 0; i < localFiles.Length; i++)
                {
                    try
                    {
                        File.Delete(localFiles[i]);
                    }
                    catch (Exception ex)
                    {
                        log.ErrorFormat(ex.Message);
                    }
                }
                // The file name is the current time as a file-time number plus .xlsx.
                receiveFile = localPath + System.DateTime.Now.ToFileTime() + ".xlsx";
                using (FileStream fs = new FileStream(receiveFile, FileMode.Create))
                using (BinaryWriter bw = new BinaryWriter(fs))
                {
                    // Only the bytes actually received are written, not the whole buffer.
                    bw.Write(byteReceives, 0, receiveTotalLength);
                    bw.Flush();
                }
                return receiveFile;
            }
            catch (WebException ex)
            {
                log.ErrorFormat(ex.Message);
                return String.Empty;
            }
            catch (Exception ex)
            {
                log.ErrorFormat(ex.Message);
                return String.Empty;
            }

        }


        #endregion Hana parameter backup

    }
    #endregion
}
