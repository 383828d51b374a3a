/*
 * Provides a constant set of theme colors behind the IB1ThemeColorStyle properties. All color
 * fields are assigned in the constructor, and every getter afterwards just returns a stored field,
 * so reading a property has no side effects and no computation. Some properties have no field of
 * their own and reuse another: panels take the form border, scroll bars take the tab border,
 * toolbar, menu bar and status bar borders take the grid header text color, and menu items borrow
 * the edit text, button and form background colors. Because only the constructor writes the
 * fields, an instance's colors do not change after creation.
 */
using System.Drawing;

namespace B1CustomControl.Resources
{
    internal class NovaThemesColorStyle : IB1ThemeColorStyle
    {
        /// <summary>
        /// One field per distinct color; properties that alias another element's color read these
        /// same fields, so a change here can affect more than one property.
        /// </summary>
        private Color m_FormBackColor;
        private Color m_FormBorderColor;
        private Color m_FocusedEditBackColor;
        private Color m_EditBorderColor;
        private Color m_EditForeColor;
        private Color m_EditBackColor;
        private Color m_EditDisableColor;
        private Color m_ComboButtonBackColor;

        /// <summary>
        /// Grid colors; here the header border gets its own value rather than being copied from the
        /// separator line.
        /// </summary>
        private Color m_GridSeparateLineColor;
        private Color m_GridCellBackColor;
        private Color m_GridColumnHeaderForeColor;
        private Color m_GridColumnHeaderBorderColor;

        private Color m_TabControlBorderColor;

        private Color m_ButtonBackColor;

        private Color m_MenuFontHilightColor;
        private Color m_MenuItemLeftPartColor;

        private Color m_MenuItemBackGroundColor;

        private Color m_MdiClientBackColor;

        private Color m_DockBarBackColor;

        /// <summary>
        /// Internal, so only code in this assembly can create the palette. The three-argument
        /// Color.FromArgb overload produces opaque colors, alpha 255.
        /// </summary>
        internal NovaThemesColorStyle()
        {
            m_FormBackColor = Color.FromArgb(234, 241, 246);
            m_FormBorderColor = Color.FromArgb(37, 61, 112);
            m_EditForeColor = Color.Black;
            m_EditBackColor = Color.White;
            m_FocusedEditBackColor = Color.FromArgb(254, 240, 158);
            m_EditBorderColor = Color.FromArgb(182, 185, 186);
            m_EditDisableColor = Color.FromArgb(217, 227, 239);
            m_ComboButtonBackColor = Color.FromArgb(255, 243, 188);

            m_GridSeparateLineColor = Color.FromArgb(198, 198, 189);
            m_GridCellBackColor = Color.White;
            m_GridColumnHeaderForeColor = Color.Gray;
            // Set independently of m_GridSeparateLineColor, so the grid separator and column
            // header border can differ.
            m_GridColumnHeaderBorderColor = Color.FromArgb(186, 210, 232);

            m_TabControlBorderColor = Color.FromArgb(103, 142, 183);
            m_ButtonBackColor = Color.FromArgb(252, 221, 130);
            m_MenuFontHilightColor = Color.FromArgb(61, 118, 197);
            m_MenuItemLeftPartColor = Color.FromArgb(245, 248, 251);
            // Same RGB as m_FormBackColor but stored separately; MenuBackColor reads this field
            // while MenuItemUnSelectedColor reads the form background, so the two can be edited
            // apart.
            m_MenuItemBackGroundColor = Color.FromArgb(234, 241, 246);
            m_MdiClientBackColor = Color.FromArgb(252, 252, 252);

            m_DockBarBackColor = Color.FromArgb(237, 240, 244);
        }
        public Color EditForeColor
        {
            get
            {
                return m_EditForeColor;
            }
        }
        public Color EditBackColor
        {
            get
            {
                return m_EditBackColor;
            }
        }
        public Color EditBorderColor
        {
            get
            {
                return m_EditBorderColor;
            }
        }
        public Color EditDisableColor
        {
            get
            {
                return m_EditDisableColor;
            }
        }
        public Color FocusedEditBackColor
        {
            get
            {
                return m_FocusedEditBackColor;
            }
        }
        public Color ComboButtonBackColor
        {
            get
            {
                return m_ComboButtonBackColor;
            }
        }
        public Color FormBackColor
        {
            get
            {
                return m_FormBackColor;
            }
        }
        public Color GridSeparateLineColor
        {
            get
            {
                return m_GridSeparateLineColor;
            }
        }
        public Color GridCellBackColor
        {
            get
            {
                return m_GridCellBackColor;
            }
        }
        public Color GridColumnHeaderForeColor
        {
            get
            {
                return m_GridColumnHeaderForeColor;
            }
        }
        public Color GridColumnHeaderBorderColor
        {
            get
            {
                return m_GridColumnHeaderBorderColor;
            }
        }
        public Color FormBorderColor
        {
            get
            {
                return m_FormBorderColor;
            }
        }
        /// <summary>
        /// No dedicated panel field exists; this returns the form border, so both elements share
        /// one value.
        /// </summary>
        public Color PanelBorderColor
        {
            get
            {
                return m_FormBorderColor;
            }
        }
        public Color TabControlBorderColor
        {
            get
            {
                return m_TabControlBorderColor;
            }
        }
        /// <summary>
        /// Scroll bar borders reuse the tab control border field.
        /// </summary>
        public Color ScrollBarBorderColor
        {
            get
            {
                return m_TabControlBorderColor;
            }
        }
        public Color ButtonBackColor
        {
            get
            {
                return m_ButtonBackColor;
            }
        }
        /// <summary>
        /// Returns the grid header text color; menu bar and status bar borders below read the same
        /// field.
        /// </summary>
        public Color ToolBarBorderColor
        {
            get
            {
                return m_GridColumnHeaderForeColor;
            }
        }
        public Color MenuBarBorderColor
        {
            get
            {
                return m_GridColumnHeaderForeColor;
            }
        }
        public Color StatusBarBorderColor
        {
            get
            {
                return m_GridColumnHeaderForeColor;
            }
        }

        public Color MenuBackColor
        {
            get
            {
                return m_MenuItemBackGroundColor;
            }
        }
        /// <summary>
        /// Menu text reuses the edit text color field.
        /// </summary>
        public Color MenuFontColor
        {
            get
            {
                return m_EditForeColor;
            }
        }
        public Color MenuFontHilightColor
        {
            get
            {
                return m_MenuFontHilightColor;
            }
        }
        /// <summary>
        /// Selected menu items reuse the button background.
        /// </summary>
        public Color MenuItemSelectedColor
        {
            get
            {
                return m_ButtonBackColor;
            }
        }
        /// <summary>
        /// Unselected menu items reuse the form background rather than the menu background field.
        /// </summary>
        public Color MenuItemUnSelectedColor
        {
            get
            {
                return m_FormBackColor;
            }
        }
        public Color MenuItemLeftPartColor
        {
            get
            {
                return m_MenuItemLeftPartColor;
            }
        }
        public Color MDIClientBackColor
        {
            get
            {
                return m_MdiClientBackColor;
            }
        }
        public Color DockBarBackColor
        {
            get
            {
                return m_DockBarBackColor;
            }
        }
    }
}
