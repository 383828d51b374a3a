/*
 * Declares a service that is notified when a named property changes from an old value to a new
 * value.
 */
namespace DrataZo.Designer.Core.Interface
{
    /// <summary>
    /// 模型状态修改通知服务
    /// </summary>
    public interface IModelStatusChangedNotifyService
    {
        void NotifyStatusChanged(string propertyName, object oldValue, object newValue);
    }
}
