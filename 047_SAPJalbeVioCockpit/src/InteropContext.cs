/*
 * Exposes the environment's company, user id, user name, locale and tenant connection as strings,
 * read from a service picked when the object is constructed. Each getter allocates a buffer,
 * passes it with a numeric code to QueryEnvInternal and returns what was written into it. Nothing
 * is cached, so every property read queries the service again.
 */
using System.Text;
using System.IO;
using System.Diagnostics;

namespace SAP.JalbeVio.Cockpit {
    internal class InteropContext : IContext {
        /// <summary>
        /// Selector codes handed to QueryEnvInternal, one per property; Company reads the schema
        /// code.
        /// </summary>
        internal const int NCP_SCHEMA = 1;
        internal const int NCP_USER_ID = 2;
        internal const int NCP_USER = 3;
        internal const int NCP_LOCALE = 4;
        internal const int NCP_CONNECTION = 5;

        /// <summary>
        /// Serves as the StringBuilder capacity and as the size argument alike, so the two always
        /// match.
        /// </summary>
        internal const int MAX_CHAR = 256;

        // Just use this as interface
        private IInteropNativeService service = CreateService();

        // Create the service once
        private static IInteropNativeService CreateService() {
            // This check runs before the process-name switch, so a cockpit.fake file in the
            // current directory overrides any process match.
            if (File.Exists("cockpit.fake")) {
                return new FakeService("cockpit.fake");
            }

            string processName = Process.GetCurrentProcess().ProcessName;

            // Matching is exact and case-sensitive on the process name without its extension; any
            // other name falls to the default.
            switch (processName) {
                case "SAP Business OneD":
                    return new JalbeVioDebugService();
                case "SAP JalbeVio":
                    return new JalbeVioReleaseService();
                case "JalbeVio":
                    return new JalbeVioFakeService();
                default:
                    return new FakeService(null);
            }
        }

        // wrappers for API specific objects -> simple types
        public string Company {
            // Reads the NCP_SCHEMA value; the other four getters follow this same pattern, each
            // with its own code.
            get {
                StringBuilder s = new StringBuilder(MAX_CHAR);
                service.QueryEnvInternal(InteropContext.NCP_SCHEMA, s, MAX_CHAR);
                return s.ToString();
            }
        }

        public string UserId {
            get {
                StringBuilder s = new StringBuilder(MAX_CHAR);
                service.QueryEnvInternal(InteropContext.NCP_USER_ID, s, MAX_CHAR);
                return s.ToString();
            }
        }

        public string User {
            get {
                StringBuilder s = new StringBuilder(MAX_CHAR);
                service.QueryEnvInternal(InteropContext.NCP_USER, s, MAX_CHAR);
                return s.ToString();
            }
        }

        public string Locale {
            get {
                StringBuilder s = new StringBuilder(MAX_CHAR);
                service.QueryEnvInternal(InteropContext.NCP_LOCALE, s, MAX_CHAR);
                return s.ToString();
            }
        }

        public string TenantConnection {
            get {
                StringBuilder s = new StringBuilder(MAX_CHAR);
                service.QueryEnvInternal(InteropContext.NCP_CONNECTION, s, MAX_CHAR);
                return s.ToString();
            }
        }
    }
}
