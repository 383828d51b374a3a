/*
 * Draws a custom title bar across the top of a ShellMDIFrame and drives its three window buttons.
 * InitLayout must run before anything else that touches the frame: it stores the parent, lays the
 * buttons out, makes them visible and hooks the frame's mouse and size events. Mouse events on the
 * frame are routed to the button under the pointer, and each button's MouseUpEvent is turned into
 * minimize, maximize or restore, or closing the frame. The frame calls OnRender to paint the
 * background, strip, title and buttons, and title-name changes trigger a repaint of the bar.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DrataZo.UI.Drawing;

namespace DrataZo.UI
{
    public class ShellFrameTitlebar:IDisposable
    {
        /// <summary>
        /// Button element whose drawing is handed to the shared frame control-box renderer of
        /// RenderManager.
        /// </summary>
        class ShellFrameButton:ShellControlBox
        {
            protected override void OnRender(Graphics graphics)
            {
                RenderManager.Instance.RenderWorker.FrameControlBoxRender.Draw(this, graphics);
            }

        }
        #region Private Members

        Rectangle m_bounds;
        Image m_backgroundImage;   
        ShellFrameButton m_zoomInButton;
        ShellFrameButton m_zoomOutButton;
        ShellFrameButton m_closeButton;
        ShellMDIFrame m_parent;      
        Font m_titleFont;
        Brush m_titleBrush;


        /// <summary>
        /// Button layout in pixels: top offset, gap from the frame's right edge, and the height and
        /// width of each button.
        /// </summary>
        static readonly int m_sysButTop = 6;
        static readonly int m_sysButGap = 5;
        static readonly int m_sysButH = 18;
        static readonly int m_sysButW = 18;

        #endregion

        #region Public Method 

        public ShellFrameTitlebar()
        {
            m_titleFont =new Font("Tahoma", 12, FontStyle.Regular, GraphicsUnit.Pixel,(byte)0);
            m_titleBrush = new SolidBrush(Color.FromArgb(240, 171, 0));
            m_closeButton = new ShellFrameButton();
            m_closeButton.BackgroundImage = Resource.ResourceMgr.closewindow;
            m_closeButton.MouseUpEvent += new MouseEventHandler(m_closeButton_MouseUpEvent);
            m_zoomOutButton = new ShellFrameButton();
            m_zoomOutButton.BackgroundImage = Resource.ResourceMgr.zoomwindow;
            m_zoomOutButton.MouseUpEvent += new MouseEventHandler(m_zoomOutButton_MouseUpEvent);
            m_zoomInButton = new ShellFrameButton();
            m_zoomInButton.BackgroundImage = Resource.ResourceMgr.miniwindow;
            m_zoomInButton.MouseUpEvent += new MouseEventHandler(m_zoomInButton_MouseUpEvent);
            m_backgroundImage = Resource.ResourceMgr.Titlebar;
            // The drawn title includes the shared display info's TitleName, so the bar is
            // repainted whenever that name changes.
            ShellUIControl.ShellUIDisplayInfo.GetInstance().NameTitleChanged += new ShellUIControl.ShellUIDisplayInfo.OnTitleNameChanged(ShellFrameTitlebar_NameTitleChanged);
 
        }

   
        void ShellFrameTitlebar_NameTitleChanged(string name)
        {
            m_parent.Invalidate(Bounds);//刷新标题栏区域
        }

 
        void m_zoomInButton_MouseUpEvent(object sender, MouseEventArgs e)
        {
            // Minimizes the frame; this button carries the miniwindow image.
            m_parent.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Toggles between maximized and normal; the button image itself is switched in
        /// m_parent_SizeChanged once the frame's size changes.
        /// </summary>
        void m_zoomOutButton_MouseUpEvent(object sender, MouseEventArgs e)
        {
            if (m_parent.WindowState == FormWindowState.Maximized)
            {
                m_parent.WindowState = FormWindowState.Normal;
            }
            else
            {
                m_parent.WindowState = FormWindowState.Maximized;
            }
         }
        void m_closeButton_MouseUpEvent(object sender, MouseEventArgs e)
        {
            CloseWindow();
        }
        /// <summary>
        /// Call once with the hosting frame before rendering or mouse input; the buttons get the
        /// frame as UIHost so their own Invalidate repaints on it.
        /// </summary>
        public void InitLayout(ShellMDIFrame parent)
        {
            m_parent = parent;
            OnResize();
            m_closeButton.UIHost = m_parent;
            m_closeButton.Visible = true;
            m_zoomInButton.UIHost = m_parent;
            m_zoomInButton.Visible = true;
            m_zoomOutButton.UIHost = m_parent;
            m_zoomOutButton.Visible = true;
            m_parent.MouseDown += new MouseEventHandler(m_parent_MouseDown);
            m_parent.MouseMove += new MouseEventHandler(m_parent_MouseMove);
            m_parent.MouseUp += new MouseEventHandler(m_parent_MouseUp);
            m_parent.SizeChanged += new System.EventHandler(m_parent_SizeChanged);
  
        }

        void m_parent_SizeChanged(object sender, System.EventArgs e)
        {
            // The zoom button shows the zoomwindow image while maximized and zoomoutwindow
            // otherwise; the image is reassigned only when it differs, and just the button's
            // rectangle is repainted.
            if (m_parent.WindowState == FormWindowState.Maximized)
            {
                if (m_zoomOutButton.BackgroundImage != Resource.ResourceMgr.zoomwindow)
                {
                    m_zoomOutButton.BackgroundImage = Resource.ResourceMgr.zoomwindow;
                }
            }
            else
            {
                if (m_zoomOutButton.BackgroundImage != Resource.ResourceMgr.zoomoutwindow)
                {
                    m_zoomOutButton.BackgroundImage = Resource.ResourceMgr.zoomoutwindow;
                }
            }
            m_parent.Invalidate(m_zoomOutButton.Bounds);//刷新标题栏按钮区域
        }
        /// <summary>
        /// Returns true when the point lies inside any of the three buttons; the ref point is only
        /// read.
        /// </summary>
        public bool IsHitFrameButtion(ref Point location)
        {
            if (m_closeButton.Contains(location)) return true;
            if (m_zoomInButton.Contains(location)) return true;
            if (m_zoomOutButton.Contains(location)) return true;
            return false;
        }
        /// <summary>
        /// Moves all three buttons out of their hover or pressed state with null event data;
        /// buttons already in MouseLeave ignore the call.
        /// </summary>
        public void HandleMouseLeave()
        {
            m_closeButton.MouseLeave(null);
            m_zoomOutButton.MouseLeave(null);
            m_zoomInButton.MouseLeave(null);
        }
        void m_parent_MouseUp(object sender, MouseEventArgs e)
        {
            // Buttons are tested left to right as laid out, and the first hit takes the event;
            // OnResize spaces them 2 pixels apart, so at most one can contain the point.
            if (m_zoomInButton.Contains(e.Location))
            {
                m_zoomInButton.MouseUp(e);                
                return;
            }
            if (m_zoomOutButton.Contains(e.Location))
            {
                m_zoomOutButton.MouseUp(e);         
                return;
            }
            if (m_closeButton.Contains(e.Location))
            {
                m_closeButton.MouseUp(e);
                return;
            }
 
        }

        void m_parent_MouseMove(object sender, MouseEventArgs e)
        {
            // Every button gets the move so each can raise its own enter or leave transition, not
            // just the one under the pointer.
            m_closeButton.HitTest(e);
            m_zoomOutButton.HitTest(e);
            m_zoomInButton.HitTest(e);
        }

        void m_parent_MouseDown(object sender, MouseEventArgs e)
        {
            if (m_zoomInButton.Contains(e.Location))
            {
                m_zoomInButton.MouseDown(e);              
                return;
            }
            if (m_zoomOutButton.Contains(e.Location))
            {
                m_zoomOutButton.MouseDown(e);
                return;
            }
            if (m_closeButton.Contains(e.Location))
            {
                m_closeButton.MouseDown(e);
                return;
            }
         }
        /// <summary>
        /// Exposes the frame's control collection, or null before InitLayout has set the parent.
        /// </summary>
        public Control.ControlCollection Controls
        {
            get
            {
                if (m_parent != null)
                {
                    return m_parent.Controls;
                }
                else
                {
                    return null;
                }
            }
        }
        public void PerformLayout()
        {
            if (m_parent != null)
            {
                m_parent.PerformLayout();
            }
        }
        /// <summary>
        /// Virtual so a subclass can change what closing does; by default it asks the frame to
        /// CloseUI.
        /// </summary>
        protected virtual void CloseWindow()
        {
            m_parent.CloseUI();
        }
        public Rectangle Bounds
        {
            get
            {
                return m_bounds;
            }
            set
            {
                m_bounds = value;
            }

        }
        public Point Location
        {
            get { return m_bounds.Location; }
            set { m_bounds.Location = value; }
        }

        public Image BackgroundImage
        {
            get { return m_backgroundImage; }
            set { m_backgroundImage = value; }
        }
        public void SetPosition()
        {
            // Places the buttons from the right using the current frame width: for a width of 800
            // the close, zoom and minimize buttons start at x 773, 753 and 733.
            m_closeButton.Location = new Point(m_parent.Width - 22 - m_sysButGap, m_sysButTop);
            m_closeButton.ImageLocation = new Point(m_closeButton.Left + 1, m_sysButTop + 1);

            m_zoomOutButton.Location = new Point(m_closeButton.Bounds.Left - m_sysButW - 2, m_sysButTop);
            m_zoomOutButton.ImageLocation = new Point(m_zoomOutButton.Left + 1, m_sysButTop + 1);

            m_zoomInButton.Location = new Point(m_zoomOutButton.Bounds.Left - m_sysButW - 2, m_sysButTop);
            m_zoomInButton.ImageLocation = new Point(m_zoomInButton.Left + 1, m_sysButTop + 1);
        }
        /// <summary>
        /// 父容器控件大小改变的时候调用
        /// </summary>
        public void OnResize()
        {
            // Recomputes the bounds and image rectangles of all three buttons. For a frame 800
            // wide the close button spans x 773 to 790 and y 6 to 23. Its image is inset by one
            // pixel at 16 by 16, while the other two images are inset the same way but keep the
            // full 18 by 18.
            m_closeButton.Bounds = new Rectangle(
                m_parent.Width - 22 - m_sysButGap,
                m_sysButTop,
                m_sysButW,
                m_sysButH);
            m_closeButton.ImageBounds = new Rectangle(
                m_closeButton.Left + 1,
                m_sysButTop + 1,
                m_sysButW -2,
                m_sysButH -2);

            m_zoomOutButton.Bounds = new Rectangle(
                 m_closeButton.Left - m_sysButW- 2,
                 m_sysButTop,
                 m_sysButW,
                 m_sysButH);
            m_zoomOutButton.ImageBounds = new Rectangle(
                m_zoomOutButton.Left + 1,
                m_sysButTop + 1,
                m_sysButW,
                m_sysButH);

            m_zoomInButton.Bounds = new Rectangle(
                 m_zoomOutButton.Left - m_sysButW- 2,
                 m_sysButTop ,
                 m_sysButW,
                 m_sysButH);
            m_zoomInButton.ImageBounds = new Rectangle(
                m_zoomInButton.Left + 1,
                m_sysButTop + 1,
                m_sysButW,
                m_sysButH);

            // Repaints only the title bar rectangle held in Bounds, which is assigned from outside
            // this class.
            m_parent.Invalidate(Bounds);//刷新标题栏区域

        }
        public virtual void OnRender(Graphics graphics)
        {

            if (m_parent != null)
            {
                // These sampling settings apply to the background and the title only; both are
                // reset to Default before the buttons render.
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;

                if (m_backgroundImage != null)
                {
                    // Drawn at its natural size and cut off at the bar's bounds, so a bitmap
                    // narrower than the bar leaves the rest of the bar unpainted.
                    graphics.DrawImageUnscaledAndClipped(m_backgroundImage, m_bounds);
                }
                //border line
                graphics.FillRectangle(m_titleBrush, m_bounds.Left, m_bounds.Top + 30, m_bounds.Width, 4);
                //title
                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                // The title is centered in a 30-pixel-high band measured from the graphics origin,
                // above the 4-pixel strip at top plus 30. The text is a fixed prefix followed by
                // the shared display info's current TitleName.
                graphics.DrawString("Contoso JalbeVio Studio " + ShellUIControl.ShellUIDisplayInfo.GetInstance().TitleName,
                   m_titleFont, Brushes.White, new Rectangle(0, 0, m_bounds.Width, 30), format);
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Default;
                graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Default;  
                
                // Each button's Render draws only while it is Visible, which InitLayout switches
                // on.
                if (m_closeButton != null)
                {
                    m_closeButton.Render(graphics);
                }
                if (m_zoomOutButton != null)
                {
                    m_zoomOutButton.Render(graphics);
                }
                if (m_zoomInButton != null)
                {
                    m_zoomInButton.Render(graphics);
                }
  

            }
        }
        #endregion

        #region IDisposable 成员

        public void Dispose()
        {
            // Releases only the font and brush created in the constructor; the images come from
            // the shared resource manager.
            if (m_titleFont != null)
            {
                m_titleFont.Dispose();
            }
            if (m_titleBrush != null)
            {
                m_titleBrush.Dispose();
            }
        }

        #endregion
    }
}
