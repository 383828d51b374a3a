/*
 * Declares the callback signature that handlers use to receive designer layout setup notices.
 */
namespace DrataZo.Designer.Framework.Env
{
    public delegate void DesignerLayoutSetupEventHandler(DesignerLayoutSetupEventArgs eventArgs);
}
