/*
 * Contracts for XApp lists: IXSEngineConnector logs in with HDB and B1 credentials for a tenant,
 * then lists XApps without arguments. IB1ExtensionConnector lists them from an SLD address, a
 * database and a session id.
 */
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using SAP.JalbeVio.WebBridge.Utils;

namespace SAP.JalbeVio.WebBridge
{
    enum XSEngineCode : int
    {
        ServerDown = -700,
        UntrustedServer = -701,
        FetchXSRFTokenError = -702,
        EVBETIXAuthenticationFailure = -703,
        AuthenticationFailure = -704
    }

    interface IXSEngineConnector
    {
        int Login(string host, string tenant, string hdbuser, string hdbpwd, string b1user, string b1pwd);

        string GetXAppList();
    }

    interface IB1ExtensionConnector
    {
        string GetXAppList(string sldAddr, string database, string jsessionId);
    }
}
