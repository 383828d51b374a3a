/*
 * Holds string identifiers for the notify services, each made of this namespace and the service's
 * name; the ModelUpdatedNotifyService entry matches the class of that name here. The values are
 * static readonly strings, not enum members.
 */
namespace DrataZo.Designer.Framework.Model
{
    public class NotifyServiceEnum { 
        internal static readonly string FreezeUINotifyService = "DrataZo.Designer.Framework.Model.FreezeUINotifyService";
        internal static readonly string ModelAddedNotifyService = "DrataZo.Designer.Framework.Model.ModelAddedNotifyService";
        internal static readonly string ModelInitializedNotifyService = "DrataZo.Designer.Framework.Model.ModelInitializedNotifyService";
        internal static readonly string ModelParentChangeNotifyService = "DrataZo.Designer.Framework.Model.ModelParentChangeNotifyService";
        internal static readonly string ModelRemovedNotifyService = "DrataZo.Designer.Framework.Model.ModelRemovedNotifyService";
        /// <summary>
        /// This is the only identifier visible outside this assembly; all the others are internal.
        /// </summary>
        public static readonly string ModelSelectionNotifyService = "DrataZo.Designer.Framework.Model.ModelSelectionNotifyService";
        internal static readonly string ModelLinkedNotifyService = "DrataZo.Designer.Framework.Model.ModelLinkedNotifyService";
        internal static readonly string ModelUnLinkedNotifyService = "DrataZo.Designer.Framework.Model.ModelUnLinkedNotifyService";
        internal static readonly string ModelUpdatedNotifyService = "DrataZo.Designer.Framework.Model.ModelUpdatedNotifyService";
    }
}
