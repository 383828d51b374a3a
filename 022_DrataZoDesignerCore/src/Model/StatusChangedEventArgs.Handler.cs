/*
 * Declares the callback signature for status changes, which receives only the event arguments.
 */
namespace DrataZo.Designer.Core.Model
{
    public delegate void StatusChangedEventHandler(StatusChangedEventArgs e);
}
