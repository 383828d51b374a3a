using System;

namespace VALBETRO.XBRL
{
    /// <summary>
    /// The interface that all instance, Linkbase and Taxonomy schema need to implement
    /// </summary>
    public interface IUri
    {

        /// <summary>
        /// publicly accessable Uri—for example, an Uri for a schema that has been loaded from the internet
        /// </summary>
        Uri ResourceUri {
            // The location the resource was loaded from, which may be remote rather than a local
            // file.
            get;
        }

       
    }
}
