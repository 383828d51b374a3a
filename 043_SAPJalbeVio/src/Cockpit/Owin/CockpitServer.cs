using System;
using System.Linq;
using System.Reflection;

namespace SAP.JalbeVio.Cockpit.Owin
{
    using log4net;
    using Nancy.Bootstrapper;
    using Nancy.Hosting.Self;

    /// <summary>
    /// Server which host Cockpit web application. Provide interface to invoke Cockpit library from native code.
    /// </summary>
    public class CockpitServer
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        
        private static NancyHost host;

        static CockpitServer()
        {
            // Log crashes on any thread before the process dies.
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            log.Fatal(e);
        }

        /// <summary>
        /// Start up Cockpit server. 
        /// It is recommended to use local address as the argument.
        /// </summary>
        /// <param name="pwzArgument">Base url of the server, such as http://localhost:8080/cockpit </param>
        /// <returns>0: success, 1: fail</returns>
        public static int Start(string pwzArgument)
        {
            // Every failure is turned into return code 1 because callers only read the numeric
            // result.
            try
            {
                INancyBootstrapper bootstrapper = Startup.Configure();
                // The host is stored before Start, so a failed start may still leave a host for
                // Stop.
                host = new NancyHost(bootstrapper, new Uri(pwzArgument));
                host.Start();
                log.InfoFormat("Cockpit server started, root url={0}", pwzArgument);
            }
            catch (Exception e)
            {
                log.Error("Failed to start cockpit local server", e);
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Stop Cockpit Server
        /// </summary>
        /// <param name="pwzArgument">ignored parameter</param>
        /// <returns>0: success, 1: fail to stop Cockpit server.</returns>
        public static int Stop(string pwzArgument)
        {
            try
            {
                // Throws if Start was never called or failed before the host was created; the
                // catch turns that into code 1.
                host.Stop();
                log.Info("Cockpit server stopped.");
            }
            catch (Exception e)
            {
                log.Error("Failed to stop cockpit local server", e);
                return 1;
            }
            return 0;
        }
    }
}
