namespace DrataZo.Designer.Core.Interface
{
    /// <summary>
    /// 序列化接口
    /// </summary>
    public interface ISerializer
    {
        /// <summary>
        /// 初始化
        /// </summary>
        /// <returns></returns>
        bool Init();
        /// <summary>
        /// 序列化
        /// </summary>
        /// <param name="model"></param>
        void Serialize(IBaseModel model);
        /// <summary>
        /// 完成序列化
        /// </summary>
        /// <returns></returns>
        bool End();
        /// <summary>
        /// 序列化数据
        /// </summary>
        object OutputData { get; }
        /// <summary>
        /// 序列化目标路径
        /// </summary>
        string InputPath { set; }
    }
}
