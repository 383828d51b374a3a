/*
 * Runs the tax client against a TaxService started in the test, first logging in for a bearer
 * token and then asking for rates on a small invoice of two items. The checks cover the document
 * and line numbers the client assigns, totals and tax codes of the answer, a reply sent in chunks,
 * and the error returned when login failed.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using SAP.B1.TaaSConnector;
using TaaS;
using Xunit;

namespace SAP.B1.TaaSConnector.Tests
{
    public class ClientTests
    {
        static TSRequest Invoice()
        {
            TSRequest request = new TSRequest { date = "2017-03-26" };
            request.Locations.Add(new TSRequestLocation { state = "CA", country = "US", zipCode = "94105" });
            request.Items.Add(new TSRequestItem { itemCode = "A1", quantity = 2, unitPrice = 50, shippingCost = 0 });
            // Only this item sets itemType, to the service value from Maps.ItemType.
            request.Items.Add(new TSRequestItem { itemCode = "S1", quantity = 1, unitPrice = 100, itemType = Maps.ItemType[TItemType.SERVICE] });
            return request;
        }

        [Fact]
        public void LoginAndGetRates_ReturnsTaxLinesWithGeneratedCodes()
        {
            using (TaxService service = new TaxService(0))
            {
                Client client = new Client();
                Assert.True(client.Login(service.Url + "oauth/token", TaxService.User, TaxService.Password));

                TSRequest request = Invoice();
                // GetRates also writes the document number into the request, so request.id is
                // checked after the call.
                client.GetRates(service.Url + "rates", request, out TSResponse response, out TSResponseError error);

                Assert.Null(error);
                Assert.Equal("DOC_1", request.id);
                Assert.Equal("2017-03-26T00:00:00.000Z", response.date);
                Assert.Equal(new[] { "DOC_1_1", "DOC_1_2" }, response.taxLines.ConvertAll(l => l.id));
                // 2 × 50 for A1 plus 1 × 100 for S1 gives a subtotal of 200, compared to three
                // decimal places.
                Assert.Equal(200f, response.subTotal, 3);
                Assert.Equal(12f, response.totalTax, 3);

                // Codes hash the accumulated jurisdictions with sale/purchase, gross/net and the item type.
                TSReponseTaxValues materialState = response.taxLines[0].taxValues[0];
                Assert.Equal(7, materialState.code.Length);
                // Two values on the same line, and the same position on the other line, must each
                // get a different code.
                Assert.NotEqual(materialState.code, response.taxLines[0].taxValues[1].code);
                Assert.NotEqual(materialState.code, response.taxLines[1].taxValues[0].code);

                // The next document of the same client gets the next number.
                TSRequest next = Invoice();
                client.GetRates(service.Url + "rates", next, out response, out error);
                Assert.Equal("DOC_2_1", response.taxLines[0].id);
                // Same jurisdictions, direction and item type give the same code though the
                // document number moved on.
                Assert.Equal(materialState.code, response.taxLines[0].taxValues[0].code);
            }
        }

        [Fact]
        public void GetRates_ReadsAChunkedReplyToItsEnd()
        {
            using (TaxService service = new TaxService(0))
            using (HttpListener chunked = new HttpListener())
            {
                // The service's reply to a long invoice, passed on without a Content-Length.
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                // Binding port 0 lets the system pick a free port; the probe stops at once so the
                // HttpListener can take it.
                probe.Start();
                string url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
                probe.Stop();
                chunked.Prefixes.Add(url);
                chunked.Start();
                // The relay accepts one request, forwards its body and Authorization header to the
                // service's rates endpoint and returns the answer with SendChunked set;
                // IsBackground keeps a relay still waiting from holding the process open.
                new Thread(() =>
                {
                    HttpListenerContext ctx = chunked.GetContext();
                    WebClient web = new WebClient();
                    web.Headers[HttpRequestHeader.Authorization] = ctx.Request.Headers["Authorization"];
                    byte[] reply = Encoding.UTF8.GetBytes(web.UploadString(service.Url + "rates", new StreamReader(ctx.Request.InputStream).ReadToEnd()));
                    ctx.Response.SendChunked = true;
                    ctx.Response.OutputStream.Write(reply, 0, reply.Length);
                    ctx.Response.Close();
                }) { IsBackground = true }.Start();

                Client client = new Client();
                Assert.True(client.Login(service.Url + "oauth/token", TaxService.User, TaxService.Password));
                TSRequest request = Invoice();
                for (int i = 0; i < 10; i++)
                {
                    request.Items.Add(new TSRequestItem { itemCode = "A" + i, quantity = 1, unitPrice = 10, shippingCost = 0 });
                }
                // GetRates points at the relay, not the service, so it must read the chunked body
                // to its end.
                client.GetRates(url, request, out TSResponse response, out TSResponseError error);

                Assert.Null(error);
                // Two invoice items plus ten added make 12 tax lines; the subtotal is 100 + 100 +
                // 10 × 10 = 300.
                Assert.Equal(12, response.taxLines.Count);
                Assert.Equal(300f, response.subTotal, 3);
            }
        }

        [Fact]
        public void GetRates_WithoutToken_ReturnsServiceError()
        {
            using (TaxService service = new TaxService(0))
            {
                Client client = new Client();
                // The wrong password leaves the client without a token, yet GetRates is still
                // called and must report the refusal through error with no response.
                Assert.False(client.Login(service.Url + "oauth/token", TaxService.User, "wrong"));

                client.GetRates(service.Url + "rates", Invoice(), out TSResponse response, out TSResponseError error);

                Assert.Null(response);
                Assert.Equal("Unauthorized", error.title);
                Assert.Equal("Bearer token is missing or invalid.", error.description);
            }
        }
    }
}
