namespace Nancy.ModelBinding
{
    using System;
    using System.Collections.Generic;

    using Nancy.Bootstrapper;

    /// <summary>
    /// Extension methods to the <see cref="INancyModule"/> interface
    /// that contains model binding functionality.
    /// </summary>
    public static class ModuleExtensions
    {
        /// <summary>
        /// Bind the request body to a model instance of a particular type
        /// </summary>
        /// <param name="module">Module that is performing the binding</param>
        /// <typeparam name="TModel">Model type that the request data should be bound to</typeparam>
        /// <returns>Populated model instance</returns>
        public static TModel Bind<TModel>(this INancyModule module) where TModel : class
        {
            // Defaults to BindingConfig.Default and an empty exclusion list, so every property may
            // be bound.
            return module.Bind<TModel>(BindingConfig.Default, new string[] { });
        }

        /// <summary>
        /// Bind the request body to a model instance of a particular type, not
        /// binding any of the properties that are in the exclusion list.
        /// </summary>
        /// <param name="module">Module that is performing the binding</param>
        /// <param name="blacklist">A params string array of properties that should be excluded from the binding</param>
        /// <typeparam name="TModel">Model type that the request data should be bound to</typeparam>
        /// <returns>Populated model instance</returns>
        public static TModel Bind<TModel>(this INancyModule module, params string[] blacklist) where TModel : class
        {
            // Same as the full overload with BindingConfig.Default.
            return module.Bind<TModel>(BindingConfig.Default, blacklist);
        }

        /// <summary>
        /// Bind the request body to a model instance of a particular type using a specific
        /// instance of the <see cref="BindingConfig" /> class.
        /// </summary>
        /// <param name="module">Module that is performing the binding</param>
        /// <param name="configuration">The configuration that should be used when performing the binding</param>
        /// <typeparam name="TModel">Model type that the request data should be bound to</typeparam>
        /// <returns>Populated model instance</returns>
        public static TModel Bind<TModel>(this INancyModule module, BindingConfig configuration) where TModel : class
        {
            // Same as the full overload with no excluded properties.
            return module.Bind<TModel>(configuration, new string[] { });
        }

        /// <summary>
        /// Bind the request body to an instance of a particular type using a specific
        /// instance of the <see cref="BindingConfig" /> class. The exclusion list can also
        /// be specified to not bind the listed properties.
        /// </summary>
        /// <param name="module">Module that is performing the binding</param>
        /// <param name="configuration">The configuration that should be used when performing the binding</param>
        /// <param name="blacklist">A params string array of properties that should be excluded from the binding</param>
        /// <typeparam name="TModel">Model type that the request data should be bound to</typeparam>
        /// <returns>Populated model instance</returns>
        public static TModel Bind<TModel>(this INancyModule module, BindingConfig configuration, params string[] blacklist) where TModel : class
        {
            var context = module.GetContext();
            // A new GUID makes each binding's instance name unique.
            var instanceName = String.Concat("BindingModel - ", Guid.NewGuid().ToString());
            // Chosen by the media type's suffix, ignoring parameters such as charset: a type ending in
            // "json", such as "application/json", "application/vnd.x+json" or
            // "application/json; charset=utf-8", uses the JSON reader; anything else goes to the XML reader.
            var extractor = context.Request.Headers.ContentType.Split(';')[0].Trim().EndsWith("json") ? (IBindingSource)new JsonBodyDeserializer() : (IBindingSource)new XmlBodyDeserializer();
            // The blacklist and configuration reach the body reader too, so excluded properties
            // are not filled from the body.
            var bodyObject = extractor.Bind<TModel>(context, instanceName, blacklist, configuration);

            // The body result is passed to the context-based Bind overload with the same
            // configuration and blacklist; that overload's result, not bodyObject, is returned.
            var combinedObject = module.Bind(bodyObject, context, configuration, blacklist);
            return combinedObject;
        }

        /// <summary>
        /// Bind the request values to a model instance of a particular type
        /// </summary>
        /// <param name="module">Module that is performing the binding</param>
        /// <typeparam name="TModel">Model type that the request data should be bound to</typeparam>
        /// <returns>Populated model instance</returns>
        public static IEnumerable<TModel> BindTo<TModel>(this INancyModule module, IEnumerable<TModel> model) where TModel : class
        {
            // Defaults to BindingConfig.Default and an empty exclusion list.
            return module.BindTo(model, BindingConfig.Default, new string[] { });
        }

        /// <summary>
        /// Bind the request values to a model instance of a particular type, not
        /// binding any of the properties that are in the exclusion list.
        /// </summary>
        /// <param name="module">Module that is performing the binding</param>
        /// <param name="blacklist">A params string array of properties that should be excluded from the binding</param>
        /// <typeparam name="TModel">Model type that the request data should be bound to</typeparam>
        /// <returns>Populated model instance</returns>
        public static IEnumerable<TModel> BindTo<TModel>(this INancyModule module, IEnumerable<TModel> model , params string[] blacklist) where TModel : class
        {
            return module.BindTo(model, BindingConfig.Default, blacklist);
        }

        /// <summary>
        /// Bind the request values to a model instance of a particular type using a specific
        /// instance of the <see cref="BindingConfig" /> class.
        /// </summary>
        /// <param name="module">Module that is performing the binding</param>
        /// <param name="configuration">The configuration that should be used when performing the binding</param>
        /// <typeparam name="TModel">Model type that the request data should be bound to</typeparam>
        /// <returns>Populated model instance</returns>
        public static IEnumerable<TModel> BindTo<TModel>(this INancyModule module, IEnumerable<TModel> model, BindingConfig configuration) where TModel : class
        {
            return module.BindTo(model, configuration, new string[] { });
        }

        /// <summary>
        /// Bind the request values to an instance of a particular type using a specific
        /// instance of the <see cref="BindingConfig" /> class. The exclusion list can also
        /// be specified to not bind the listed properties.
        /// </summary>
        /// <param name="module">Module that is performing the binding</param>
        /// <param name="configuration">The configuration that should be used when performing the binding</param>
        /// <param name="blacklist">A params string array of properties that should be excluded from the binding</param>
        /// <typeparam name="TModel">Model type that the request data should be bound to</typeparam>
        /// <returns>Populated model instance</returns>
        public static IEnumerable<TModel> BindTo<TModel>(this INancyModule module, IEnumerable<TModel> model, BindingConfig configuration, params string[] blacklist) where TModel : class
        {
            var context = module.GetContext();
            // No body is deserialized here; the given model and the request context go straight to
            // the context-based overload.
            var combinedObject = module.BindTo(model, context, configuration, blacklist);

            return combinedObject;
        }
    }
}
