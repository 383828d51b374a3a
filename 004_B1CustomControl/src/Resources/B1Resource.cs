/*
 * Provides the theme colours and the shared solid brushes used to paint the controls. B1ColorStyle
 * forwards every colour property to ThemeManager.Instance.ThemeColorStyle on each read.
 * B1BrushStyle builds nine brushes from some of those colours once, in its static constructor, and
 * its properties return those same objects, with several properties sharing one brush. Dispose
 * hands all nine brushes to DisposeUtility, and the properties keep returning them afterwards
 * because nothing rebuilds them.
 */
using System.Drawing;

namespace B1CustomControl.Resources
{
    public class B1BrushStyle
    {
        /// <summary>
        /// m_FontBrush and m_EditForeGroundBrush are two separate brushes built from the same
        /// EditForeColor.
        /// </summary>
        static SolidBrush m_FontBrush;
        static SolidBrush m_EditBackGroundBrush;
		static SolidBrush m_EditFocusedBackGroundBrush;
        static SolidBrush m_EditForeGroundBrush;
        static SolidBrush m_ButtonBackGroundBrush;
        static SolidBrush m_FormBackGroundBrush;

        static SolidBrush m_MenuFontHilightBrush;
        static SolidBrush m_MenuItemLeftPartBrush;
        static SolidBrush m_MenuItemBackGroundBrush;

        /// <summary>
        /// Runs once, before any B1BrushStyle member is first used, so ThemeManager.Instance must
        /// already supply its colour style by then. If a colour read throws here, the type fails to
        /// initialise, and every later use of B1BrushStyle throws TypeInitializationException. Each
        /// brush keeps the colour read at this moment, not later theme values.
        /// </summary>
        static B1BrushStyle()
        {
            m_FontBrush = new SolidBrush(B1ColorStyle.EditForeColor);
            m_EditBackGroundBrush = new SolidBrush(B1ColorStyle.EditBackColor);
			m_EditFocusedBackGroundBrush = new SolidBrush(B1ColorStyle.FocusedEditBackColor);
            m_EditForeGroundBrush = new SolidBrush(B1ColorStyle.EditForeColor);
            m_ButtonBackGroundBrush = new SolidBrush(B1ColorStyle.ButtonBackColor);
            m_FormBackGroundBrush = new SolidBrush(B1ColorStyle.FormBackColor);

            m_MenuFontHilightBrush = new SolidBrush(B1ColorStyle.MenuFontHilightColor);
            m_MenuItemLeftPartBrush = new SolidBrush(B1ColorStyle.MenuItemLeftPartColor);
            m_MenuItemBackGroundBrush = new SolidBrush(B1ColorStyle.MenuBackColor);
        }


        /// <summary>
        /// Passes all nine brush fields to DisposeUtility.DisposeResource. The fields are not
        /// cleared, and the static constructor does not run again, so every property still returns
        /// these same objects after this call. A second call passes the same objects again.
        /// </summary>
        public static void Dispose()
        {
            DisposeUtility.DisposeResource(m_FontBrush);
            DisposeUtility.DisposeResource(m_EditBackGroundBrush);
            DisposeUtility.DisposeResource(m_EditFocusedBackGroundBrush);
            DisposeUtility.DisposeResource(m_ButtonBackGroundBrush);
            DisposeUtility.DisposeResource(m_FormBackGroundBrush);
            DisposeUtility.DisposeResource(m_EditForeGroundBrush);

            DisposeUtility.DisposeResource(m_MenuFontHilightBrush);
            DisposeUtility.DisposeResource(m_MenuItemLeftPartBrush);
            DisposeUtility.DisposeResource(m_MenuItemBackGroundBrush);
        }


        //输入控件使用的画刷
        public static SolidBrush FontBrush
        {
            get
            {
                return m_FontBrush;
            }
        }

        //输入控件背景色画刷
        public static SolidBrush EditBackGroundBrush
        {
            get
            {
                return m_EditBackGroundBrush;
            }
        }

        /// <summary>
        /// 焦点状态的输入框的背景刷
        /// </summary>
        public static SolidBrush EditFocusedBackGroundBrush
        {
            get
            {
                return m_EditFocusedBackGroundBrush;
            }
        }

        //输入控件前景色画刷
        public static SolidBrush EditForeGroundBrush
        {
            get
            {
                return m_EditForeGroundBrush;
            }
        }

        //按钮背景画刷
        public static SolidBrush ButtonBackGroundBrush
        {
            get
            {
                return m_ButtonBackGroundBrush;
            }
        }

        //窗口区域画刷
        public static SolidBrush FormBackGroundBrush
        {
            get
            {
                return m_FormBackGroundBrush;
            }
        }

        //工具条边框颜色
        public static SolidBrush ToolBarBorderBrush
        {
            // Returns the form background brush itself, not a brush made from
            // B1ColorStyle.ToolBarBorderColor. The menu-bar, status-bar and unselected-menu-item
            // properties return this same object, so a change to it shows in all five.
            get
            {
                return m_FormBackGroundBrush;
            }
        }

        //菜单条边框颜色
        public static SolidBrush MenuBarBorderBrush
        {
            get
            {
                // The same object as FormBackGroundBrush.
                return m_FormBackGroundBrush;
            }
        }

        //状态条边框颜色
        public static SolidBrush StatusBarBorderBrush
        {
            get
            {
                // The same object as FormBackGroundBrush.
                return m_FormBackGroundBrush;
            }
        }

        //菜单背景刷
        public static SolidBrush MenuBackGroundBrush
        { 
            get 
            {
                    // Built from B1ColorStyle.MenuBackColor when the static constructor ran.
                    return m_MenuItemBackGroundBrush;
            }
        }

        //菜单前景（字体）刷
        public static SolidBrush MenuFontBrush
        {
            get
            {
                // Returns the edit foreground brush, which comes from EditForeColor, not from
                // B1ColorStyle.MenuFontColor.
                return m_EditForeGroundBrush;
            }
        }

        //菜单字体高亮刷
        public static SolidBrush MenuFontHilightBrush
        {
            get
            {
                return m_MenuFontHilightBrush;
            }
        }

        //菜单被选中背景刷
        public static SolidBrush MenuItemSelectedBrush
        {
            get
            {
                // Shares the button background brush, so the selected menu item and buttons are
                // painted with one object.
                return m_ButtonBackGroundBrush;
            }
        }

        //菜单未被选中背景刷
        public static SolidBrush MenuItemUnSelectedBrush
        {
            get
            {
                // Shares the form background brush with FormBackGroundBrush and the three
                // border-brush properties.
                return m_FormBackGroundBrush;
            }
        }

        //菜单左侧局域刷
        public static SolidBrush MenuItemLeftPartBrush
        {
            get
            {
                // Built from B1ColorStyle.MenuItemLeftPartColor, and used only by this property.
                return m_MenuItemLeftPartBrush;
            }
        }
    }

    /// <summary>
    /// Every property reads ThemeManager.Instance.ThemeColorStyle anew at each call, with no
    /// caching. The result therefore follows whatever style object the manager exposes at that
    /// moment, unlike the brushes in B1BrushStyle.
    /// </summary>
    public static class B1ColorStyle
    {
        public static System.Drawing.Color EditForeColor
        { 
            get 
            {
                return ThemeManager.Instance.ThemeColorStyle.EditForeColor;
            }
        }

        public static System.Drawing.Color EditBackColor
        {
            get
            {
                return ThemeManager.Instance.ThemeColorStyle.EditBackColor;
            }
        }

        public static System.Drawing.Color EditBorderColor
        {
            get
            {
                return ThemeManager.Instance.ThemeColorStyle.EditBorderColor;
            }
        }

        public static System.Drawing.Color EditDisableColor
        {
            get
            {
                return ThemeManager.Instance.ThemeColorStyle.EditDisableColor;
            }
        }

        /// <summary>
        /// Read once by the B1BrushStyle static constructor to build EditFocusedBackGroundBrush.
        /// </summary>
        public static Color FocusedEditBackColor
        {
            get
            {
                return ThemeManager.Instance.ThemeColorStyle.FocusedEditBackColor;
            }
        }

        public static Color ComboButtonBackColor
        {
            get
            {
                return ThemeManager.Instance.ThemeColorStyle.ComboButtonBackColor;
            }
        }

        public static Color FormBackColor
        {
            get
            {
                return ThemeManager.Instance.ThemeColorStyle.FormBackColor;
            }
        }

        public static Color GridSeparateLineColor
        {
            get
            {
                return ThemeManager.Instance.ThemeColorStyle.GridSeparateLineColor;
            }
        }

        public static Color GridCellBackColor
        {
            get
            {
                return ThemeManager.Instance.ThemeColorStyle.GridCellBackColor;
            }
        }

        public static Color GridColumnHeaderForeColor
        {
            get
            {
                return ThemeManager.Instance.ThemeColorStyle.GridColumnHeaderForeColor;
            }
        }

        public static Color GridColumnHeaderBorderColor
        {
            get
            {
                return ThemeManager.Instance.ThemeColorStyle.GridColumnHeaderBorderColor; 
            }           
        }


        public static System.Drawing.Color FormBorderColor
        { 
            get 
            {
                return ThemeManager.Instance.ThemeColorStyle.FormBorderColor;
            }
        }

        public static System.Drawing.Color PanelBorderColor
        {
            get
            {
                return ThemeManager.Instance.ThemeColorStyle.PanelBorderColor;
            }
        }

        public static System.Drawing.Color TabControlBorderColor
        {
            get
            {
                return ThemeManager.Instance.ThemeColorStyle.TabControlBorderColor;
            }
        }

        public static System.Drawing.Color ScrollBarBorderColor
        {
            get
            {
                return ThemeManager.Instance.ThemeColorStyle.ScrollBarBorderColor;
            }
        }

        public static System.Drawing.Color ButtonBackColor
        {
            get
            {
                return ThemeManager.Instance.ThemeColorStyle.ButtonBackColor;
            }
        }



        /// <summary>
        /// B1BrushStyle does not read this colour or the two below it; its tool-bar, menu-bar and
        /// status-bar border properties return the form background brush instead.
        /// </summary>
        public static System.Drawing.Color ToolBarBorderColor
        {
            get
            {
                return ThemeManager.Instance.ThemeColorStyle.ToolBarBorderColor;
            }
        }

        public static System.Drawing.Color MenuBarBorderColor
        {
            get
            {
                return ThemeManager.Instance.ThemeColorStyle.MenuBarBorderColor;
            }
        }

        public static System.Drawing.Color StatusBarBorderColor
        {
            get
            {
                return ThemeManager.Instance.ThemeColorStyle.StatusBarBorderColor;
            }
        }

        public static System.Drawing.Color MenuBackColor
        {
            get
            { 
                    return ThemeManager.Instance.ThemeColorStyle.MenuBackColor;
            }
        }

        /// <summary>
        /// MenuFontBrush in B1BrushStyle is not built from this colour.
        /// </summary>
        public static System.Drawing.Color MenuFontColor
        {
            get
            {
                return ThemeManager.Instance.ThemeColorStyle.MenuFontColor;
            }
        }

        public static System.Drawing.Color MenuFontHilightColor
        {
            get
            {
                    return ThemeManager.Instance.ThemeColorStyle.MenuFontHilightColor;
            }
        }

        /// <summary>
        /// The selected and unselected menu-item brushes in B1BrushStyle come from ButtonBackColor
        /// and FormBackColor, not from these two colours.
        /// </summary>
        public static System.Drawing.Color MenuItemSelectedColor
        {
            get
            {
                    return ThemeManager.Instance.ThemeColorStyle.MenuItemSelectedColor;
            }
        }

        public static System.Drawing.Color MenuItemUnSelectedColor
        {
            get
            {
                    return ThemeManager.Instance.ThemeColorStyle.MenuItemUnSelectedColor;
            }
        }

        public static System.Drawing.Color MenuItemLeftPartColor
        {
            get
            {
                    return ThemeManager.Instance.ThemeColorStyle.MenuItemLeftPartColor;
            }
        }

        public static System.Drawing.Color MDIClientBackColor
        {
            get
            {
                    return ThemeManager.Instance.ThemeColorStyle.MDIClientBackColor;
            }
        }

        public static System.Drawing.Color DockBarBackColor
        {
            get
            {
                    return ThemeManager.Instance.ThemeColorStyle.DockBarBackColor;
            }
        }
    }

}
