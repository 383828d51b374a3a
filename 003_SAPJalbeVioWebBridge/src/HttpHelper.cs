/*
 * Implements the exported IHttpHelper by passing URL encoding and decoding straight to Nancy's
 * HttpUtility.
 */
using Nancy.Helpers;
using System.ComponentModel.Composition;

namespace SAP.JalbeVio.WebBridge
{
    [Export(typeof(IHttpHelper))]
    class HttpHelper : IHttpHelper
    {
        public string UrlEncode(string str)
        {
            return HttpUtility.UrlEncode(str);
        }

        public string UrlDecode(string str)
        {
            return HttpUtility.UrlDecode(str);
        }
    }
}
