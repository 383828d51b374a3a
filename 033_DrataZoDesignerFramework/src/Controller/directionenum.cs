namespace DrataZo.Designer.Framework.Controller
{
    /// <summary>
    /// DirectionEnum
    /// </summary>
    public enum DirectionEnum
    {

        /// <summary>
        /// 无
        /// </summary>
        Non = -1,
        /// <summary>
        /// 左移
        /// </summary>
        Left = 0,
        /// <summary>
        /// 上移
        /// </summary>
        Up = 1,
        /// <summary>
        /// 右移
        /// </summary>
        Right = 2,
        /// <summary>
        /// 下移
        /// </summary>
        Down = 3
    }

}
