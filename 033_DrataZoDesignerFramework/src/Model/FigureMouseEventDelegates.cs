/*
 * Declares the callback signatures for model events: freezing the UI, selection, update, addition,
 * removal, initialization, parent change and relation change. Each takes one event-args object.
 * Only the selection handler is public; the rest are internal to this assembly.
 */
namespace DrataZo.Designer.Framework.Model
{
    internal delegate void FreezeUIEventHandler(FreezeUIEventArgs args);
    
    public delegate void ModelSelectedEventHandler(ModelSelectedEventArgs evtArgs);
    
    internal delegate void ModelUpdatedEventHandler(ModelUpdatedEventArgs evtArgs);
    internal delegate void ModelAddedEventHandler(ModelAddedEventArgs evtArgs);
    internal delegate void ModelRemovedEventHandler(ModelRemovedEventArgs evtArgs);


    internal delegate void ModelInitializedEventHandler(ModelInitializedEventArgs evtArgs);

    internal delegate void ModelParentChangeEventHandler(ModelParentChangeEventArgs evtArgs);

    internal delegate void ModelRelationChangedEventHandler(ModelRelationChangedEventArgs evtArgs);
}
