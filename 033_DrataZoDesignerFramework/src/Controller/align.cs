using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Core.Model.Figure;
using DrataZo.Designer.Framework.View;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Framework.Env;

namespace DrataZo.Designer.Framework.Controller
{
      /// <summary>
    /// AlignCategory
    /// </summary>
    public enum AlignCategory
       
    {
        /// <summary>
        /// 左对齐
        /// </summary>
        ALIGN_LEFT,
        /// <summary>
        /// 右对齐
        /// </summary>
        ALIGN_RIGHT,
        /// <summary>
        /// 上端对齐
        /// </summary>
        ALIGN_TOP,
        /// <summary>
        /// 底端对齐
        /// </summary>
        ALIGH_BOTOM,
        /// <summary>
        /// 水平中间对齐
        /// </summary>
        ALIGN_CENTER_H,
        /// <summary>
        /// 垂直中间对全
        /// </summary>
        ALIGN_CENTER_V,
        /// <summary>
        /// 尺寸相同对全
        /// </summary>
        ALIGH_SIZE,
        /// <summary>
        /// 高度对全
        /// </summary>
        ALIGN_HEIGHT,
        /// <summary>
        /// 宽度对全
        /// </summary>
        ALIGH_WIDTH
    }

    /// <summary>
    /// Says whether an alignment moves elements or resizes them.
    /// </summary>
    internal enum AlignMode
    {
        /// <summary>
        /// 改变位置
        /// </summary>
        ALIGN_MODE_POS,
        /// <summary>
        /// 改变尺寸
        /// </summary>
        ALIGN_MODE_SIZE,
        ALIGN_MODE_LOCATION = ALIGN_MODE_POS
    }
}
