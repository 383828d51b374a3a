// Stand-in for Nancy's bootstrapper and engine: finds the modules and serializers of the assembly
// that holds the bootstrapper, applies its conventions and error pipeline, and answers requests.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Nancy.Bootstrapper;
using Nancy.Conventions;
using Nancy.Responses;
using Nancy.TinyIoc;

namespace Nancy.Bootstrapper
{
    public interface INancyBootstrapper
    {
        void Initialise();

        INancyEngine GetEngine();
    }

    public interface INancyEngine
    {
        Response HandleRequest(Request request);
    }

    /// <summary>
    /// This stub has only OnError, while Nancy's pipelines also hold BeforeRequest and AfterRequest
    /// hooks.
    /// </summary>
    public interface IPipelines
    {
        Func<NancyContext, Exception, dynamic> OnError { get; set; }
    }

    internal class Pipelines : IPipelines
    {
        public Func<NancyContext, Exception, dynamic> OnError { get; set; }
    }
}

namespace Nancy.TinyIoc
{
    /// <summary>
    /// This stub's container is an empty class, while Nancy's TinyIoC container registers and
    /// resolves types.
    /// </summary>
    public sealed class TinyIoCContainer
    {
    }
}

namespace Nancy.Conventions
{
    public class NancyConventions
    {
        public IList<Func<NancyContext, string, Response>> StaticContentsConventions { get; } = new List<Func<NancyContext, string, Response>>();
    }

    public static class StaticContentConventionBuilder
    {
        /// <summary>
        /// Serves the files under contentPath (beneath the application's root) at the URL path requestedPath.
        /// </summary>
        public static Func<NancyContext, string, Response> AddDirectory(string requestedPath, string contentPath)
        {
            var prefix = "/" + requestedPath.Trim('/') + "/";
            return (context, rootPath) =>
            {
                var path = context.Request.Path;
                if (!path.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                {
                    return null;
                }
                var file = Path.Combine(rootPath, contentPath, Uri.UnescapeDataString(path.Substring(prefix.Length)));
                if (!File.Exists(file))
                {
                    return null;
                }
                return new Response
                {
                    ContentType = System.Web.MimeMapping.GetMimeMapping(file),
                    Contents = stream => { using (var source = File.OpenRead(file)) source.CopyTo(stream); }
                };
            };
        }
    }
}

namespace Nancy
{
    public class DefaultNancyBootstrapper : INancyBootstrapper
    {
        private INancyEngine engine;

        public void Initialise()
        {
            var conventions = new NancyConventions();
            ConfigureConventions(conventions);
            var pipelines = new Pipelines();
            ApplicationStartup(new TinyIoCContainer(), pipelines);
            engine = new NancyEngine(GetType().Assembly, conventions, pipelines);
        }

        public INancyEngine GetEngine()
        {
            return engine;
        }

        protected virtual void ConfigureConventions(NancyConventions conventions)
        {
        }

        protected virtual void ApplicationStartup(TinyIoCContainer container, IPipelines pipelines)
        {
        }
    }

    internal class NancyEngine : INancyEngine
    {
        private readonly NancyConventions conventions;
        private readonly IPipelines pipelines;
        private readonly IResponseFormatter formatter;
        private readonly List<Tuple<Type, int, Route>> routes = new List<Tuple<Type, int, Route>>();
        private readonly string rootPath = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// A module is built once here to learn its routes, then anew for each request it answers;
        /// one whose constructor fails here answers nothing.
        /// </summary>
        public NancyEngine(Assembly assembly, NancyConventions conventions, IPipelines pipelines)
        {
            this.conventions = conventions;
            this.pipelines = pipelines;

            // Only types with a public parameterless constructor are kept, so a module that needs
            // constructor arguments is never found; Nancy instead builds modules through its
            // container and injects their dependencies.
            var types = assembly.GetTypes().Where(t => !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null).ToList();
            var serializers = types.Where(t => typeof(ISerializer).IsAssignableFrom(t)).Select(t => (ISerializer)Activator.CreateInstance(t)).ToList();
            serializers.Add(new DefaultJsonSerializer());
            formatter = new DefaultResponseFormatter(serializers);

            foreach (var type in types.Where(t => typeof(NancyModule).IsAssignableFrom(t)))
            {
                NancyModule module;
                try
                {
                    module = (NancyModule)Activator.CreateInstance(type);
                }
                catch (TargetInvocationException e)
                {
                    System.Diagnostics.Trace.TraceError("Module {0} left out: {1}", type, e.InnerException);
                    continue;
                }
                routes.AddRange(module.Routes.Select((route, index) => Tuple.Create(type, index, route)));
            }
        }

        public Response HandleRequest(Request request)
        {
            var context = new NancyContext { Request = request };
            try
            {
                foreach (var convention in conventions.StaticContentsConventions)
                {
                    var content = convention(context, rootPath);
                    if (content != null)
                    {
                        return content;
                    }
                }

                // The first route that matches answers, in the order the modules and their routes
                // were gathered, while Nancy ranks the matching routes and prefers literal
                // segments over captures.
                foreach (var entry in routes)
                {
                    var parameters = entry.Item3.Match(request.Method, request.Path);
                    if (parameters == null)
                    {
                        continue;
                    }
                    context.Parameters = parameters;
                    var module = (NancyModule)Activator.CreateInstance(entry.Item1);
                    module.Context = context;
                    module.Response = formatter;
                    return (Response)(object)module.Routes[entry.Item2].Action(parameters);
                }
                return new Response { StatusCode = HttpStatusCode.NotFound };
            }
            catch (Exception e)
            {
                if (e is TargetInvocationException && e.InnerException != null)
                {
                    e = e.InnerException;
                }
                return pipelines.OnError?.Invoke(context, e) as Response ?? new Response { StatusCode = HttpStatusCode.InternalServerError };
            }
        }
    }
}
