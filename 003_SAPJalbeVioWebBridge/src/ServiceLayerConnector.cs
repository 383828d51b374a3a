/*
 * Logs in to the B1 Service Layer through a SAML exchange and returns its session cookies as one
 * header string. Login posts to /ssob1s/ for an envelope naming the identity provider, empties its
 * SOAP header and relays it with the caller's JSESSIONID. The provider's reply goes to its
 * Destination with the first response's cookies, then /ssob1s is called again and its Set-Cookie
 * values are joined. Any failure, by exception or by status, is logged and yields an empty string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Net;
using System.Net.Cache;
using System.Reflection;
using System.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using SAP.JalbeVio.WebBridge.Utils;

namespace SAP.JalbeVio.WebBridge
{
    interface IServiceLayerConnector
    {
        string Login(string url, string server, string database, string username, int locale, string jsessionId);
    }

    [Export(typeof(IServiceLayerConnector))]
    class ServiceLayerConnector : ConnectorBase, IServiceLayerConnector
    {
        private const string COOKIE_JSESSIONID = "JSESSIONID";
        private const string COOKIE_ROUTEID = "ROUTEID";
        private const string COOKIE_B1SESSION = "B1SESSION";
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// ServicePointManager settings are process-wide, so allowing TLS 1.0, 1.1 and 1.2 and
        /// turning on Expect: 100-continue affects every HTTP call in the application.
        /// </summary>
        public ServiceLayerConnector()
        {
            ServicePointManager.ServerCertificateValidationCallback += new RemoteCertificateValidationCallback(MyRemoteCertificateValidationCallback);



            // Add Tls1.2 Explictly 
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls
                                                             | SecurityProtocolType.Tls11
                                                             | SecurityProtocolType.Tls12;
            ServicePointManager.Expect100Continue = true;
        }

        public string Login(string url, string server, string database, string username, int locale, string jsessionId)
        {
            ServicePointManager.ServerCertificateValidationCallback += new RemoteCertificateValidationCallback(MyRemoteCertificateValidationCallback);

            Clean();

            try
            {
                #region Request I

                var headers = new Dictionary<string, object>();
                headers.Add("PAOS", "ver='urn:liberty:paos:2003-08' ;'urn:oasis:names:tc:SAML:2.0:profiles:SSO:ecp'");

                HttpResult response = null;
                // Makes up to three attempts, and the loop stops at the first 200. The check below
                // sees only the last response.
                for (int i = 0; i < 3; i++)
                {
                    response = HttpBot.Post(url + "/ssob1s/", null, "application/x-www-form-urlencoded", headers, null, null, null, "application/vnd.paos+xml");
                    if (response.Status == 200) break;
                }
                if (response.Status != 200)
                {
                    log.ErrorFormat("Failed in B1 Service Layer SAML: {0}", response);
                    return string.Empty;
                }

                #endregion

                // Cookies from this first response are reused in Request IV and for restoring
                // ROUTEID at the end.
                var cookies = new Dictionary<string, object>();
                foreach (var kv in response.Cookies as IDictionary<string, object>)
                {
                    cookies.Add(kv.Key, kv.Value);
                }

                // With no parsed cookies, pairs are rebuilt from Set-Cookie headers: each
                // ';'-separated piece with exactly one '=' is kept. So "ROUTEID=.n1; Path=/"
                // yields ROUTEID and Path, while "Secure" or a value containing '=' is skipped. A
                // repeated name makes Dictionary.Add throw, which ends in the catch.
                if ((response.Cookies as IDictionary<string, object>).Count == 0)
                {
                    foreach (var kv in response.Headers as IDictionary<string, object>)
                    {
                        if (string.Equals(kv.Key, "Set-Cookie", StringComparison.CurrentCultureIgnoreCase))
                        {
                            foreach (var v in kv.Value.ToString().Split(';'))
                            {
                                var items = v.Trim().Split('=');
                                if (items.Length == 2)
                                {
                                    cookies.Add(items[0], items[1]);
                                }
                            }
                        }
                    }
                }


                var xmlDoc = new XmlDocument();
                // With no resolver, DTDs and external entities in the server's XML are not
                // fetched.
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(response.Body);

                // Prefixes match literally. A missing ns4:IDPEntry or Loc gives a null and an
                // exception that the catch turns into an empty result.
                var list = xmlDoc.GetElementsByTagName("ns4:IDPEntry");
                var address = list[0].Attributes["Loc"].Value;

                var headerList = xmlDoc.GetElementsByTagName("soap-env:Header");
                // RemoveAll clears the header's children and attributes but keeps the element, so
                // the relayed envelope carries an empty header.
                headerList[0].RemoveAll();

                var soapPayload = xmlDoc.DocumentElement.OuterXml;

                #region Request II

                // Only the caller's JSESSIONID goes to the identity provider, not the cookies from
                // the first response.
                var sessionCookies = new Dictionary<string, object>()
                {
                    {COOKIE_JSESSIONID, jsessionId}
                };

                #endregion

                #region Request III

                response = HttpBot.Post(address, soapPayload, "text/xml", headers, sessionCookies);
                if (response.Status != 200)
                {
                    log.ErrorFormat("Failed in B1 Service Layer SAML: {0}", response);
                    return string.Empty;
                }


                xmlDoc.LoadXml(response.Body);
                var b64Xml = xmlDoc.DocumentElement.OuterXml.Replace("\r\n", "");
                // Destination is read from the first child of the root's second child node; any
                // other layout throws and ends in the catch.
                var destination = xmlDoc.DocumentElement.ChildNodes[1].FirstChild.Attributes["Destination"].Value;

                #endregion

                #region Request IV
                HttpResult destinationResponse = null;
                for (int i = 0; i < 3; i++)
                {
                    // Retried like Request I, but sending the first response's cookies instead of
                    // the JSESSIONID.
                    destinationResponse = HttpBot.Post(destination, b64Xml, "text/xml", headers, cookies, null, null, null, 100, false);
                    if (destinationResponse.Status == 200) break;
                }
                if (destinationResponse.Status != 200)
                {
                    log.ErrorFormat("Failed in B1 Service Layer SAML: {0}", destinationResponse);
                    return string.Empty;
                }

                #endregion

                #region Get Cookies
                var reqUrl = url + "/ssob1s";
                response = HttpBot.Post(reqUrl, null, "text/plain;charset=UTF-8", null, cookies, null, null, null, 100, false);
                // Here a 303 counts as success alongside 200.
                if (response.Status != 200 && response.Status != 303)
                {
                    log.ErrorFormat("Failed in B1 Service Layer SAML: {0}", response);
                    return string.Empty;
                }

                var cookie = string.Empty;
                // Set-Cookie values are joined with ';' in header order and matched
                // case-sensitively, unlike the fallback above. For example, "JSESSIONID=a" then
                // "B1SESSION=b" gives "JSESSIONID=a;B1SESSION=b".
                foreach (var kv in response.Headers as IDictionary<string, object>)
                {
                    if (kv.Key == "Set-Cookie")
                    {
                        if (string.IsNullOrEmpty(cookie))
                        {
                            cookie = kv.Value.ToString();
                        }
                        else
                        {
                            if (!cookie.EndsWith(";")) cookie += ";";
                            cookie += kv.Value.ToString();
                        }
                    }
                }

                // If this response set no ROUTEID but the first one did, that value is appended so
                // the returned string still carries it.
                if (!cookie.Contains(COOKIE_ROUTEID))
                {
                    if (cookies.ContainsKey(COOKIE_ROUTEID))
                    {
                        if (!cookie.EndsWith(";")) cookie += ";";
                        cookie += "ROUTEID=" + cookies[COOKIE_ROUTEID];
                    }
                }

                if (string.IsNullOrEmpty(cookie))
                {
                    log.ErrorFormat("Failed to login B1 Service Layer");
                    return string.Empty;
                }
                // Only a successful login stores url and enables the timer.
                this.url = url;

                _timer.Enabled = true;

                return cookie;
                #endregion
            }
            catch (Exception ex)
            {
                log.Error("Unexpected error occurred during B1 Service Layer SAML:{0}", ex);
                return string.Empty;
            }
        }
    }
}
