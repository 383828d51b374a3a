namespace B1CustomControl.Layout
{
    /// <summary>
    /// 单图片布局提供者接口
    /// </summary>
    public interface IB1SingleImageLayoutProvider
    {
        #region Properties
        /// <summary>
        /// 绘制原点X坐标
        /// </summary>
        int X { get; }
        /// <summary>
        /// 绘制原点Y坐标
        /// </summary>
        int Y { get; }
        /// <summary>
        /// 绘制原点宽度
        /// </summary>
        int Width { get; }
        /// <summary>
        /// 绘制原点高度
        /// </summary>
        int Height { get; }
        #endregion
    }
}
