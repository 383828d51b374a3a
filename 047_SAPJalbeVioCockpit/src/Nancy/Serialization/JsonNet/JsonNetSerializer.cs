using Newtonsoft.Json;
using System.Collections.Generic;
using System.IO;
using Nancy.IO;

namespace Nancy.Serialization.JsonNet
{
    public class JsonNetSerializer : ISerializer
    {
        /// <summary>
        /// Reused for every call; its settings are those of the instance given to the constructor.
        /// </summary>
        private readonly JsonSerializer serializer;

        /// <summary>
        /// Initializes a new instance of the <see cref="JsonNetSerializer"/> class.
        /// </summary>
        public JsonNetSerializer()
        {
            // Plain Json.NET defaults when no configured serializer is supplied.
            this.serializer = new JsonSerializer();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="JsonNetSerializer"/> class,
        /// using a pre-initialised <see cref="JsonSerializer"/>.
        /// </summary>
        /// <param name="serializer">A pre-configured instance of Json.NET's <see cref="JsonSerializer"/> to
        /// use when serializing/deserializing JSON data.</param>
        public JsonNetSerializer(JsonSerializer serializer)
        {
            this.serializer = serializer;
        }

        /// <summary>
        /// Whether the serializer can serialize a content type
        /// </summary>
        /// <param name="contentType">Content type to serialize</param>
        /// <returns>True if supported, false otherwise</returns>
        public bool CanSerialize(string contentType)
        {
            // Decides by media type only; parameters such as charset do not affect the answer.
            return Helpers.IsJsonType(contentType);
        }

        /// <summary>
        /// Gets the list of extensions that the serializer can handle.
        /// </summary>
        /// <value>An <see cref="IEnumerable{T}"/> of extensions if any are available, otherwise an empty enumerable.</value>
        public IEnumerable<string> Extensions { get { yield return "json"; } }

        /// <summary>
        /// Serialize the given model with the given contentType
        /// </summary>
        /// <typeparam name="TModel">Model type to serialize</typeparam>
        /// <param name="contentType">Content type to serialize into</param>
        /// <param name="model">Model to serialize</param>
        /// <param name="outputStream">Output stream to serialize to</param>
        public void Serialize<TModel>(string contentType, TModel model, Stream outputStream)
        {
            // The wrapper keeps the response stream open when the writer is disposed; disposing
            // here flushes buffered output, so dropping the using would lose data.
            using (var writer = new JsonTextWriter(new StreamWriter(new UnclosableStreamWrapper(outputStream))))
            {
                this.serializer.Serialize(writer, model);
            }
        }
    }
}
