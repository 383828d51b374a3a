/*
 * Contract for percent-encoding and decoding strings, implemented by HttpHelper.
 */
using System.ComponentModel.Composition;

namespace SAP.JalbeVio.WebBridge
{
    interface IHttpHelper
    {
        string UrlEncode(string str);
        string UrlDecode(string str);
    }

  }
