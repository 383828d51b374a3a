/*
 * Contract for resolving three server addresses (XApp, analytics and proxy), each from a host, a
 * session id and a service unit. OnDemandSLDConnector and OnPremiseSLDConnector implement it
 * through AbstractSLDConnector.
 */
using log4net;
using Newtonsoft.Json;
using SAP.JalbeVio.WebBridge.Utils;
using System.Net.Cache;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.ComponentModel.Composition;

namespace SAP.JalbeVio.WebBridge
{
    interface ISLDConnector
    {
        string GetXAppServerAddress(string host, string sessionId, string serviceUnit);
        string GetAnalyticServerAddress(string host, string sessionId, string serviceUnit);
        string GetProxyServerAddress(string host, string sessionId, string serviceUnit);
    }
}
