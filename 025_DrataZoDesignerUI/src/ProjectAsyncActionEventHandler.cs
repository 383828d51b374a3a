/*
 * Callback type that receives a ProjectAsyncActioEventArgs value.
 */
namespace DrataZo.Designer.UI
{
    public delegate void ProjectAsyncActionEventHandler(ProjectAsyncActioEventArgs eventArgs);
}
