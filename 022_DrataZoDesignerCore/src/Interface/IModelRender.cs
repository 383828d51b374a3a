namespace DrataZo.Designer.Core.Interface
{
    /// <summary>
    /// 模型呈现
    /// </summary>
    public interface IModelRender
    {
        /// <summary>
        /// 根模型
        /// </summary>
        IBaseModel RootModel { set; }
        /// <summary>
        /// 是否需要更新连接线
        /// </summary>
        bool NeedUpdateLink { get; set; }
        /// <summary>
        /// 获取是否呈现
        /// </summary>
        /// <returns></returns>
        bool PerformRender();
        /// <summary>
        /// Clears render state so PerformRender can run again for a new root model.
        /// </summary>
        void Reset();
    }
}
