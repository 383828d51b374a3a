/*
 * Sends synchronous GET and POST calls through HttpWebRequest, and Get and Post return every
 * outcome as an HttpResult instead of throwing. Each builds a request through Create, applies
 * optional headers, cookies, client certificate and credentials, then calls SendRequest inside a
 * SafeCallHandle. At debug level that handle times the call and logs a JSON snapshot of the
 * request. HTTP error statuses come back as ordinary results with their status and body, while
 * failures with no response become results holding only the exception message. The extension
 * methods flatten headers and cookies into ExpandoObject dictionaries for these snapshots and
 * results.
 */
using System;
using System.Net;
using System.Text;
using System.Diagnostics;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.IO;
using Newtonsoft.Json.Linq;
using log4net;
using log4net.Config;
using System.Collections.Generic;

namespace SAP.JalbeVio.WebBridge.Utils
{
    internal class HttpBot
    {
        public const string FormUrlEncodedContentType = "application/x-www-form-urlencoded";
        public const string AppJsonContentType = "application/json";
        public const string AppJsonODataContentType = "application/json;odata=verbose";

        /// <summary>
        /// Timeout in seconds, not milliseconds.
        /// </summary>
        public const int DefaultTimeout = 60;

        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Exceptions from building or sending the request, such as a malformed URL, are caught and
        /// returned as an HttpResult holding only the message.
        /// </summary>
        public static HttpResult Get(string url, dynamic headers = null, dynamic cookies = null, X509Certificate cert = null, ICredentials cred = null, int reqTimeout = DefaultTimeout)
        {
            try
            {
                var request = Create(url, reqTimeout);
                PushHeader(request, headers);
                PushCookie(request, cookies);
                PushCert(request, cert);
                PushCred(request, cred);

                // The handle is disposed only after SendRequest has read the whole response body,
                // so the logged time covers the full round trip.
                using (EnsureSafeCall(request))
                {
                    return SendRequest(request);
                }
            }
            catch (System.Exception ex)
            {
                return new HttpResult(ex);
            }
        }

        /// <summary>
        /// Dispatches on the exact, case-sensitive method string. GET ignores Payload and
        /// ContentType, and any other method throws NotSupportedException to the caller instead of
        /// returning a result.
        /// </summary>
        public static HttpResult Send(HttpRequest request) 
        {
            if (request.Method == "POST")
            {
                return Post(request.Url, request.Payload, request.ContentType, request.Headers, request.Cookies, request.Certificate);
            }
            if (request.Method == "GET")
            {
                return Get(request.Url, request.Headers, request.Cookies, request.Certificate);
            }
            throw new NotSupportedException("Unknown request method");
        }

        /// <summary>
        /// Pass expect100Continue as false to send the body without first waiting for the server's
        /// interim 100 response.
        /// </summary>
        public static HttpResult Post(string url, string payload = null, string contentType = FormUrlEncodedContentType, dynamic headers = null, dynamic cookies = null, X509Certificate cert = null, ICredentials cred = null, string accept = null, int reqTimeout = DefaultTimeout, bool expect100Continue = true)
        {
            try
            {
                var request = Create(url, reqTimeout, expect100Continue);
                PushHeader(request, headers);
                PushCookie(request, cookies);
                PushCert(request, cert);
                PushCred(request, cred);
                // Runs after PushHeader, so an explicit accept argument replaces an Accept value
                // taken from headers.
                PushAccept(request, accept);
                // Set before EnsureSafeCall so that the debug label and snapshot show POST rather
                // than the default GET.
                request.Method = "POST";

                using (EnsureSafeCall(request))
                {
                    PushContentType(request, contentType);
                    return SendRequest(request, payload);
                }
            }
            catch (System.Exception ex)
            {
                return new HttpResult(ex);
            }
        }

        private static void PushCred(HttpWebRequest request, ICredentials cred)
        {
            if (cred != null)
            {
                request.Credentials = cred;
            }
        }

        private static void PushAccept(HttpWebRequest request, string accept)
        {
            if (accept != null)
            {
                request.Accept = accept;
            }
        }

        private static void PushCert(HttpWebRequest request, X509Certificate cert)
        {
            if (cert != null)
            {
                request.ClientCertificates.Add(cert);
            }
        }

        /// <summary>
        /// Expects an ExpandoObject or another IDictionary&lt;string, object&gt;. Each entry
        /// becomes a cookie scoped to the request URI, with its value converted by ToString.
        /// </summary>
        private static void PushCookie(HttpWebRequest request, dynamic cookies)
        {
            if (cookies != null)
            {
                var uri = request.RequestUri;
                foreach (var kvp in cookies as IDictionary<string, object>)
                {
                    request.CookieContainer.Add(uri, new Cookie(kvp.Key, kvp.Value.ToString()));
                }
            }
        }

        private static void PushHeader(HttpWebRequest request, dynamic headers)
        {
            if (headers != null)
            {
                foreach (var kvp in headers as IDictionary<string, object>)
                {
                    // Accept is a restricted header that Headers.Add rejects, so it has to go
                    // through the Accept property.
                    if (kvp.Key == "Accept")
                    {
                        request.Accept = kvp.Value.ToString();
                    }
                    else
                    {
                        request.Headers.Add(kvp.Key, kvp.Value.ToString());
                    }
                }
            }
        }

        private static void PushPayload(HttpWebRequest request, string payload)
        {
            // A null payload leaves the request without a body. Otherwise the text is sent as
            // UTF-8, where "é" takes two bytes.
            if (payload != null)
            {
                var bytes = Encoding.UTF8.GetBytes(payload);
                using (var stream = request.GetRequestStream())
                {
                    stream.Write(bytes, 0, bytes.Length);
                }
            }
        }

        private static void PushContentType(HttpWebRequest request, string contentType)
        {
            request.ContentType = contentType;
        }

        private static HttpWebRequest Create(string url, int reqTimeout, bool expect100Continue = true)
        {
            // If a file named b1_disable_proxy exists in the temp folder, clearing Proxy makes the
            // request bypass any proxy.
            var tempPath = Environment.ExpandEnvironmentVariables("%temp%") + @"\b1_disable_proxy";
            var request = WebRequest.Create(url) as HttpWebRequest;
            if (File.Exists(tempPath))
            {
                request.Proxy = null;
            }
            // A fresh container is needed both for PushCookie to add to and for
            // HttpWebResponse.Cookies to be filled from Set-Cookie headers.
            request.CookieContainer = new CookieContainer();
            // Redirects are not followed, so a 3xx response is returned as the result along with
            // its headers.
            request.AllowAutoRedirect = false;
            // Converts seconds to milliseconds: 60 becomes 60000.
            request.Timeout = reqTimeout * 1000;
            request.ServicePoint.Expect100Continue = expect100Continue;
            return request;
        }

        private static HttpResult SendRequest(HttpWebRequest request, string payload = null)
        {
            try
            {
                // The payload is written inside the try, so a failure while sending the body is
                // reported the same way as a failure while waiting for the response.
                PushPayload(request, payload);
                using (var reponse = request.GetResponse())
                {
                    return new HttpResult(reponse as HttpWebResponse);
                }
            }
            catch (WebException webEx)
            {
                // A WebException for a status such as 404 or 500 still carries the server's
                // response, which becomes a normal result with that status and body. Timeouts or
                // name-resolution failures have no response and keep only the message.
                var response = webEx.Response as HttpWebResponse;
                if (response != null)
                {
                    return new HttpResult(response);
                }
                return new HttpResult(webEx);
            }
            catch (System.Exception ex)
            {
                return new HttpResult(ex);
            }
        }

        private static IDisposable EnsureSafeCall(HttpWebRequest request)
        {
            var caller = string.Format("[{0}] {1}", request.Method, request.RequestUri);
            return new SafeCallHandle(log, caller, request);
        }
    }

    internal static class HttpBotExtension
    {
        public static string ToJsonString(this HttpWebRequest source)
        {
            // The body is never captured and is logged as the placeholder "(Unrecorded)".
            var request = new HttpRequest { Url = source.RequestUri.ToString(), Method = source.Method, Payload = "(Unrecorded)", ContentType = source.ContentType, Headers = source.Headers.ToDynamicData(), Cookies = source.CookieContainer.ToDynamicData() };

            return request.ToString();
        }

        public static dynamic ToDynamicData(this CookieContainer source)
        {
            IDictionary<string, object> result = new System.Dynamic.ExpandoObject();
            // Reads the container's non-public m_domainTable hashtable, then each domain entry's
            // m_list sorted list, by reflection. Cookies are flattened by name, so when two
            // domains or paths hold the same name, the one visited last wins.
            var container = source.GetType().InvokeMember(
                "m_domainTable",
                System.Reflection.BindingFlags.NonPublic |
                System.Reflection.BindingFlags.GetField |
                System.Reflection.BindingFlags.Instance,
                null,
                source,
                new object[] { }
            ) as System.Collections.Hashtable;

            foreach (var key in container.Keys)
            {
                var domainValue = container[key];
                var collections = domainValue.GetType().InvokeMember(
                    "m_list",
                    System.Reflection.BindingFlags.NonPublic |
                    System.Reflection.BindingFlags.GetField |
                    System.Reflection.BindingFlags.Instance,
                    null,
                    domainValue,
                    new object[] { }
                ) as System.Collections.SortedList;
                foreach (System.Net.CookieCollection cc in collections.Values)
                {
                    foreach (Cookie cookie in cc)
                    {
                        result[cookie.Name] = cookie.Value;
                    }
                }
            }
            return result;
        }

        public static dynamic ToDynamicData(this CookieCollection source)
        {
            IDictionary<string, object> result = new System.Dynamic.ExpandoObject();
            foreach (Cookie cookie in source)
            {
                // Duplicate names collapse to the last cookie in the collection.
                result[cookie.Name] = cookie.Value;
            }
            return result;
        }

        public static dynamic ToDynamicData(this WebHeaderCollection source)
        {
            IDictionary<string, object> result = new System.Dynamic.ExpandoObject();
            foreach (var key in source.AllKeys)
            {
                // The indexer returns all values of a repeated header joined by commas, so each
                // header appears once.
                result[key] = source[key];
            }
            return result;
        }
    }

    /// <summary>
    /// Describes a request for Send and serializes itself to JSON for debug logs. Headers and
    /// Cookies are name-to-value dictionaries of the kind PushHeader and PushCookie read, and
    /// Certificate is left out of the JSON.
    /// </summary>
    internal class HttpRequest
    {
        public string Url { get; set; }
        public string Method { get; set; }
        public string Payload { get; set; }
        public string ContentType { get; set; }
        public dynamic Headers { get; set; }
        public dynamic Cookies { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public X509Certificate Certificate { get; set; }

        public override string ToString()
        {
            return "Request detail: " + JToken.FromObject(this).ToString();
        }
    }

    /// <summary>
    /// On a response this holds the status, headers, cookies and body; on an exception it holds
    /// only the message, in Body.
    /// </summary>
    internal class HttpResult
    {
        public Nancy.HttpStatusCode Status { get; private set; }
        public dynamic Headers { get; private set; }
        public dynamic Cookies { get; private set; }
        [Newtonsoft.Json.JsonIgnore]
        public CookieCollection RawCookieCollection { get; private set; }
        public string Body { get; private set; }

        public HttpResult(HttpWebResponse response)
        {
            // The numeric code is cast unchanged, so 404 stays 404 in Nancy's enum.
            Status = (Nancy.HttpStatusCode)response.StatusCode;
            Headers = response.Headers.ToDynamicData();
            // Kept alongside the flattened Cookies because the Cookie objects still carry the
            // domain, path and expiry that the name-to-value dictionary drops.
            RawCookieCollection = response.Cookies;
            Cookies = response.Cookies.ToDynamicData();
            // The body is decoded as UTF-8 whatever charset the response declares. It must be read
            // here because the caller disposes the response as soon as this constructor returns.
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8)) 
            {
                Body = reader.ReadToEnd();
            }
        }

        /// <summary>
        /// Status keeps its default of zero and Headers and Cookies stay null, so a zero status
        /// marks a call that got no HTTP response.
        /// </summary>
        public HttpResult(System.Exception e)
        {
            Body = e.Message;
        }

        public override string ToString()
        {
            return "Response detail: " + JToken.FromObject(this).ToString();
        }
    }

    /// <summary>
    /// With debug logging off, neither the snapshot nor the stopwatch is created, and construction
    /// and disposal do nothing beyond the level checks.
    /// </summary>
    internal class SafeCallHandle : IDisposable
    {
        private readonly ILog _log;
        private readonly string _caller;
        private readonly string _request;
        private readonly Stopwatch _watch;

        public SafeCallHandle(ILog log, string caller, HttpWebRequest request)
        {
            _log = log;
            if (_log.IsDebugEnabled)
            {
                _caller = caller;
                _request = request.ToJsonString();
                _watch = new Stopwatch();
                _watch.Start();
            }
        }

        public void Dispose()
        {
            if (_log.IsDebugEnabled)
            {
                _watch.Stop();
                _log.DebugFormat("{0} took {1} ms; {2}", _caller, _watch.ElapsedMilliseconds, _request);
            }
        }
    }
}
