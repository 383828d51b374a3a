/*
 * Contract for B1i packages: Login takes credentials, a locale and a timeout and returns an int.
 * PackageInformation reads by URL, and PackageProperties sends a URL with a body.
 */
using log4net;
using SAP.JalbeVio.WebBridge.Utils;
using System;
using System.ComponentModel.Composition;
using System.Net.Cache;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
namespace SAP.JalbeVio.WebBridge
{
    interface IB1iPacConnector
    {
        int Login(string url, string database, string username, string password, int locale, int timeout);

        String PackageInformation(string url);



        string PackageProperties(string url, string body);
    }
}
