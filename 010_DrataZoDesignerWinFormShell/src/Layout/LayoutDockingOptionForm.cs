/*
 * A small borderless, topmost, translucent 30x30 indicator form that marks one edge of a docking
 * panel. Each instance is fixed to one dock direction at construction, and DockStyle exposes that
 * direction. ShowAt shows the form under an owner and then places it on screen against that edge
 * of the panel. Callers set IsHitted while checking the pointer, and the form repaints itself with
 * the active or the normal brush to match.
 */
using System.Windows.Forms;
using System.Drawing;

namespace DrataZo.Designer.WinFormShell.Layout
{
    /// <summary>
    /// 在锚定到Fill时显示用的位置判断窗体
    /// </summary>
    internal class LayoutDockingOptionForm : Form
    {
        /// <summary>
        /// Static size shared by DefaultSize and the placement math in ShowAt, so the drawn size
        /// and the computed bounds always agree.
        /// </summary>
        private static readonly Size m_fixedSize = new Size(30, 30);
        private bool m_isHitted;
        private LayoutDockStyleEnum m_dockStyle;

        public bool IsHitted
        {
            get
            {
                return m_isHitted;
            }
            set
            {
                m_isHitted = value;
                // Invalidate forces OnPaint to run again, so the fill switches between the active
                // and normal brush as soon as the flag changes.
                Invalidate();
            }
        }

        public LayoutDockingOptionForm(LayoutDockStyleEnum dockStyle)
        {
            m_dockStyle = dockStyle;
            TopMost = true;
            ShowInTaskbar = false;
            // Any pixel left in the form's back color becomes see-through, and Opacity 0.8 makes
            // the painted parts partly transparent as well.
            TransparencyKey = BackColor;
            Opacity = 0.8;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            // Double buffering keeps the full-area repaint from flickering when IsHitted toggles
            // repeatedly.
            DoubleBuffered = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_isHitted)
            {
                e.Graphics.FillRectangle(LayoutOptionFormResource.RenderActiveBackGroundBrush
                    , 0, 0, Width, Height);
            }
            else
            {
                e.Graphics.FillRectangle(LayoutOptionFormResource.RenderBackGroundBrush
                    , 0, 0, Width, Height);
            }
            // The border uses Width - 1 and Height - 1 because DrawRectangle covers one pixel past
            // its size; on a 30x30 form the outline then spans pixels 0 to 29.
            e.Graphics.DrawRectangle(LayoutOptionFormResource.RenderBorderPen
                , 0, 0, Width - 1, Height - 1);
        }

        /// <summary>
        /// 窗体的默认大小
        /// </summary>
        protected override Size DefaultSize
        {
            get
            {
                return m_fixedSize;
            }
        }


        protected override bool ShowWithoutActivation
        {
            get
            {
                // Returning false keeps the normal behaviour, so Show activates the form.
                return false;
            }
        }

        /// <summary>
        /// 显示在相对于被锚定窗体的某方位上
        /// </summary>
        /// <param name="dockingPanel">被锚定窗体</param>
        /// <param name="owner">父窗口</param>
        public void ShowAt(LayoutDockingPanel dockingPanel, IWin32Window owner)
        {
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            // StartPosition is Manual, so Show does not choose a position of its own; the
            // DesktopBounds set afterwards decide the final place.
            Show(owner);
            // The panel's Location is relative to its parent's client area, so converting it
            // through the parent gives the panel's top-left corner in screen coordinates. This
            // needs the panel to have a parent.
            Point absLocation = dockingPanel.Parent.PointToScreen(dockingPanel.Location);
            switch (m_dockStyle)
            {
                case LayoutDockStyleEnum.Top:
                    // Centered horizontally with a 2-pixel inset from the top edge. For example, a
                    // panel at screen (100, 200) that is 400 wide gives X = 100 + 200 - 15 = 285
                    // and Y = 202.
                    DesktopBounds = new Rectangle(absLocation.X + dockingPanel.Width / 2 - m_fixedSize.Width / 2, absLocation.Y + 2, m_fixedSize.Width, m_fixedSize.Height);
                    break;
                case LayoutDockStyleEnum.Left:
                    DesktopBounds = new Rectangle(absLocation.X + 2, absLocation.Y + dockingPanel.Height / 2 - m_fixedSize.Height / 2, m_fixedSize.Width, m_fixedSize.Height);
                    break;
                case LayoutDockStyleEnum.Bottom:
                    // The bottom indicator sits flush against the panel's bottom edge with no
                    // inset: Y = top + Height - 30.
                    DesktopBounds = new Rectangle(absLocation.X + dockingPanel.Width / 2 - m_fixedSize.Width / 2, absLocation.Y + dockingPanel.Height - m_fixedSize.Height, m_fixedSize.Width, m_fixedSize.Height);
                    break;
                case LayoutDockStyleEnum.Right:
                    // The right indicator sits flush against the right edge and is centered
                    // vertically.
                    DesktopBounds = new Rectangle(absLocation.X + dockingPanel.Width - m_fixedSize.Width, absLocation.Y + dockingPanel.Height / 2 - m_fixedSize.Height / 2, m_fixedSize.Width, m_fixedSize.Height);
                    break;
                // Any other style, such as Fill or None, keeps whatever bounds the form had after
                // Show.
                default:
                    break;
            }
        }

        /// <summary>
        /// 对户端公开该窗体的停靠方位
        /// </summary>
        public LayoutDockStyleEnum DockStyle
        {
            get
            {
                return m_dockStyle;
            }
        }

    }
}
