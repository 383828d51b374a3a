// Stand-in for Nancy's self host: answers the requests under its base URLs through HttpListener,
// one at a time, with the engine of the bootstrapper it is given.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using Nancy.Bootstrapper;

namespace Nancy.Hosting.Self
{
    public class NancyHost
    {
        private readonly INancyBootstrapper bootstrapper;
        private readonly Uri[] baseUris;
        private HttpListener listener;
        private INancyEngine engine;

        public NancyHost(INancyBootstrapper bootstrapper, params Uri[] baseUris)
        {
            this.bootstrapper = bootstrapper;
            this.baseUris = baseUris;
        }

        public void Start()
        {
            bootstrapper.Initialise();
            engine = bootstrapper.GetEngine();
            listener = new HttpListener();
            foreach (var uri in baseUris)
            {
                listener.Prefixes.Add(uri.GetLeftPart(UriPartial.Path).TrimEnd('/') + "/");
            }
            listener.Start();
            new Thread(Listen) { IsBackground = true }.Start(listener);
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Listen(object state)
        {
            var current = (HttpListener)state;
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = current.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    Answer(context);
                }
                catch (Exception)
                {
                    // The listener answered the request itself or the client went away: that
                    // request ends, the host keeps listening.
                    context.Response.Abort();
                }
            }
        }

        private void Answer(HttpListenerContext context)
        {
            var url = context.Request.Url;
            var basePath = baseUris.Select(u => u.AbsolutePath.TrimEnd('/')).FirstOrDefault(p => url.AbsolutePath.StartsWith(p, StringComparison.OrdinalIgnoreCase)) ?? string.Empty;
            var query = context.Request.QueryString.AllKeys.Where(k => k != null).ToDictionary(k => k, k => context.Request.QueryString[k]);
            var request = new Request(context.Request.HttpMethod, url.AbsolutePath.Substring(basePath.Length), query, context.Request.ContentType, context.Request.InputStream);

            var response = engine.HandleRequest(request);
            using (var body = new MemoryStream())
            {
                response.Contents(body);
                // Only the status, content type and body reach the client in this stub, while
                // Nancy's self host also copies the response's headers and cookies onto the
                // listener response.
                context.Response.StatusCode = response.StatusCode;
                context.Response.ContentType = response.ContentType;
                context.Response.ContentLength64 = body.Length;
                body.WriteTo(context.Response.OutputStream);
            }
            context.Response.Close();
        }
    }
}
