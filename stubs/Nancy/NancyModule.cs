// Stand-in for Nancy's modules and routes: a module names its routes by method and path in its
// constructor; "{name}" captures a segment and "{name:int}" only an integer one.
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;

namespace Nancy
{
    public interface INancyModule
    {
        NancyContext Context { get; set; }
    }

    public abstract class NancyModule : INancyModule
    {
        private readonly string modulePath;

        internal readonly List<Route> Routes = new List<Route>();

        protected NancyModule(string modulePath)
        {
            this.modulePath = modulePath;
        }

        public NancyContext Context { get; set; }

        public IResponseFormatter Response { get; internal set; }

        /// <summary>
        /// Only GET, PUT and DELETE routes can be declared in this stub, while Nancy's modules also
        /// offer Post, Patch, Head and Options, and a Nancy GET route answers HEAD too.
        /// </summary>
        public RouteBuilder Get => new RouteBuilder("GET", this);

        public RouteBuilder Put => new RouteBuilder("PUT", this);

        public RouteBuilder Delete => new RouteBuilder("DELETE", this);

        public class RouteBuilder
        {
            private readonly string method;
            private readonly NancyModule module;

            public RouteBuilder(string method, NancyModule module)
            {
                this.method = method;
                this.module = module;
            }

            public Func<dynamic, dynamic> this[string path]
            {
                set { module.Routes.Add(new Route(method, module.modulePath + "/" + path, value)); }
            }
        }
    }

    internal class Route
    {
        private readonly string[] segments;

        public Route(string method, string path, Func<dynamic, dynamic> action)
        {
            Method = method;
            Action = action;
            segments = path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
        }

        public string Method { get; }

        public Func<dynamic, dynamic> Action { get; }

        /// <summary>
        /// Returns the captured parameters when the method and every segment match, else null.
        /// </summary>
        public IDictionary<string, object> Match(string method, string path)
        {
            var parts = path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            if (method != Method || parts.Length != segments.Length)
            {
                return null;
            }

            IDictionary<string, object> parameters = new ExpandoObject();
            for (int i = 0; i < parts.Length; i++)
            {
                var segment = segments[i];
                var part = Uri.UnescapeDataString(parts[i]);
                if (!segment.StartsWith("{"))
                {
                    if (!string.Equals(segment, part, StringComparison.OrdinalIgnoreCase))
                    {
                        return null;
                    }
                    continue;
                }

                var capture = segment.Trim('{', '}').Split(':');
                if (capture.Length == 1)
                {
                    parameters[capture[0]] = part;
                }
                else if (capture[1] == "int" && int.TryParse(part, out int number))
                {
                    parameters[capture[0]] = number;
                }
                else
                {
                    return null;
                }
            }
            return parameters;
        }
    }
}
