// Stand-in for Nancy's HttpStatusCode: a status code that compares with ints and with
// System.Net.HttpStatusCode, as SAP.JalbeVio.WebBridge compares it, and is written to JSON as its number.
using System;
using Newtonsoft.Json;

namespace Nancy
{
    /// <summary>
    /// Nancy's own HttpStatusCode is an enum, which converts to and from int only by an explicit
    /// cast, while this struct converts implicitly both ways.
    /// </summary>
    [JsonConverter(typeof(HttpStatusCodeJsonConverter))]
    public struct HttpStatusCode : IEquatable<HttpStatusCode>
    {
        public static readonly HttpStatusCode OK = 200;
        public static readonly HttpStatusCode NoContent = 204;
        public static readonly HttpStatusCode BadRequest = 400;
        public static readonly HttpStatusCode NotFound = 404;
        public static readonly HttpStatusCode InternalServerError = 500;
        public static readonly HttpStatusCode ServiceUnavailable = 503;

        private readonly int code;

        private HttpStatusCode(int code)
        {
            this.code = code;
        }

        public static implicit operator HttpStatusCode(int code) => new HttpStatusCode(code);

        public static implicit operator HttpStatusCode(System.Net.HttpStatusCode code) => new HttpStatusCode((int)code);

        public static implicit operator int(HttpStatusCode status) => status.code;

        public static bool operator ==(HttpStatusCode a, HttpStatusCode b) => a.code == b.code;

        public static bool operator !=(HttpStatusCode a, HttpStatusCode b) => a.code != b.code;

        public bool Equals(HttpStatusCode other) => code == other.code;

        public override bool Equals(object obj) => obj is HttpStatusCode other && Equals(other);

        public override int GetHashCode() => code;

        public override string ToString() => code.ToString();
    }

    internal class HttpStatusCodeJsonConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType) => objectType == typeof(HttpStatusCode);

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            return (HttpStatusCode)Convert.ToInt32(reader.Value);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteValue((int)(HttpStatusCode)value);
        }
    }
}
