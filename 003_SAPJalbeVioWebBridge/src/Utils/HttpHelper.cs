/*
 * Wrapper over Uri.EscapeDataString and UnescapeDataString: every character except letters, digits
 * and -._~ is percent-encoded, so "a b&c" becomes "a%20b%26c". Decoding leaves '+' unchanged, and
 * null input throws ArgumentNullException.
 */
using System;
using System.IO.Compression;
using System.Net.Cache;
using System.Security.Cryptography.X509Certificates;

using Nancy.Extensions;
using log4net;
using dynamic = System.Object;
using Microsoft.Win32;
using SAP.JalbeVio.WebBridge.Utils;
using SAP.JalbeVio.WebBridge.Model;
using System.Net.Security;



namespace SAP.JalbeVio.WebBridge.Utils
{
    class HttpHelper : IHttpHelper
    {

        public string UrlEncode(string str) 
        {
            return System.Uri.EscapeDataString(str);
        }
        public string UrlDecode(string str)
        {
            return System.Uri.UnescapeDataString(str);
        }
    }
}
