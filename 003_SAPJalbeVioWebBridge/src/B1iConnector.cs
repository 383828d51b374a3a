/*
 * Contract for the B1i connection: Login takes credentials, a locale, an existing session id and a
 * timeout and returns an int. DeployPackage works by package code, and B1iErrCode holds negative
 * error values.
 */
using log4net;
using SAP.JalbeVio.WebBridge.Utils;
using System.ComponentModel.Composition;
using System.Net.Cache;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
namespace SAP.JalbeVio.WebBridge
{
    enum B1iErrCode : int
    {
        B1iServerDown = -500,
        B1iNoAuthentication = -401,
        B1iPasswordWrong = -402
    }

    interface IB1iConnector
    {
        int Login(string url, string database, string username, string password, int locale, string jsessionId, int timeout);

        void DeployPackage(string packageCode);
    }
}
