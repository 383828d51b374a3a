/*
 * Supplies a fixed palette of drawing colors through the IB1ThemeColorStyle property set. The
 * constructor fills each private color field once, and each property getter returns one of those
 * fields with no further computation. Several properties share a field, so one value drives more
 * than one kind of element: the form border also serves panels, the tab border also serves scroll
 * bars, and the grid header text color also serves toolbar, menu bar and status bar borders.
 * Nothing in the class writes a field after construction, so an instance keeps reporting the same
 * colors.
 */
using System.Drawing;

namespace B1CustomControl.Resources
{
    internal class NSThemesColorStyle : IB1ThemeColorStyle
    {
        /// <summary>
        /// Backing fields, one per distinct color; some properties below reuse a field instead of
        /// having their own, so changing one of these values can recolor several elements at once.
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
        /// Grid colors; the header border field is not given its own value but is set from the
        /// separator line color in the constructor.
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
        /// Internal, so instances can only be created inside this assembly. Each three-argument
        /// Color.FromArgb call yields a fully opaque color with alpha 255.
        /// </summary>
        internal NSThemesColorStyle()
        {
            m_FormBackColor = Color.FromArgb(247, 247, 247);
            m_FormBorderColor = Color.FromArgb(142, 142, 142);
            m_EditForeColor = Color.Black;
            m_EditBackColor = Color.White;
            m_FocusedEditBackColor = Color.FromArgb(254, 240, 158);
            m_EditBorderColor = Color.FromArgb(182, 185, 186);
            m_EditDisableColor = Color.FromArgb(231, 231, 231);
            m_ComboButtonBackColor = Color.FromArgb(255, 243, 188);

            m_GridSeparateLineColor = Color.FromArgb(204, 204, 204);
            m_GridCellBackColor = Color.White;
            m_GridColumnHeaderForeColor = Color.Gray;
            // Color is a struct, so this copies the separator value at construction time; the two
            // fields stay equal only because neither is written again, and editing the separator
            // value above changes both.
            m_GridColumnHeaderBorderColor = m_GridSeparateLineColor;

            m_TabControlBorderColor = Color.FromArgb(142, 142, 142);
            m_ButtonBackColor = Color.FromArgb(252, 221, 130);
            m_MenuFontHilightColor = Color.FromArgb(61, 118, 197);
            m_MenuItemLeftPartColor = Color.FromArgb(245, 248, 251);
            // Holds the same RGB as m_FormBackColor but is a separate field, so MenuBackColor and
            // MenuItemUnSelectedColor can be changed independently of each other.
            m_MenuItemBackGroundColor = Color.FromArgb(247, 247, 247);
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
        /// Reuses m_FormBorderColor; there is no separate panel border field, so editing the form
        /// border value recolors panels too.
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
        /// Shares m_TabControlBorderColor with the tab control border property above.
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
        /// Returns the grid column header text color; the menu bar and status bar border properties
        /// below return the same field, so all three borders change together.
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
        /// Menu text shares the edit text color field.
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
        /// A selected menu item uses the button background field.
        /// </summary>
        public Color MenuItemSelectedColor
        {
            get
            {
                return m_ButtonBackColor;
            }
        }
        /// <summary>
        /// An unselected menu item uses the form background, whereas MenuBackColor returns the
        /// separate menu item background field.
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
