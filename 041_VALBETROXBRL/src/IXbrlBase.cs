namespace VALBETRO.XBRL{
    /// <summary>
    /// The interface for all generic XBRL based class
    /// </summary>
    public interface IXbrlBase{
    
        /// <summary>
        /// The Xbrl instance manager. This is the owner of all XBRL objects
        /// </summary>
        XbrlTaxonomyManager Manager{
           // Every XBRL object reaches shared state through this manager rather than holding its
           // own.
           get;
        }

        /// <summary>
        /// Connects the object to the documents it references, once it is stored in the
        /// repository.
        /// </summary>
        void ResolveLinks();
    }
}
