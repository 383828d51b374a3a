/*
 * Looks up service addresses in a system landscape directory (SLD) for a service unit, and
 * subclasses supply the unit type used in log and error text. Each public getter calls
 * GetServiceComponentAddress with a component and section name, then trims the result. That method
 * sends an authenticated JSON GET through HttpBot and reads the first matching service unit. Any
 * failure is logged and ends as an empty string in the public getters.
 */
using System;
using System.Collections.Concurrent;
using System.Dynamic;
using System.Reflection;
using Newtonsoft.Json.Linq;
using SAP.JalbeVio.WebBridge.Utils;
using Nancy;
using Newtonsoft.Json;
using log4net;

namespace SAP.JalbeVio.WebBridge
{
    internal abstract class AbstractSLDConnector : ISLDConnector
    {
        /// <summary>
        /// One static logger for the declaring abstract type, so every subclass logs under this
        /// class's name.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Used only as a bracketed prefix in log messages and exception texts.
        /// </summary>
        protected abstract string UnitType { get; }

        #region Utilities

        /// <summary>
        /// Remove $"/Enablement/"
        /// </summary>
        /// <param name="url">Enablement url</param>
        /// <returns>url without enablement</returns>
        protected string TrimSurfix(string url)
        {
            if (url.EndsWith("/Enablement/"))
            {
                url = url.Substring(0, url.Length - "/Enablement/".Length);
            }
            else if (url.EndsWith("/Enablement"))
            {
                url = url.Substring(0, url.Length - "/Enablement".Length);
            }
            return url;

        }

        /// <summary>
        /// Remiove last slash
        /// </summary>
        /// <param name="url">url with last slash</param>
        /// <returns>url without last slash</returns>
        protected string TrimLastSlash(string url)
        {
            // Drops a single trailing slash, so "a//" becomes "a/".
            if (url.EndsWith("/"))
            {
                url = url.Substring(0, url.Length - "/".Length);
            }
            return url;
        }
        #endregion

        public virtual string GetAnalyticServerAddress(string host, string sessionId, string serviceUnit)
        {
            string analyticAddress = "";
            // Errors are swallowed. The caller gets "" both on failure and when the host is
            // rejected.
            try
            {
                analyticAddress = GetServiceComponentAddress(host, sessionId, serviceUnit, "AnalyticsService", "AccessURL");
                analyticAddress = TrimSurfix(analyticAddress);
                log.DebugFormat("Analytic service address is {0}", analyticAddress);
            }
            catch (Exception e)
            {
                log.Error(e);
            }
            return analyticAddress;
        }

        /// <summary>
        /// get XAPP service address from SLD
        /// </summary>
        public virtual string GetXAppServerAddress(string host, string sessionId, string serviceUnit)
        {
            string xappAddress = "";
            try
            {
                // The XApp link keeps any "/Enablement" part and loses only its last slash.
                xappAddress = GetServiceComponentAddress(host, sessionId, serviceUnit, "XAppService", "Link");
                xappAddress = TrimLastSlash(xappAddress);
                log.DebugFormat("XApp service address is {0}", xappAddress);
            }
            catch (Exception e)
            {
                log.Error(e);
            }
            return xappAddress;
        }

        /// <summary>
        /// get proxy address from SLD
        /// </summary>
        public virtual string GetProxyServerAddress(string host, string sessionId, string serviceUnit)
        {
            string proxyAddress = "";
            try
            {
                // Reads the same AnalyticsService AccessURL as GetAnalyticServerAddress, differing
                // only in the log text.
                proxyAddress = GetServiceComponentAddress(host, sessionId, serviceUnit, "AnalyticsService", "AccessURL");
                proxyAddress = TrimSurfix(proxyAddress);
                log.DebugFormat("Proxy service address is {0}", proxyAddress);
            }
            catch (Exception e)
            {
                log.Error(e);
            }
            return proxyAddress;
        }

        /// <summary>
        /// Connect SLD to fetch Service Address base on parameters
        /// </summary>
        protected virtual string GetServiceComponentAddress(string host, string sessionId, string serviceUnit, string component, string section)
        {
            log.DebugFormat("[{0}] Fetching {1} service address from SLD, host={2}, sessionId={3}, serviceUnit={4}, section={5}", UnitType, component, host, string.IsNullOrEmpty(sessionId) ? sessionId : "***", serviceUnit, section);
            #region Check Parameters

            // Precondition: the host must start with "http" (any case) and must not contain
            // "//NONE:". Otherwise no request is sent and "" is returned.
            if (string.IsNullOrWhiteSpace(host) || !host.StartsWith("http", StringComparison.OrdinalIgnoreCase) || host.Contains("//NONE:"))
            {
                log.Warn("Skip fetching component address since SLD host is not given or not valid!");
                return string.Empty;
            }
            #endregion
            // Builds an OData query that filters service units by database instance name and
            // expands the requested component. The whole string is path-encoded, so spaces become
            // %20.
            string url = Nancy.Helpers.HttpUtility.UrlPathEncode(string.Format("{0}/ServiceUnits?$filter=CommonDatabase/DatabaseInstance/Name eq '{1}' &$expand={2}", host, serviceUnit, component));
            dynamic headers = new ExpandoObject();
            dynamic cookies = new ExpandoObject();
            headers.Accept = "application/json";
            // The session id travels as the JSESSIONID cookie. The JSON Accept header matches the
            // JToken parsing below.
            cookies.JSESSIONID = sessionId;

            dynamic res = HttpBot.Get(url, headers, cookies);

            // A non-OK status becomes an exception carrying the response body. The public getters
            // catch it.
            if (res.Status != HttpStatusCode.OK)
            {
                throw new ApplicationException(string.Format("[{0}] Failed to get service component address from SLD; {1}", UnitType, res.Body));
            }

            var content = JToken.Parse(res.Body);
            log.Debug(content.ToString());

            dynamic address = string.Empty;
            try
            {
                // Expects the response shape d.results and uses only the first result. An empty
                // result list or a missing component or section throws here and is rethrown with
                // the original exception text.
                address = content.d.results[0][component][section];
                log.DebugFormat("[{0}] {1} service address is {2}", UnitType, component, address);

            }
            catch(Exception e)
            {
                log.ErrorFormat("[{0}] {1} entity.d is {2}", UnitType, component, content.d.ToString());
                throw new ApplicationException(string.Format("[{0}] Failed to get {1} address, exception: {2} ", UnitType, component, e.ToString()));
            }

            // Converts the JSON value to text, so a string value yields its plain contents.
            return address.ToString();
        }
    }
}
