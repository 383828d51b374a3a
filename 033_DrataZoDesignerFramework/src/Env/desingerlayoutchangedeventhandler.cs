/*
 * Declares the callback signature that handlers use to receive designer layout change notices.
 */
namespace DrataZo.Designer.Framework.Env
{
    public delegate void DesignerLayoutChangedEventHandler(DesignerLayoutChangedEventArgs eventArgs);
}
