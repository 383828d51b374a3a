// Stand-in for the landscape server's OData client library: calls the server's service operations
// over HTTP and reads their answers in the OData XML format.
using System;
using System.IO;
using System.Net;
using System.Xml;

namespace ODataClient
{
    /// <summary>
    /// One connection to an OData service: its root address and the cookies of the signed-in
    /// session.
    /// </summary>
    public class ODataContext
    {
        private readonly Uri serviceRoot;
        private CookieContainer cookies;

        /// <summary>
        /// The version names the client library's protocol; this stand-in speaks only one.
        /// </summary>
        public ODataContext(Uri serviceRoot, string version)
        {
            this.serviceRoot = serviceRoot;
        }

        public void Initialize()
        {
            cookies = new CookieContainer();
        }

        public ODataCall Call(string name)
        {
            return new ODataCall(this, name);
        }

        /// <summary>
        /// Reads the resource at the given address below the service root. An answer without
        /// content gives an empty object; an HTTP error or a failed connection throws
        /// ODataException.
        /// </summary>
        internal ODataObject Get(string relativeUri)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(serviceRoot.AbsoluteUri.TrimEnd('/') + "/" + relativeUri);
            request.CookieContainer = cookies;
            request.UseDefaultCredentials = true;
            request.Accept = "application/xml";
            try
            {
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                {
                    if (response.StatusCode == HttpStatusCode.NoContent)
                    {
                        return new ODataObject(null);
                    }
                    XmlDocument document = new XmlDocument();
                    document.Load(stream);
                    return new ODataObject(document.DocumentElement);
                }
            }
            catch (WebException e)
            {
                HttpWebResponse response = e.Response as HttpWebResponse;
                throw new ODataException(e.Message, response == null ? 0 : (int)response.StatusCode);
            }
        }
    }
}
