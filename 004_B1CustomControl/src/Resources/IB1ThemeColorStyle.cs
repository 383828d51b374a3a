using System.Drawing;

namespace B1CustomControl.Resources
{
    /// <summary>
    /// 主题样式接口
    /// </summary>
    public interface IB1ThemeColorStyle
    {
        /// <summary>
        /// Edit前景色
        /// </summary>
        Color EditForeColor { get; }

        /// <summary>
        /// Edit背景色
        /// </summary>
        Color EditBackColor { get; }

        /// <summary>
        /// Edit边框色
        /// </summary>
        Color EditBorderColor { get; }

        /// <summary>
        /// Edit禁用色
        /// </summary>
        Color EditDisableColor { get; }

        /// <summary>
        /// 聚焦Edit背景色
        /// </summary>
        Color FocusedEditBackColor { get; }

        /// <summary>
        /// 下拉Combo按钮背景色
        /// </summary>
        Color ComboButtonBackColor { get; }

        /// <summary>
        /// 窗体背景色
        /// </summary>
        Color FormBackColor { get; }

        /// <summary>
        /// 网格分隔线颜色
        /// </summary>
        Color GridSeparateLineColor { get; }

        /// <summary>
        /// 网格单元格背景色
        /// </summary>
        Color GridCellBackColor { get; }
        /// <summary>
        /// 网格列标题前景色
        /// </summary>
        Color GridColumnHeaderForeColor { get; }
        /// <summary>
        /// 网格列标题边框色
        /// </summary>
        Color GridColumnHeaderBorderColor { get; }

        /// <summary>
        /// 窗体边框色
        /// </summary>
        Color FormBorderColor { get; }

        /// <summary>
        /// 面板边框色
        /// </summary>
        Color PanelBorderColor { get; }

        /// <summary>
        /// 页面边框色
        /// </summary>
        Color TabControlBorderColor { get; }

        /// <summary>
        /// 滚动条边框色
        /// </summary>
        Color ScrollBarBorderColor { get; }

        /// <summary>
        /// 按钮背景色
        /// </summary>
        Color ButtonBackColor { get; }

        /// <summary>
        /// 工具栏边框色
        /// </summary>
        Color ToolBarBorderColor { get; }

        /// <summary>
        /// 主菜单栏边框色
        /// </summary>
        Color MenuBarBorderColor { get; }

        /// <summary>
        /// 状态栏边框色
        /// </summary>
        Color StatusBarBorderColor { get; }

        /// <summary>
        /// 菜单背景色
        /// </summary>
        Color MenuBackColor { get; }

        /// <summary>
        /// 菜单字体正常色
        /// </summary>
        Color MenuFontColor { get; }

        /// <summary>
        /// 菜单字体高亮色
        /// </summary>
        Color MenuFontHilightColor { get; }

        /// <summary>
       /// 菜单选中条目色
        /// </summary>
        Color MenuItemSelectedColor { get; }

        /// <summary>
       /// 菜单选中条目未选中色
        /// </summary>
        Color MenuItemUnSelectedColor { get; }

         /// <summary>
       /// 菜单左侧背景色
        /// </summary>
        Color MenuItemLeftPartColor { get; }

        /// <summary>
        /// MDI客户区背景色
        /// </summary>
        Color MDIClientBackColor { get; }
        /// <summary>
        /// 码头基色
        /// </summary>
        Color DockBarBackColor { get; }
    }

    /// <summary>
    /// 界面制式枚举
    /// </summary>
    public enum ThemeType
    {
        /// <summary>
        /// 标准风格
        /// </summary>
        NS,
        /// <summary>
        /// Nova风格
        /// </summary>
        Nova
    }
}
