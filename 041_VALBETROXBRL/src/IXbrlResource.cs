using System;
using System.Collections.Generic;
using System.Linq;

namespace VALBETRO.XBRL
{
    /// <summary>
    /// The common interface of any XBRL resource tree objects
    /// </summary>
    public interface IXbrlResource:IUri, IXbrlBase
    {
        /// <summary>
        /// the BaseUri when resolving any relative references
        /// </summary>
        Uri BaseUri{
            // Relative references inside the resource are resolved against this value, so it must
            // be set before ResolveLinks runs.
            get;
            set;
        }

        /// <summary>
        /// The resource URI of itself
        /// </summary>
        new Uri ResourceUri{
            // Redeclared with a setter so loaders can assign it, while IUri callers still see it
            // as read-only.
            get;
            set;
        }

        /// <summary>
        /// The name of local file, this is usually transformed from URI
        /// </summary>
        string LocalFileName{
            get;
            set;
        }

        /// <summary>
        /// the first referenced uri for thise resource
        /// </summary>
        Uri FirstReferencedBy{
            // Records only the first referencing resource, even when several resources point to
            // this one.
            get;
            set;
        }

        /// <summary>
        /// Gets the capability to automatically connect thisresource's direct references to specific resource node
        /// </summary>
        IList<System.Uri> DirectReferences {
            // Read-only list; callers add or read entries but cannot replace the list itself.
            get;
        }

        /// <summary>
        /// Expected to connect the entries in DirectReferences to loaded resources, and relies on
        /// BaseUri for relative ones.
        /// </summary>
        void ResolveLinks();

    }
}
