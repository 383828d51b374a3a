/*
 * Builds the POST to the host's /saml2/sp/choose_company endpoint, which picks a database server,
 * company and user. The values are set through chained setters, each of which returns the builder.
 * Cookies come from the container passed to the constructor.
 */
using Nancy.Helpers;
using SAP.JalbeVio.WebBridge.Utils;
using System.Net;

namespace SAP.JalbeVio.WebBridge.IMCC
{
    class B1AHLoginRequestBuilder
    {
        private string host;
        /// <summary>
        /// Read only when ToRequest runs, so cookies added to the container after construction are
        /// still sent.
        /// </summary>
        private CookieContainer cc;

        private string server;
        private string company;
        private string user;

        public B1AHLoginRequestBuilder(string host, CookieContainer cc)
        {
            this.host = host;
            this.cc = cc;
        }

        public B1AHLoginRequestBuilder SetServer(string server)
        {
            this.server = server;
            return this;
        }

        public B1AHLoginRequestBuilder SetCompany(string company)
        {
            this.company = company;
            return this;
        }

        public B1AHLoginRequestBuilder SetUser(string user)
        {
            this.user = user;
            return this;
        }
      
        /// <summary>
        /// Each value is URL-encoded so that characters like &amp; or = cannot split the form
        /// fields; for example, a company named "A&amp;B" is sent as "A%26B".
        /// </summary>
        public HttpRequest ToRequest()
        {
            return new HttpRequest
            {
                Url = host + "/saml2/sp/choose_company",
                Method = "POST",
                ContentType = "application/x-www-form-urlencoded",
                Cookies = cc.ToDynamicData(),
                Payload = string.Format("dbserver_name={0}&company_database_name={1}&evbetix_user_code={2}",
                    HttpUtility.UrlEncode(server), HttpUtility.UrlEncode(company), HttpUtility.UrlEncode(user))
            };
        }
        
    }
}
