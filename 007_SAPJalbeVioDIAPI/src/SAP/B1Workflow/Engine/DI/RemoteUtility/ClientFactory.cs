/*
 * Builds WCF proxies for the DI WebKit service from the WebkitServer and EnableSSL settings stored
 * in the generated Settings class. The static constructor installs a process-wide certificate
 * check before any proxy is made. CreateClient then takes the scheme, port and binding security
 * from the same EnableSSL value, so changing that setting affects every client created afterwards.
 */
using DIWebKit;
using Sap.B1Workflow.Engine.DI.ServiceReference1;
using System;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;

namespace Sap.B1Workflow.Engine.DI.RemoteUtility
{
    public static class ClientFactory
    {
        static ClientFactory()
        {
            // This replaces the global ServicePointManager callback for the whole AppDomain: a
            // server certificate is accepted only when .NET reports no SSL policy errors.
            ServicePointManager.ServerCertificateValidationCallback =
                    new RemoteCertificateValidationCallback((sender, certificate, chain, errors) => errors == SslPolicyErrors.None);
        }

        public static string WebkitServer
        {
            get
            {
                return Properties.Settings.Default.WebkitServer;
            }
            set
            {
                Properties.Settings.Default.WebkitServer = value;
            }
        }

        public static bool EnableSSL
        {
            get
            {
                return Properties.Settings.Default.EnableSSL;
            }
            set
            {
                Properties.Settings.Default.EnableSSL = value;
            }
        }

        /// <summary>
        /// After the creation of the channels, the callers are responsible for the close of the channel
        /// </summary>
        internal static IDIWebKitServer CreateClient()
        {
            var wsEndpoint = EnableSSL ?
                            string.Format(WebkitConstants.HttpsUrlPattern, WebkitServer, WebkitConstants.HttpsPort) :
                            string.Format(WebkitConstants.HttpUrlPattern, WebkitServer, WebkitConstants.HttpPort);
            var binding = new BasicHttpBinding();
            binding.ReceiveTimeout = TimeSpan.FromMinutes(15);
            binding.SendTimeout = TimeSpan.FromMinutes(15);
            // Message and string quotas are raised to int.MaxValue so large results are not
            // rejected by the default reader limits.
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;

            if (EnableSSL)
            {
                // Transport security is required for an https address; a BasicHttpBinding without
                // it rejects that URI scheme.
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
                binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            }

            var proxy = new ServiceReference1.DIWebKitServerClient(binding, new EndpointAddress(wsEndpoint));
            return proxy;
        }
    }
}
