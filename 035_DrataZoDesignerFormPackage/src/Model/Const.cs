using System.Timers;

namespace DrataZo.Designer.FormPackage.Model
{
    /// <summary>
    /// Signature for handlers of data source notifications, such as IBind.OnDataSourceNotify.
    /// </summary>
    public delegate void DataSourceEventHandler(object sender, DataSourceEventArgs e);

    /// <summary>
    /// Delta file type
    /// </summary>
    public enum DeltaType : int
    {
        /// <summary>
        /// invalid type
        /// </summary>
        DELTATYPE_INVALID = 0,

        /// <summary>
        /// item is added
        /// </summary>
        DELTATYPE_ADDED = 1,

        /// <summary>
        /// item is updated
        /// </summary>
        DELTATYPE_UPDATED,

        /// <summary>
        /// all items is added or updated
        /// </summary>
        DELTATYPE_ALL
    }
}
