/*
 * Calls each connector by class name through Bridged and answers it from a LocalServer whose
 * handler acts as the far side: it checks path, cookies, headers, query and body of each request,
 * sets status and cookies, and returns a body. A failed check in a handler shows only as an error
 * status, so assertions on the call's result also prove the requests were shaped as expected.
 * Logins come first because later calls depend on the session cookies a handler set.
 */
using System.Collections.Generic;
using Xunit;

namespace SAP.JalbeVio.WebBridge.Tests
{
    /// <summary>
    /// Each connector is made and called through the bridge, against servers on 127.0.0.1 that
    /// check what they receive and answer from it.
    /// </summary>
    public class ConnectorTests
    {
        /// <summary>
        /// SOAP envelope with a {0} slot for header and body, declaring the soap-env prefix and ns4
        /// for the SAML 2.0 protocol namespace.
        /// </summary>
        const string Envelope = "<soap-env:Envelope xmlns:soap-env=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:ns4=\"urn:oasis:names:tc:SAML:2.0:protocol\">{0}</soap-env:Envelope>";

        [Fact]
        public void ServiceLayerLoginWalksTheSamlExchangeAndReturnsTheSessionCookies()
        {
            using (var server = new LocalServer(x =>
            {
                switch (x.Path)
                {
                    // The first stop sets a ROUTEID cookie and answers with a PAOS header and one
                    // identity provider entry pointing back at this server's /idp.
                    case "/ssob1s/":
                        x.SetCookie("ROUTEID=.node7");
                        return string.Format(Envelope, "<soap-env:Header><paos/></soap-env:Header><soap-env:Body><ns4:IDPList><ns4:IDPEntry Loc=\"" + x.Self + "/idp\"/></ns4:IDPList></soap-env:Body>");
                    case "/idp":
                        // The identity provider accepts only when the JSESSIONID cookie carries
                        // the last Login argument, sld-42, and the forwarded body no longer holds
                        // the PAOS header.
                        x.Status = x.Cookie("JSESSIONID") == "sld-42" && !x.Body.Contains("paos") ? 200 : 401;
                        return string.Format(Envelope, "<soap-env:Header/><soap-env:Body><Response Destination=\"" + x.Self + "/acs\"/></soap-env:Body>");
                    case "/acs":
                        return string.Empty;
                    default:
                        // Any other path builds the session cookie from ROUTEID, so
                        // B1SESSION=b1.node7 appears only if the connector carried the first
                        // stop's cookie all the way through.
                        x.SetCookie("B1SESSION=b1" + x.Cookie("ROUTEID"));
                        return string.Empty;
                }
            }))
            {
                var call = new Bridged("ServiceLayerConnector").Call("Login", server.Url, "hana:30015", "SBODEMO", "manager", 3, "sld-42");

                Assert.True(call.Ok);
                // Both cookies come back together in the call's text.
                Assert.Contains("B1SESSION=b1.node7", call.Text);
                Assert.Contains("ROUTEID=.node7", call.Text);
            }
        }

        [Fact]
        public void ServiceLayerLoginWithoutASessionCookieGivesNoCookie()
        {
            using (var server = new LocalServer(x =>
            {
                switch (x.Path)
                {
                    // Same exchange with no cookie ever set, so the login still succeeds but
                    // returns empty text.
                    case "/ssob1s/":
                        return string.Format(Envelope, "<soap-env:Header><paos/></soap-env:Header><soap-env:Body><ns4:IDPList><ns4:IDPEntry Loc=\"" + x.Self + "/idp\"/></ns4:IDPList></soap-env:Body>");
                    case "/idp":
                        return string.Format(Envelope, "<soap-env:Header/><soap-env:Body><Response Destination=\"" + x.Self + "/acs\"/></soap-env:Body>");
                    default:
                        return string.Empty;
                }
            }))
            {
                var call = new Bridged("ServiceLayerConnector").Call("Login", server.Url, "hana:30015", "SBODEMO", "manager", 3, "sld-42");

                Assert.True(call.Ok);
                Assert.Equal(string.Empty, call.Text);
            }
        }

        [Fact]
        public void AnalyticsLoginKeepsTheSessionForModelsSearchAndReports()
        {
            using (var server = new LocalServer(x =>
            {
                if (x.Path == "/gate")
                {
                    // The user name arrives as the two Login arguments joined by a backslash, and
                    // the password s&cret must be form-encoded as s%26cret; otherwise the gate
                    // answers 403.
                    x.Status = x.Body.Contains("login.uname=SBODEMO\\manager&login.upassword=s%26cret") ? 200 : 403;
                    x.Reply.Add("status: 1");
                    x.SetCookie("JSESSIONID=ima-1");
                    return string.Empty;
                }
                // Every request past the gate needs the JSESSIONID cookie the gate set, or it gets
                // 401.
                x.Status = x.Cookie("JSESSIONID") == "ima-1" ? 200 : 401;
                switch (x.Path)
                {
                    case "/es":
                        return "[{\"id\":4,\"templateName\":\"Items\",\"keyword\":\"item\"}]";
                    case "/ia/report/R7/parameters":
                        return "[{\"name\":\"DocDate\"}]";
                    default:
                        // Deploy and redeploy echo the entry query with 1 appended, so model 5
                        // gives "51" and model 6 gives "61"; a delete answers "0".
                        return x.Query("op") == "del" ? "0" : x.Query("entry") + "1";
                }
            }))
            {
                var imce = new Bridged("IMCEConnector");
                Assert.True(imce.Call("LoginB1A", server.Url, "SBODEMO", "manager", "s&cret", 3).Ok);

                Assert.Equal("ima-1", imce.Call("GetSessionIDWithB1AServer").Text);
                Assert.Equal(51, imce.Call("DeployHanaModel", 5L, "E").Int);
                Assert.Equal(61, imce.Call("RedeployHanaModel", 6L, "E").Int);
                Assert.Equal(0, imce.Call("DeleteHanaModel", 6L).Int);
                Assert.Equal("4\u0001Items\u0001item", imce.Call("GetEnterpriseSearchTemplates").Text);
                Assert.Equal("[{\"name\":\"DocDate\"}]", imce.Call("GetReportParameters", "R7").Text);
            }
        }

        [Fact]
        public void XsEngineLandscapeAndExtensionListsComeFromTheirServers()
        {
            using (var server = new LocalServer(x =>
            {
                switch (x.Path)
                {
                    case "/sap/hana/xs/formLogin/token.xsjs":
                        // The token endpoint checks HTTP Basic credentials SYSTEM/hdb and sets the
                        // xsId cookie that the platform login then requires.
                        x.Status = x.Headers["Authorization"] == LocalServer.Basic("SYSTEM", "hdb") ? 200 : 401;
                        x.SetCookie("xsId=s1");
                        return string.Empty;
                    case "/sap/evbetix/platform/login":
                        // The platform login wants the xsId cookie and a form body starting with
                        // user, password and company in that order.
                        x.Status = x.Cookie("xsId") == "s1" && x.Body.StartsWith("username=manager&password=b1&company=SBODEMO") ? 200 : 401;
                        return string.Empty;
                    case "/sap/evbetix/platform/xapp":
                        return "{\"data\":[{\"NAME\":\"Sales\",\"PACKAGE\":\"sap.sales\"},{\"NAME\":\"Stock\",\"PACKAGE\":\"sap.stock\"}]}";
                    case "/ServiceUnits":
                        // Landscape queries need the JSESSIONID given as a call argument and a
                        // $filter naming the requested database or company; otherwise 404.
                        x.Status = x.Cookie("JSESSIONID") == "sld-1" && x.Query("$filter").Contains("'NDB'") ? 200 : 404;
                        return "{\"d\":{\"results\":[{\"XAppService\":{\"Link\":\"https://xs:4300/\"}}]}}";
                    default:
                        x.Status = x.Cookie("JSESSIONID") == "sld-1" && x.Query("$filter").Contains("'SBODEMO'") ? 200 : 404;
                        return "{\"d\":{\"results\":[{\"ExtensionDeployment\":{\"Extension\":{\"Name\":\"Ext\",\"XAppPackageName\":\"a.b\"}}}]}}";
                }
            }))
            {
                var xs = new Bridged("XSEngineConnector");
                Assert.Equal(0, xs.Call("Login", server.Url, "SBODEMO", "SYSTEM", "hdb", "manager", "b1").Int);

                // Each entry becomes NAME@@PACKAGE with dots turned into slashes, and entries are
                // joined by $$$.
                Assert.Equal("Sales@@sap/sales$$$Stock@@sap/stock", xs.Call("GetXAppList").Text);
                // The trailing slash of the returned link is dropped.
                Assert.Equal("https://xs:4300", new Bridged("OnPremiseSLDConnector").Call("GetXAppServerAddress", server.Url, "sld-1", "NDB").Text);
                Assert.Equal("Ext@@a/b", new Bridged("B1ExtensionConncetor").Call("GetXAppList", server.Url, "SBODEMO", "sld-1").Text);
            }
        }

        [Fact]
        public void IntegrationServerLoginChecksTheCredentialsAndCallsPackages()
        {
            var deployed = new List<string>();
            using (var server = new LocalServer(x =>
            {
                if (x.Query("action") == "GetLanguage" || x.Query("b1action") == "getPacList")
                {
                    // The Basic user name is en-US, user and company joined by backslashes; a
                    // wrong password gets 401 and a reason text.
                    var right = x.Headers["Authorization"] == LocalServer.Basic("en-US\\manager\\SBODEMO", "secret");
                    x.Status = right ? 200 : 401;
                    x.SetCookie("JSESSIONID=b1i-9");
                    return right ? string.Empty : "Reason: b1i user wrong username or password";
                }
                x.Status = x.Cookie("JSESSIONID") == "b1i-9" ? 200 : 401;
                // Each request past the credential branch records its packageCode query, so
                // deployed[0] is the first such call.
                deployed.Add(x.Query("packageCode"));
                return "<ok>" + x.Body + "</ok>";
            }))
            {
                var b1i = new Bridged("B1iConnector");
                // Login answers -402 for refused credentials and 0 once they are right.
                Assert.Equal(-402, b1i.Call("Login", server.Url + "/B1iXcellerator/exec/d", "SBODEMO", "manager", "wrong", 3, "", 30).Int);
                Assert.Equal(0, b1i.Call("Login", server.Url + "/B1iXcellerator/exec/d", "SBODEMO", "manager", "secret", 3, "", 30).Int);

                // The deploy result is checked only after the second connector logs in; login
                // requests take the credential branch and record nothing, so deployed[0] stays
                // DASH1.
                var deploy = b1i.Call("DeployPackage", "DASH1");
                var pac = new Bridged("B1iPacConnector");
                Assert.Equal(0, pac.Call("Login", server.Url + "/pac", "SBODEMO", "manager", "secret", 3, 30).Int);

                Assert.True(deploy.Ok);
                Assert.Equal(0L, deploy.After);
                Assert.Equal("DASH1", deployed[0]);
                // The handler echoes the posted body inside <ok>, which the call returns as text.
                Assert.Equal("<ok><props/></ok>", pac.Call("PackageProperties", server.Url + "/pac/props", "<props/>").Text);
            }
        }

        [Fact]
        public void IntegrationServerLoginWithoutAnAddressFails()
        {
            // With an empty address, Login gives -500 with no server to reach.
            Assert.Equal(-500, new Bridged("B1iConnector").Call("Login", "", "SBODEMO", "manager", "secret", 3, "", 30).Int);
        }
    }
}
