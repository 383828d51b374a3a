/*
 * Callback for view-model activation, receiving the ViewModelManagerProxy as the event source.
 */
namespace DrataZo.Designer.Framework.View
{
    public delegate void ViewModelActivatedEventHandler(ViewModelManagerProxy eventSource);
}
