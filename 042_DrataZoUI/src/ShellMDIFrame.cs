/*
 * Hosts the application's borderless main window and lays out the shell regions that other code
 * registers against it. Regions are kept one per UIRegionEnum value; the ShellLayoutInitialized
 * event lets subscribers register them before the first layout runs, and later size changes resize
 * the Content region and the title bar. Because the border is removed, WndProc answers the
 * non-client hit test itself, so the window can still be resized at its edges and dragged by its
 * title bar. While a drag-resize is in progress, a shared loading picture box is shown and all
 * other controls are hidden until the resize ends.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DrataZo.Interface;
using DrataZo.UI.Resource;

namespace DrataZo.UI
{
    //原生FORM不能在设计器下修改，不确定原因
    public class ShellMDIFrame : Form, IUIShell
    {
        /// <summary>
        /// Height in pixels reserved at the top for the title bar; the region layout math offsets
        /// the Content region by this amount.
        /// </summary>
        private static readonly int TitleBarHeight = 80;
        /// <summary>
        /// Height in pixels reserved below the Content region; it is subtracted together with
        /// TitleBarHeight when sizing that region.
        /// </summary>
        private static readonly int StatusHeight = 20;

        /// <summary>
        /// Holds at most one region per UIRegionEnum value; RegisterRegion fills it and the layout
        /// methods read it.
        /// </summary>
        private Dictionary<UIRegionEnum, IUIShellRegion> m_uiRegions;
        private ShellFrameTitlebar m_titleBar;
        /// <summary>
        /// True only between OnResizeBegin and OnResizeEnd for a real resize; while it is set,
        /// OnSizeChanged only invalidates and defers the layout.
        /// </summary>
        private bool m_isResizing;
        /// <summary>
        /// Set by OnHitTest when the cursor is over the title bar drag area, so the next resize
        /// begin and end pair is handled as a move rather than a resize.
        /// </summary>
        private bool m_canMove;
        /// <summary>
        /// Guards the one-time raising of ShellLayoutInitialized and the call to
        /// InitializeInternal.
        /// </summary>
        private bool m_isInitialized;
        /// <summary>
        /// Window state recorded at the end of each non-resizing OnSizeChanged, used to tell a
        /// restore from maximized apart from a restore from minimized.
        /// </summary>
        private FormWindowState m_oldState;

        /// <summary>
        /// Static, so one loading picture box is shared by every instance of this form type;
        /// EnterInProcessingState adds it to Controls the first time it is needed.
        /// </summary>
        private static PictureBox m_pictureBox = new PictureBox();
        private static bool m_isInitPicture;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Sets up the shared loading picture box so it fills its parent and centres the loading
        /// image.
        /// </summary>
        static ShellMDIFrame()
        {
            m_pictureBox.Dock = DockStyle.Fill;
            m_pictureBox.Image = ResourceMgr.loading;
            m_pictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
            m_isInitPicture = false;
        }
        /// <summary>
        /// 窗口显示界面时的默认大小，即最大化的大小。
        /// </summary>
        protected override Size DefaultSize
        {
            // Returns 1024 by 768 pixels, the size used when no other size has been set.
            get
            {
                return new Size(1024, 768);
            }
        }

        #region IUIShell Members
        /// <summary>
        /// IUIShellRegion注册到IUIShell事件
        /// </summary>
        public event UIShellInitLayoutEventHandler ShellLayoutInitialized;
        /// <summary>
        /// Shell退出程序时间
        /// </summary>
        public event UIShellShutDownEventHandler ShellShutDown;
        #endregion

        /// <summary>
        /// Builds the borderless, double-buffered frame and creates the title bar; the region
        /// dictionary is created here, so regions can be registered at any point after
        /// construction.
        /// </summary>
        public ShellMDIFrame()
        {
            //设置窗口显示时的工作区域
            this.MaximizedBounds = new System.Drawing.Rectangle(SystemInformation.WorkingArea.Left, SystemInformation.WorkingArea.Top, SystemInformation.WorkingArea.Width, SystemInformation.WorkingArea.Height);
            //窗口的最小尺寸
            this.MinimumSize = new Size(300, 200);

            // Runs before the style settings below, so these assignments override the values set
            // by the generated code, including the form text.
            InitializeComponent();

            // Lets the form see key strokes before its child controls do, so ProcessCmdKey can
            // dispatch shortcuts whichever control has focus.
            this.KeyPreview = true;

            this.ResizeRedraw = false;
            this.DoubleBuffered = true;

            this.ControlBox = false;
            // With no native border, OnPaint draws the frame outline and OnHitTest supplies the
            // resize and move behaviour.
            this.FormBorderStyle = FormBorderStyle.None;

            m_uiRegions = new Dictionary<UIRegionEnum, IUIShellRegion>();

            m_titleBar = new ShellFrameTitlebar();
            // Must run after InitializeComponent, because the title bar is laid out against this
            // already configured form.
            m_titleBar.InitLayout(this);

            this.BackColor = Color.FromArgb(204, 204, 204);
            this.Icon = ResourceMgr.ShellFrameICON;
            this.Text = "SAP JalbeVio Studio";
        }

        /// <summary>
        /// A drag that began on the title bar (m_canMove) skips the processing state; a real resize
        /// hides the content behind the loading picture.
        /// </summary>
        protected override void OnResizeBegin(EventArgs e)
        {
            if (!m_canMove)
            {
                m_isResizing = true;
                base.OnResizeBegin(e);
                EnterInProcessingState();
            }
        }

        /// <summary>
        /// Finishes a real resize by laying out once at the final size and restoring the hidden
        /// controls; a move only repositions the Content region.
        /// </summary>
        protected override void OnResizeEnd(EventArgs e)
        {
            if (!m_canMove)
            {
                base.OnResizeEnd(e);
                ResizeInternal();

                m_isResizing = false;
                ExitInProcessingState();
            }
            else
                UpdateLocationInternal();
        }

        /// <summary>
        /// Draws the title bar first, then a one-pixel gray outline around the form.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (m_titleBar != null)
                m_titleBar.OnRender(e.Graphics);
           
            // Width minus one and Height minus one keep the outline inside the client area, since
            // DrawRectangle covers width + 1 pixels; for a 1024 pixel wide form it spans x = 0 to
            // 1023.
            e.Graphics.DrawRectangle(Pens.Gray, 0, 0, this.Width - 1, this.Height - 1);  
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams parms = base.CreateParams;
                // Adds one extra window style bit to the creation parameters of the borderless
                // window.
                parms.Style |= 0x20000;
                return parms;
            }
        }

        /// <summary>
        /// Ends the application's message loops via Application.Exit.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        #region IUIShell Members
        /// <summary>
        /// 获取Shell中某类型的IUIShellRegion，即获得窗口中的某区域
        /// </summary>
        /// <param name="uiRegionType"></param>
        /// <returns></returns>
        public IUIShellRegion GetUIRegion(UIRegionEnum uiRegionType)
        {
            IUIShellRegion region = null;
            // Returns null when no region has been registered for the requested type.
            if (m_uiRegions.TryGetValue(uiRegionType, out region))
                return region;

            return null;
        }

        /// <summary>
        /// 将IUIShellRegion注册到IUIShell，实例化后会被自动Initialized，注册后调用其InitLayout方法
        /// </summary>
        /// <param name="uiRegionType"></param>
        /// <param name="region"></param>
        public void RegisterRegion(UIRegionEnum uiRegionType, IUIShellRegion region)
        {
            // Dictionary.Add throws ArgumentException if a region is already registered for this
            // type, so each type can be registered only once.
            m_uiRegions.Add(uiRegionType, region);
        }
        #endregion

        #region Internal Methods
        /// <summary>
        /// Shows the shared loading picture on top and hides every other child control;
        /// ExitInProcessingState undoes this.
        /// </summary>
        internal void EnterInProcessingState()
        {
            // On first use the shared picture box is added to this form's Controls; afterwards it
            // is only made visible again.
            if (!m_isInitPicture)
            {
                this.Controls.Add(m_pictureBox);
                m_isInitPicture = true;
            }
            else
            {
                m_pictureBox.Visible = true;
            }
            m_pictureBox.BringToFront();

            foreach (Control ctrl in Controls)
            {
                if (ctrl != m_pictureBox)
                    ctrl.Visible = false;
            }
        }
        
        /// <summary>
        /// Shows the hidden child controls again inside one suspended layout pass, then hides the
        /// loading picture.
        /// </summary>
        internal void ExitInProcessingState()
        {
            this.SuspendLayout();
            foreach (Control ctrl in Controls)
            {
                if (ctrl != m_pictureBox)
                    ctrl.Visible = true;
            }
            this.ResumeLayout(false);
            // ResumeLayout(false) skips the pending layout, so this single explicit PerformLayout
            // lays out all the re-shown controls at once.
            this.PerformLayout();

            m_pictureBox.Visible = false;
        }

        /// <summary>
        /// Offers shutdown to subscribers first; the form closes only if no handler set IsHandled
        /// and the form is not disposed.
        /// </summary>
        internal void CloseUI()
        {
            // With no ShellShutDown subscriber, nothing happens and the form stays open.
            if (ShellShutDown != null)
            {
                UIShellShutDownEventArgs e = new UIShellShutDownEventArgs();
                ShellShutDown(e);
                if (!e.IsHandled && !IsDisposed)
                {
                    Close();
                }
            }
        }

        /// <summary>
        /// Looks up a shortcut command for the pressed keys and runs it before normal key
        /// processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            IUICommand command = ShortcutManager.Instance.GetCommandByKey(keyData);
            if (command != null && command.CanInvoke(null))
            {
                // The parameter is read from the command itself, viewed as ICommandParameter.
                object o = (command as ICommandParameter).Parameter;
                command.Invoke(o);
                // Returning true marks the key as handled, so base processing and child controls
                // do not see it.
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region Process Relite

        /// <summary>
        /// Reacts to maximize and restore transitions; a drag-resize is deferred to OnResizeEnd.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e); // Will call PerformLayout which should be performed after Initializing.
            // 布局未完成时不做真正的Layout操作
            if (!m_isResizing)
            {
                //最大化 或 上一状态为最大化
                if ((this.WindowState != FormWindowState.Normal && this.WindowState != FormWindowState.Minimized) ||
                    m_oldState == FormWindowState.Maximized
                    )
                {
                    // MaximizedBounds is refreshed from the working area in WndProc, so this
                    // equality holds only when the window truly fills the working area.
                    if (this.Bounds.Equals(this.MaximizedBounds))
                    {
                        // The first time the window reaches maximized bounds, subscribers can
                        // register regions before InitializeInternal looks them up to set their
                        // initial bounds.
                        if (!m_isInitialized)
                        {
                            if (ShellLayoutInitialized != null)
                                ShellLayoutInitialized(new UIShellInitLayoutEventArgs(this)); // Only raised when WindowState changed from normal to maximized. 
                            InitializeInternal();
                            m_isInitialized = true;
                        }
                        else if (m_oldState != FormWindowState.Minimized)
                        {
                            // Re-maximizing from normal relayouts behind the loading picture;
                            // coming back from minimized skips this, because the size has not
                            // changed.
                            m_pictureBox.Visible = true;
                            this.SuspendLayout();
                            foreach (System.Windows.Forms.Control ctrl in Controls)
                            {
                                if (ctrl != m_pictureBox)
                                    ctrl.Visible = false;
                            }
                            ResizeInternal();

                            foreach (System.Windows.Forms.Control ctrl in Controls)
                            {
                                if (ctrl != m_pictureBox)
                                    ctrl.Visible = true;
                            }
                            this.ResumeLayout(false);
                            this.PerformLayout();
                            m_pictureBox.Visible = false;
                        }
                    }
                    else if (m_oldState == FormWindowState.Maximized && this.WindowState == FormWindowState.Normal)
                    {
                        // Restoring from maximized to normal resizes the title bar and the Content
                        // region to the new form size.
                        ResizeInternal(); // restore from maximized to normal.
                    }
                }
                // Recorded only outside a drag-resize, so it always holds the last state reached
                // by a maximize, restore or minimize.
                m_oldState = this.WindowState;
            }
            else
            {
                // Must be careful that Invalidate may not do the following painting immediately, which causes serious 
                // side-effect that the latter painting area be incorrectly invalidated. i.e. none of window may be painted.
                this.Invalidate();
            }
        }

        /// <summary>
        /// Stretches the title bar across the form and sizes the Content region into the area
        /// between the title bar and the status strip.
        /// </summary>
        private void ResizeInternal()
        {
            if (m_titleBar != null)
            {
                m_titleBar.Bounds = new Rectangle(0, 0, this.Width, ShellMDIFrame.TitleBarHeight);
                m_titleBar.OnResize();
            }
            //Not change if fixed size invoke PerformLayout;
            IUIShellRegion region = this.GetUIRegion(UIRegionEnum.Content);
            // At the 1024 by 768 default size the Content region becomes 1014 by 668 (1024 - 10,
            // and 768 - 80 - 20).
            if (region != null)
                region.SetSize(this.Width - 10, this.Height - ShellMDIFrame.TitleBarHeight - ShellMDIFrame.StatusHeight);
        }

        /// <summary>
        /// After a title bar drag only the Content region's location is set again, at x = 5 just
        /// below the title bar.
        /// </summary>
        private void UpdateLocationInternal()
        {
            IUIShellRegion region = this.GetUIRegion(UIRegionEnum.Content);
            if(region != null)
            {
                region.SetLocation(5, ShellMDIFrame.TitleBarHeight);
            }
        }

        /// <summary>
        /// One-time layout: places the title bar and gives the Body and Content regions their
        /// starting bounds through InitBound rather than SetSize.
        /// </summary>
        private void InitializeInternal()
        {
            if (m_titleBar != null)
            {
                m_titleBar.Bounds = new Rectangle(0, 0, this.Width, ShellMDIFrame.TitleBarHeight);
                m_titleBar.OnResize();
            }

            //把设计器加入到IUIShell，在ResizeInternal可能会使处于fixed模式或dockUnknow模式
            IUIShellRegion region = this.GetUIRegion(UIRegionEnum.Body);
            if (region != null)
            {
                // The Body region sits 5 pixels in and 100 down; on a 1024 by 768 form its bounds
                // are (5, 100, 1014, 648).
                region.InitBound(5, 100, this.Width - 10, this.Height - 120);
            }
            region = this.GetUIRegion(UIRegionEnum.Content);
            if (region != null)
            {
                region.InitBound(5, ShellMDIFrame.TitleBarHeight, this.Width - 10, this.Height - ShellMDIFrame.TitleBarHeight - ShellMDIFrame.StatusHeight);
            }
        }
        #endregion

        #region Mouse Event Relite
        /// <summary>
        /// Maps a client-area point to a hit-test code: 8 pixel edge and corner bands for resizing
        /// in normal state, the title bar buttons, and the title bar drag area.
        /// </summary>
        protected virtual IntPtr OnHitTest(ref Point hitPt)
        {
            IntPtr hitTest = IntPtr.Zero;

            int borderThickness = 8;

            // Cleared on every hit test so that only a hit on the title bar area enables move
            // handling.
            m_canMove = false;
            if (m_titleBar != null)
            {
                // Called on each hit test before the point is classified.
                m_titleBar.HandleMouseLeave();
            }

            if (this.WindowState == FormWindowState.Normal)
            {
                // Edges are tested before corners and exclude the corner squares; for example
                // (3,3) fails the Left test (y < 8) and the Top test (x < 8), and falls through to
                // Left_Top.
                if (hitPt.X >= 0 && hitPt.X <= borderThickness && hitPt.Y >= borderThickness && hitPt.Y <= this.Height - borderThickness)
                    hitTest = (IntPtr)HitTest.Left;
                else if (hitPt.Y >= 0 && hitPt.Y <= borderThickness && hitPt.X >= borderThickness && hitPt.X <= Width - borderThickness)
                    hitTest = (IntPtr)HitTest.Top;
                else if(hitPt.X >= Width - borderThickness && hitPt.X <= Width + borderThickness && hitPt.Y >= borderThickness && hitPt.Y <= this.Height - borderThickness)
                    hitTest = (IntPtr)HitTest.Right;
                else if(hitPt.Y >= this.Height - borderThickness && hitPt.Y <= this.Height + borderThickness && hitPt.X >= borderThickness && hitPt.X <= this.Width - borderThickness)
                    hitTest = (IntPtr)HitTest.Bottom;
                else if(hitPt.X >= 0 && hitPt.X < borderThickness && hitPt.Y >= 0 && hitPt.Y < borderThickness)
                    hitTest = (IntPtr)HitTest.Left_Top;
                else if(hitPt.X > Width - borderThickness && hitPt.X <= Width && hitPt.Y >= 0 && hitPt.Y <= borderThickness)
                    hitTest = (IntPtr)HitTest.Right_Top;
                else if(hitPt.X >= 0 && hitPt.X < borderThickness && hitPt.Y > this.Height - borderThickness && hitPt.Y <= this.Height)
                    hitTest = (IntPtr)HitTest.Left_Bottom;
                else if(hitPt.X > Width - borderThickness && hitPt.X <= Width && hitPt.Y > this.Height - borderThickness && hitPt.Y <= this.Height)
                    hitTest = (IntPtr)HitTest.Right_Bottom;
                else if (m_titleBar != null && m_titleBar.IsHitFrameButtion(ref hitPt))
                    hitTest = (IntPtr)HitTest.Control_Button;
                else if (hitPt.X > borderThickness && hitPt.X < this.Width - borderThickness && hitPt.Y > borderThickness)//target Titilebar 
                {
                    // Points below the title bar keep the zero result, so the body of the window
                    // returns zero.
                    if (hitPt.Y < m_titleBar.Bounds.Height)
                    {
                        // Returns HitTest.Maximum_Button for the title bar area and flags
                        // m_canMove so the coming resize begin and end pair is treated as a move.
                        hitTest = (IntPtr)HitTest.Maximum_Button;
                        m_canMove = true;
                    }
                }
            }
            else
            {
                // When not in normal state, no resize bands are offered; only the title bar
                // buttons and the drag area are recognised.
                if (m_titleBar != null && m_titleBar.IsHitFrameButtion(ref hitPt))
                    hitTest = (IntPtr)HitTest.Control_Button;
                else if (hitPt.X > borderThickness && hitPt.X < Width - borderThickness && hitPt.Y > borderThickness)//target Titilebar 
                {
                    if (hitPt.Y < m_titleBar.Bounds.Height)
                    {
                        hitTest = (IntPtr)HitTest.Maximum_Button;
                        m_canMove = true;
                    }
                }
            }
            return hitTest;
        }

        /// <summary>
        /// Replaces the default non-client hit test and refreshes MaximizedBounds before each
        /// position change.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case 0x84: //WM_NCHITTEST:
                    {
                        // The Point(int) constructor splits LParam into x (low 16 bits) and y
                        // (high 16 bits) in screen coordinates, which are then converted to client
                        // coordinates for OnHitTest.
                        Point pt = this.PointToClient(new Point(unchecked((int)m.LParam.ToInt64())));
                        // The message is not passed to base.WndProc, so the computed code is the
                        // only answer Windows receives.
                        m.Result = OnHitTest(ref pt);
                        break;
                    }
                case 0x46: //WM_WINDOWPOSCHANGING:
                    {
                        //无法正常获得桌面大小bug::最大化后再运行.
                        MaximizedBounds = SystemInformation.WorkingArea;
                        // MaximizedBounds is updated before default processing, so a maximize uses
                        // the current working area.
                        base.WndProc(ref m);
                        break;
                    }
                default:
                    {
                        base.WndProc(ref m);
                        break;
                    }
            }
        }
        #endregion

        #region Initial designer
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, if one was created, before the base form cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Name = "ShellMDIFrame";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ShellMDIFrame";
        }


        #endregion
        #endregion

    }

}
