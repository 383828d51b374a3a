// Stand-in for Nancy's responses and JSON serialization: a status, a content type and a body writer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Nancy
{
    /// <summary>
    /// Lacks the Headers and Cookies of Nancy's Response.
    /// </summary>
    public class Response
    {
        public HttpStatusCode StatusCode { get; set; } = HttpStatusCode.OK;

        public string ContentType { get; set; }

        public Action<Stream> Contents { get; set; } = stream => { };
    }

    public interface ISerializer
    {
        bool CanSerialize(string contentType);

        void Serialize<TModel>(string contentType, TModel model, Stream outputStream);
    }

    public interface IResponseFormatter
    {
        Response AsJson<TModel>(TModel model);

        Response AsJson<TModel>(TModel model, HttpStatusCode statusCode);
    }

    internal class DefaultResponseFormatter : IResponseFormatter
    {
        private readonly IEnumerable<ISerializer> serializers;

        public DefaultResponseFormatter(IEnumerable<ISerializer> serializers)
        {
            this.serializers = serializers;
        }

        public Response AsJson<TModel>(TModel model)
        {
            return AsJson(model, HttpStatusCode.OK);
        }

        /// <summary>
        /// Serializes with the first serializer that takes JSON: the program's own where it has one.
        /// </summary>
        public Response AsJson<TModel>(TModel model, HttpStatusCode statusCode)
        {
            var serializer = serializers.First(s => s.CanSerialize("application/json"));
            return new Responses.JsonResponse<TModel>(model, serializer) { StatusCode = statusCode };
        }
    }
}

namespace Nancy.Responses
{
    public class JsonResponse<TModel> : Response
    {
        public JsonResponse(TModel model, ISerializer serializer)
        {
            ContentType = "application/json; charset=utf-8";
            Contents = stream => serializer.Serialize(ContentType, model, stream);
        }
    }

    public class JsonResponse : JsonResponse<object>
    {
        public JsonResponse(object model, ISerializer serializer) : base(model, serializer)
        {
        }
    }

    /// <summary>
    /// JSON through Json.NET; property names are camel-cased unless RetainCasing is set.
    /// </summary>
    public class DefaultJsonSerializer : ISerializer
    {
        public bool RetainCasing { get; set; }

        public bool CanSerialize(string contentType)
        {
            var mimeType = (contentType ?? string.Empty).Split(';')[0].Trim();
            // Unlike Nancy, text/json is not taken as JSON here.
            return mimeType.Equals("application/json", StringComparison.OrdinalIgnoreCase) || mimeType.EndsWith("+json", StringComparison.OrdinalIgnoreCase);
        }

        public void Serialize<TModel>(string contentType, TModel model, Stream outputStream)
        {
            var serializer = new JsonSerializer();
            if (!RetainCasing)
            {
                serializer.ContractResolver = new CamelCasePropertyNamesContractResolver();
            }
            var writer = new StreamWriter(outputStream);
            serializer.Serialize(writer, model);
            writer.Flush();
        }
    }
}
