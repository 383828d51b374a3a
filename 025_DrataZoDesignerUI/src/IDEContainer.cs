/*
 * A component container whose service lookups fall back to an outer service provider, and whose
 * sites are private IDESite objects. A site answers IDictionaryService requests itself and sends
 * every other request back through the container. The container first tries its own base services
 * and then the provider given to its constructor. The result is a lookup chain of site, then
 * container, then outer provider. Components sited this way keep a per-site key/value table and
 * report that they are not in design mode.
 */
using System;
using System.Collections;

namespace DrataZo.Designer.UI
{
    using System.ComponentModel;
    using System.ComponentModel.Design;
    internal class IDEContainer : Container
    {
        private IServiceProvider serviceProvider;
        public IDEContainer(IServiceProvider sp)
        {
            this.serviceProvider = sp;
        }

        /// <summary>
        /// The base container's own services are tried first. Only a null result falls through to
        /// the provider passed in at construction, so that provider must not be null when a lookup
        /// reaches it.
        /// </summary>
        protected override object GetService(Type serviceType)
        {
            object service = base.GetService(serviceType);
            if (service == null)
            {
                service = this.serviceProvider.GetService(serviceType);
            }
            return service;
        }

        public ISite CreateSite(IComponent component)
        {
            // Every site created through this public overload gets the same fixed name.
            return CreateSite(component, "UNKNOWN_SITE");
        }

        protected override ISite CreateSite(IComponent component, string name)
        {
            ISite baseSite = base.CreateSite(component, name);
            return new IDESite(component, this, name);
        }

        /// <summary>
        /// Each site owns its own Hashtable, so dictionary values set through one site are not
        /// visible through another.
        /// </summary>
        private class IDESite : ISite, IServiceProvider, IDictionaryService
        {
            private IComponent component;
            private IDEContainer container;
            private string name = "";
            private Hashtable table = new Hashtable();

            public IDESite(IComponent sitedComponent, IDEContainer site, string aName)
            {
                this.component = sitedComponent;
                this.container = site;
                this.name = aName;
            }

            public IComponent Component
            {
                get
                {
                    return this.component;
                }
            }

            public IContainer Container
            {
                get
                {
                    return this.container;
                }
            }

            public bool DesignMode
            {
                // This is always false, so a component sited here does not see itself as being in
                // design mode.
                get { return false; }
            }

            public string Name
            {
                get
                {
                    return this.name;
                }
                set
                {
                    this.name = value;
                }
            }

            public object GetService(Type serviceType)
            {
                // Only IDictionaryService is answered by the site itself. Any other type goes to
                // the container's GetService and from there, if still unresolved, to the outer
                // provider.
                if (serviceType.Equals(typeof(IDictionaryService)))
                {
                    return this;
                }
                return this.container.GetService(serviceType);
            }

            /// <summary>
            /// A linear scan that compares values by reference, not with Equals, and returns the
            /// first matching key. When two keys hold the same instance, which key comes back
            /// depends on Hashtable enumeration order. The result is null when nothing matches.
            /// </summary>
            public object GetKey(object value)
            {
                foreach (object key in this.table.Keys)
                {
                    if (this.table[key] == value)
                    {
                        return key;
                    }
                }
                return null;
            }

            public object GetValue(object key)
            {
                // The Hashtable indexer yields null for a missing key, so a missing key and a key
                // stored with a null value look the same to callers.
                return this.table[key];
            }

            public void SetValue(object key, object value)
            {
                // The indexer adds a new entry or overwrites an existing one. A later SetValue
                // with the same key replaces the earlier value.
                this.table[key] = value;
            }

        }
    }


}
