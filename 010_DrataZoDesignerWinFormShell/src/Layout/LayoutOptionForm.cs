/*
 * A 150x150 borderless, topmost, translucent form that draws a cross of five 30x30 squares: a
 * center square and one square on each side. LayoutOptionHitTest takes a screen point, turns it
 * into form coordinates and asks the nested LayoutHitTestRegion which square holds it. It returns
 * the matching LayoutDockStyleEnum and repaints so that square appears highlighted.
 * LayoutHitTestRegion owns the square geometry and the last hit square, and HitTest and
 * RenderUIEffect share that state. Callers center the form over a target with ShowAt and then call
 * LayoutOptionHitTest as the point moves.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace DrataZo.Designer.WinFormShell.Layout
{
    /// <summary>
    /// 在有浮动Region的停靠时，显示的位置判断窗体
    /// </summary>
    internal class LayoutOptionForm : Form
    {
        /// <summary>
        /// Static size used both as DefaultSize and as the width and height in ShowAt.
        /// </summary>
        private static readonly Size m_fixedSize = new Size(150, 150);
        public LayoutOptionForm()
        {
            TopMost = true;
            ShowInTaskbar = false;
            TransparencyKey = BackColor;
            Opacity = 0.8;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            DoubleBuffered = true;
            m_hitTestRegion = new LayoutHitTestRegion();
            // Width and Height already come from DefaultSize here, so the detect area is the full
            // 150x150 client area. The center square therefore lands at (60, 60).
            Rectangle detectBound = new Rectangle(0, 0, Width, Height);
            // SetDetectArea only moves the squares; their 30x30 sizes are set in the
            // LayoutHitTestRegion constructor.
            m_hitTestRegion.SetDetectArea(ref detectBound);
        }

        protected override bool ShowWithoutActivation
        {
            get
            {
                return false;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_hitTestRegion != null)
            {
                m_hitTestRegion.RenderUIEffect(e.Graphics);
            }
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

        /// <summary>
        /// 将此窗体显示在绑定控件的中间
        /// </summary>
        /// <param name="bound">被绑定控件的坐标区域</param>
        /// <param name="owner">所属的父窗口</param>
        public void ShowAt(Rectangle bound, IWin32Window owner)
        {
            //先设为不可见,否则当Show之前如果窗口在其他地方,会闪下之前的位置
            this.Visible = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            // Show runs before DesktopBounds are set. With a Manual start position, the form's
            // final place comes only from the line below.
            Show(owner);
            // Centers the form on the given screen rectangle. For example, bound (100, 100, 400,
            // 300) gives X = 100 + 200 - 75 = 225 and Y = 100 + 150 - 75 = 175.
            DesktopBounds = new Rectangle(bound.Left + bound.Width / 2 - m_fixedSize.Width / 2, bound.Top + bound.Height / 2 - m_fixedSize.Height / 2, m_fixedSize.Width, m_fixedSize.Height);
        }

        //窗体内嵌的命中测试区域类
        private LayoutHitTestRegion m_hitTestRegion;

        /// <summary>
        /// 对窗体上的位置进行操作判断
        /// </summary>
        /// <param name="hitPoint">pt坐标</param>
        public LayoutDockStyleEnum LayoutOptionHitTest(Point hitPoint)
        {
            LayoutDockStyleEnum ret = LayoutDockStyleEnum.None;

            if (m_hitTestRegion != null)
            {
                // Point is a value type, so this shift changes only the local copy. It turns
                // screen coordinates into form-client coordinates, which the squares use.
                hitPoint.Offset(0 - Left, 0 - Top);
                ret = m_hitTestRegion.HitTest(ref hitPoint);

                // Repaints after every test, including a miss, so a stale highlight is cleared
                // when the point leaves all squares.
                Invalidate();
                return ret;
            }
            return LayoutDockStyleEnum.None;
        }

        /// <summary>
        /// 窗体绘制图形的命中测试区域
        /// </summary>
        private class LayoutHitTestRegion
        {
            /// <summary>
            /// 进行绘制效果的区域限制
            /// </summary>
            private static readonly int m_detectLimit = 30;

            /// <summary>
            /// 顶部矩形区域
            /// </summary>
            private Rectangle m_topRect;

            /// <summary>
            /// 左侧矩形区域
            /// </summary>
            private Rectangle m_leftRect;

            /// <summary>
            /// 底部矩形区域
            /// </summary>
            private Rectangle m_bottomRect;

            /// <summary>
            /// 右侧矩形区域
            /// </summary>
            private Rectangle m_rightRect;

            /// <summary>
            /// 填充矩形区域
            /// </summary>
            private Rectangle m_dockRect;

            /// <summary>
            /// 当前位码的矩形区域
            /// </summary>
            private Rectangle m_hitRect;

            /// <summary>
            /// 构造函数
            /// </summary>
            public LayoutHitTestRegion()
            {
                // All five squares start at the origin with side m_detectLimit. SetDetectArea
                // later moves them into the cross shape without changing their size.
                m_topRect = new Rectangle(0, 0, m_detectLimit, m_detectLimit);
                m_bottomRect = new Rectangle(0, 0, m_detectLimit, m_detectLimit);
                m_leftRect = new Rectangle(0, 0, m_detectLimit, m_detectLimit);
                m_rightRect = new Rectangle(0, 0, m_detectLimit, m_detectLimit);
                m_dockRect = new Rectangle(0, 0, m_detectLimit, m_detectLimit);
                // An empty hit rectangle means RenderUIEffect draws no highlight.
                m_hitRect = Rectangle.Empty;
            }

            /// <summary>
            /// 设置命中测试区域
            /// </summary>
            public void SetDetectArea(ref Rectangle bound)
            {
                //设置中间的矩形区域
                m_dockRect.Location = new Point(bound.Left + bound.Width / 2 - m_detectLimit / 2, bound.Top + bound.Height / 2 - m_detectLimit / 2);
                // The four side squares are placed edge to edge around the center square. With the
                // center at (60, 60): top is (60, 30), bottom is (60, 90), left is (30, 60) and
                // right is (90, 60).
                m_topRect.Location = new Point(m_dockRect.Left, m_dockRect.Top - m_detectLimit);
                m_bottomRect.Location = new Point(m_dockRect.Left, m_dockRect.Bottom);
                m_leftRect.Location = new Point(m_dockRect.Left - m_detectLimit, m_dockRect.Top);
                m_rightRect.Location = new Point(m_dockRect.Right, m_dockRect.Top);
            }

            /// <summary>
            /// Tests the center first, then top, bottom, left and right, and stops at the first
            /// square that contains the point. Rectangle.Contains excludes the right and bottom
            /// edges, so a point on a shared edge belongs to exactly one square. For example, (75,
            /// 90) is in the bottom square, not the center one. The hit rectangle is reset on every
            /// call, so a miss returns None and clears the highlight.
            /// </summary>
            public LayoutDockStyleEnum HitTest(ref Point hitPoint)
            {
                LayoutDockStyleEnum ret = LayoutDockStyleEnum.None;
                m_hitRect = Rectangle.Empty;

                if (m_dockRect.Contains(hitPoint))
                {
                    ret = LayoutDockStyleEnum.Fill;
                    m_hitRect = m_dockRect;
                }
                else if (m_topRect.Contains(hitPoint))
                {
                    ret = LayoutDockStyleEnum.Top;
                    m_hitRect = m_topRect;
                }
                else if (m_bottomRect.Contains(hitPoint))
                {
                    ret = LayoutDockStyleEnum.Bottom;
                    m_hitRect = m_bottomRect;
                }
                else if (m_leftRect.Contains(hitPoint))
                {
                    ret = LayoutDockStyleEnum.Left;
                    m_hitRect = m_leftRect;
                }
                else if (m_rightRect.Contains(hitPoint))
                {
                    ret = LayoutDockStyleEnum.Right;
                    m_hitRect = m_rightRect;
                }
                return ret;
            }

            /// <summary>
            /// 渲染出UI效果，显示在界面上
            /// 将4个区域和中间的区域描绘出来
            /// </summary>
            /// <param name="graphic"></param>
            public void RenderUIEffect(Graphics graphic)
            {
                // Every square is first filled with the normal brush and outlined. The hit
                // square's active fill is painted last so it covers that square's normal fill.
                graphic.FillRectangle(LayoutOptionFormResource.RenderBackGroundBrush, m_topRect);
                graphic.FillRectangle(LayoutOptionFormResource.RenderBackGroundBrush, m_leftRect);
                graphic.FillRectangle(LayoutOptionFormResource.RenderBackGroundBrush, m_dockRect);
                graphic.FillRectangle(LayoutOptionFormResource.RenderBackGroundBrush, m_rightRect);
                graphic.FillRectangle(LayoutOptionFormResource.RenderBackGroundBrush, m_bottomRect);

                graphic.DrawRectangle(LayoutOptionFormResource.RenderBorderPen, m_topRect);
                graphic.DrawRectangle(LayoutOptionFormResource.RenderBorderPen, m_leftRect);
                graphic.DrawRectangle(LayoutOptionFormResource.RenderBorderPen, m_dockRect);
                graphic.DrawRectangle(LayoutOptionFormResource.RenderBorderPen, m_rightRect);
                graphic.DrawRectangle(LayoutOptionFormResource.RenderBorderPen, m_bottomRect);

                if (!m_hitRect.IsEmpty)
                {
                    graphic.FillRectangle(LayoutOptionFormResource.RenderActiveBackGroundBrush, m_hitRect);
                }
            }
        }
    }

}
