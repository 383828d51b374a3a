namespace DrataZo.Designer.Core.Interface
{
    /// <summary>
    /// 模型显示规则服务
    /// </summary>
    public interface IModelPropertyRenderService
    {
        /// <summary>
        /// 刷新显示
        /// </summary>
        /// <param name="model"></param>
        /// <param name="propertyName"></param>
        /// <param name="propertyValue"></param>
        void InvokeRender(object model, string propertyName, object propertyValue);
    }
}
