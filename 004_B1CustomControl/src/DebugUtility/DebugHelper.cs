#region ----- using directives -----
using System.Windows.Forms;
#endregion

namespace B1CustomControl.DebugUtility
{
    /// <summary>
    /// 调试工具类
    /// </summary>
    internal abstract class DebugHelper
    {
        #region ----- fields -----
        /// <summary>
        /// 垂直Scroll Bar的偏移量
        /// </summary>
        internal const int VScrollBarYOffset = 0;
        #endregion
    }
}
