// Stand-in for Nancy's request context: the request a route answers, relative to the host's base URL.
using System.Collections.Generic;
using System.IO;

namespace Nancy
{
    public class NancyContext
    {
        public Request Request { get; set; }

        public IDictionary<string, object> Parameters { get; set; }
    }

    public class Request
    {
        public Request(string method, string path, IDictionary<string, string> query, string contentType, Stream body)
        {
            Method = method;
            Path = path;
            Query = query;
            Headers = new RequestHeaders { ContentType = contentType ?? string.Empty };
            Body = body;
        }

        public string Method { get; }

        public string Path { get; }

        public IDictionary<string, string> Query { get; }

        public RequestHeaders Headers { get; }

        public Stream Body { get; }
    }

    /// <summary>
    /// This stub carries only ContentType, while Nancy's RequestHeaders also expose Accept, cookies
    /// and the other headers.
    /// </summary>
    public class RequestHeaders
    {
        public string ContentType { get; set; }
    }
}
