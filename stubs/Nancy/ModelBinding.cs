// Stand-in for Nancy's model binding: the body readers and the context-based overloads that the
// program's own Nancy.ModelBinding.ModuleExtensions calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Newtonsoft.Json.Linq;

namespace Nancy.ModelBinding
{
    public class BindingConfig
    {
        public static readonly BindingConfig Default = new BindingConfig();
    }

    public interface IBindingSource
    {
        TModel Bind<TModel>(NancyContext context, string instanceName, string[] blacklist, BindingConfig configuration);
    }

    /// <summary>
    /// Reads the body as JSON; blacklisted properties are dropped from every object before binding.
    /// </summary>
    public class JsonBodyDeserializer : IBindingSource
    {
        public TModel Bind<TModel>(NancyContext context, string instanceName, string[] blacklist, BindingConfig configuration)
        {
            var json = JToken.Parse(new StreamReader(context.Request.Body).ReadToEnd());
            var objects = json is JContainer container ? container.DescendantsAndSelf().OfType<JObject>() : Enumerable.Empty<JObject>();
            foreach (var property in objects.SelectMany(o => o.Properties()).Where(p => blacklist.Contains(p.Name)).ToList())
            {
                property.Remove();
            }
            return json.ToObject<TModel>();
        }
    }

    public class XmlBodyDeserializer : IBindingSource
    {
        public TModel Bind<TModel>(NancyContext context, string instanceName, string[] blacklist, BindingConfig configuration)
        {
            return (TModel)new XmlSerializer(typeof(TModel)).Deserialize(context.Request.Body);
        }
    }

    public static class ContextBindingExtensions
    {
        public static NancyContext GetContext(this INancyModule module)
        {
            return module.Context;
        }

        /// <summary>
        /// Fills the properties of a bound model that the body left unset from the captured route
        /// parameters and the query string; a collection is returned as it is.
        /// </summary>
        public static TModel Bind<TModel>(this INancyModule module, TModel instance, NancyContext context, BindingConfig configuration, string[] blacklist)
        {
            if (instance == null || instance is IEnumerable)
            {
                return instance;
            }

            // Form fields of the body are not read here, while Nancy's binder also binds from the
            // request form.
            var values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (var pair in context.Request.Query) values[pair.Key] = pair.Value;
            foreach (var pair in context.Parameters ?? new Dictionary<string, object>()) values[pair.Key] = pair.Value;

            foreach (var property in instance.GetType().GetProperties().Where(p => p.CanWrite && !blacklist.Contains(p.Name)))
            {
                var current = property.GetValue(instance);
                var unset = current == null || (property.PropertyType.IsValueType && current.Equals(Activator.CreateInstance(property.PropertyType)));
                if (unset && values.TryGetValue(property.Name, out object value))
                {
                    property.SetValue(instance, TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString(value.ToString()));
                }
            }
            return instance;
        }

        public static IEnumerable<TModel> BindTo<TModel>(this INancyModule module, IEnumerable<TModel> model, NancyContext context, BindingConfig configuration, string[] blacklist)
        {
            return model.Select(item => module.Bind(item, context, configuration, blacklist)).ToList();
        }
    }
}
