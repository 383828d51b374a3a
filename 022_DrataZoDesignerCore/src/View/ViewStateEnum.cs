using System.ComponentModel;
using DrataZo.Designer.Core.Interface;

namespace DrataZo.Designer.Core.View
{
    /// <summary>
    /// 表达视图在设计器中的状态
    /// </summary>
    public enum ViewStateEnum
    {
        /// <summary>
        /// 已创建
        /// </summary>
        Created = 1,
        /// <summary>
        /// 已打开
        /// </summary>
        Opened = 2,
        /// <summary>
        /// 被关闭
        /// </summary>
        Closed = 3
    }
}
