// Stand-in for the tax service (TaaS) that SAP.B1.TaaSConnector's Client calls, which can't be had
// here: an HTTP server on 127.0.0.1 that issues a token for client credentials and computes state
// and county tax for each item of a rates request.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TaaS
{
    /// <summary>
    /// The tax service on 127.0.0.1; its argument is the port, and it stops when its standard
    /// input closes.
    /// </summary>
    public sealed class TaxService : IDisposable
    {
        public const string User = "taasuser", Password = "s3cret", Token = "token-7f3a";
        /// <summary>
        /// Every item is taxed at these two rates whatever its location, while a real tax service
        /// picks its rates by jurisdiction.
        /// </summary>
        public const float StateRate = 0.05f, CountyRate = 0.01f;

        readonly HttpListener m_listener = new HttpListener();
        public readonly string Url;

        /// <summary>
        /// Port 0 takes a free one.
        /// </summary>
        public TaxService(int port)
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, port);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port + "/";
            m_listener.Prefixes.Add(Url);
            m_listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        static void Main(string[] args)
        {
            using (TaxService service = new TaxService(int.Parse(args[0])))
            {
                Console.WriteLine("Tax service stand-in on " + service.Url + " (client " + User + ", secret " + Password + ")");
                Console.In.ReadToEnd();
            }
        }

        void Serve()
        {
            while (m_listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = m_listener.GetContext(); } catch (Exception) { return; }
                string body = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                string auth = ctx.Request.Headers["Authorization"] ?? "";
                int status = 200;
                object reply;
                if (ctx.Request.Url.AbsolutePath == "/oauth/token")
                {
                    string expected = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(User + ":" + Password));
                    if (auth == expected && body == "grant_type=client_credentials")
                        reply = new { access_token = Token, token_type = "bearer", expires_in = 3600, scopes = new[] { "rates" } };
                    else
                    {
                        status = 401;
                        reply = new { error = "invalid_client" };
                    }
                }
                else if (auth != "bearer " + Token)
                {
                    status = 401;
                    reply = new { title = "Unauthorized", displayName = "Unauthorized", description = "Bearer token is missing or invalid.", type = 401 };
                }
                else
                    reply = Rates(JsonConvert.DeserializeObject<JObject>(body, new JsonSerializerSettings { DateParseHandling = DateParseHandling.None }));

                byte[] data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(reply));
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = "application/json";
                ctx.Response.ContentLength64 = data.Length;
                ctx.Response.OutputStream.Write(data, 0, data.Length);
                ctx.Response.Close();
            }
        }

        static object Rates(JObject request)
        {
            string state = (string)request["Locations"][0]["state"];
            var lines = request["Items"].Select(item =>
            {
                float taxable = (float)item["quantity"] * (float)item["unitPrice"] + ((float?)item["shippingCost"] ?? 0);
                return new
                {
                    id = (string)item["id"],
                    taxCode = (string)item["itemType"],
                    totalTax = taxable * (StateRate + CountyRate),
                    taxValues = new[]
                    {
                        new { name = "State Tax", level = "STATE", jurisdiction = state, rate = StateRate, taxable, value = taxable * StateRate },
                        new { name = "County Tax", level = "COUNTY", jurisdiction = state + "-CNTY", rate = CountyRate, taxable, value = taxable * CountyRate },
                    }
                };
            }).ToList();
            float subTotal = lines.Sum(l => l.taxValues[0].taxable);
            float totalTax = lines.Sum(l => l.totalTax);
            return new { date = (string)request["date"], taxLines = lines, subTotal, totalTax, total = subTotal + totalTax, country = (string)request["Locations"][0]["country"] };
        }

        public void Dispose()
        {
            m_listener.Close();
        }
    }
}
