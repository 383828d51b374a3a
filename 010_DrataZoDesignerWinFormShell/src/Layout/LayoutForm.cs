/*
 * Provides a dockable tool panel that can sit docked in a layout region tree, float in its own
 * borderless window, or be auto-hidden against the left or right side. LayoutForm owns one content
 * control and one PopupForm, and moves the content between them with SwitchContent whenever the
 * panel changes mode. Region bookkeeping (unlinking, docking, registering pinned and floating
 * regions, relayout) is delegated to the LayoutRegionManager singleton, while this class tracks
 * its own pin style, popup flag and saved parent. Dragging the docked panel more than 20 pixels
 * pops it up. Dragging the popup offers docking targets, and releasing over one docks it back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using DrataZo.UI;
using DrataZo.UI.Resource;

namespace DrataZo.Designer.WinFormShell.Layout
{
    class LayoutForm : ShellChildForm, ILayoutTarget, ILayoutContentContainer
    {
        #region Field

        /// <summary>
        /// Standard Win32 left-button-down message id, posted to the popup right after it is shown
        /// as floating.
        /// </summary>
        private const uint WM_LBUTTONDOWN = 0x0201;

        /// <summary>
        /// Non while docked or floating, Left or Right while auto-hidden; PopupForm reads it
        /// through ILayoutTarget to choose its drag, hit-test and deactivation behaviour.
        /// </summary>
        private LayoutPinStyleEnum m_pinStyle;
        private ILayoutRegion m_layoutRegion;
        /// <summary>
        /// Read by PopupForm.OnDeactivate: when true, a pinned popup stays visible after losing
        /// activation.
        /// </summary>
        private bool m_keepPinnedUIActive;
        /// <summary>
        /// The content control. It keeps pointing at the same control even after the popup has
        /// taken it over, so AddControl and RemoveControl still reach it while floating or pinned.
        /// </summary>
        private Control m_dockContent;
        /// <summary>
        /// Created once in the constructor and reused for every float and pin; it hosts the content
        /// whenever this form is detached from its parent.
        /// </summary>
        PopupForm m_popupForm;
        bool m_isMouseDown;
        /// <summary>
        /// True while floating; stops OnMouseMove from popping the form up a second time.
        /// </summary>
        bool m_isPopUp;
        /// <summary>
        /// Screen position where a drag started, taken from MousePosition rather than the
        /// client-relative event location.
        /// </summary>
        Point m_firstPt;
        Point m_currentPt;
        /// <summary>
        /// Parent saved when the form detaches, so docking back can restore it.
        /// </summary>
        private Control m_parent;
        /// <summary>
        /// Drawn and hit-tested by this form itself (OnPaint, OnMouse*) rather than added as a
        /// child control.
        /// </summary>
        private ShellControlBox m_autoHideBox;
        private Rectangle m_oldBound;

        #endregion

        #region Constructor

        public LayoutForm()
        {
            // The content is created and parented first, so m_popupForm can later take it through
            // the Content property.
            m_dockContent = new LayoutContent();
            this.Controls.Add(m_dockContent);
            // The popup receives this form as its ILayoutTarget, which is how it reads PinStyle
            // and LayoutRegion and calls SwitchContent back.
            m_popupForm = new PopupForm(this);

            //隐藏Layout
            m_autoHideBox = new ShellControlBox();
            m_autoHideBox.MouseUpEvent += new MouseEventHandler(m_autoHideBox_MouseUpEvent);
            m_autoHideBox.BackgroundImage = ResourceMgr.autoHide;
            m_autoHideBox.UIHost = this;
            m_autoHideBox.Visible = true;
        }


        #endregion

        #region Event Functions

        /// <summary>
        /// Asks the manager to auto-hide this panel, then picks the icon from the resulting pin
        /// style: autoHide_cancel when still unpinned, autoHide when pinned.
        /// </summary>
        void m_autoHideBox_MouseUpEvent(object sender, MouseEventArgs e)
        {
            LayoutRegionManager.Instance.AutoHideTarget(this);
            //更换图片
            if (this.PinStyle == LayoutPinStyleEnum.Non)
            {
                m_autoHideBox.BackgroundImage = ResourceMgr.autoHide_cancel;
            }
            else
            {
                m_autoHideBox.BackgroundImage = ResourceMgr.autoHide;
            }
        }
        #endregion

        #region ILayoutTarget Members

        public LayoutPinStyleEnum PinStyle
        {
            get { return m_pinStyle; }
        }

        /// <summary>
        /// Hides Control.SetBounds with the same signature. Besides moving the form it places the
        /// 16x16 auto-hide icon 4 px from the top and 20 px from the right, so a width of 200 gives
        /// an icon at x 180 to 196, and then refits the content.
        /// </summary>
        public void  SetBounds(int x, int y, int width, int height)
        {
 	        base.SetBounds(x,y,width,height,BoundsSpecified.All);
            m_autoHideBox.Bounds = new Rectangle(width - 20, 4, 16, 16);
            m_autoHideBox.ImageBounds = m_autoHideBox.Bounds;
            this.ResizeContent();
            this.Invalidate(false);
            m_oldBound = this.Bounds;
        }

        /// <summary>
        /// Only the size is applied; the zero coordinates are ignored because of
        /// BoundsSpecified.Size. The icon and content are not repositioned here.
        /// </summary>
        public void SetSize(int width, int height)
        {
            base.SetBounds(0, 0, width, height, BoundsSpecified.Size);
        }

        /// <summary>
        /// Only the location is applied; the zero size is ignored because of
        /// BoundsSpecified.Location.
        /// </summary>
        public void SetLocation(int x, int y)
        {
            base.SetBounds(x, y, 0, 0, BoundsSpecified.Location);
        }

        public ILayoutRegion LayoutRegion
        {
            get { return m_layoutRegion; }
            set { m_layoutRegion = value; }
        }

        /// <summary>
        /// Returns false when the target is null, is this form's own region, or the manager refuses
        /// the dock. On success it hides the popup, restores the saved parent and clears the popup
        /// flag. Content is pulled back from the popup here only when the panel was pinned.
        /// </summary>
        public bool DockedIn(ILayoutRegion targetRegion, LayoutDockStyleEnum dockStyle)
        {
            bool ok = false;
            if (targetRegion != null && targetRegion != m_layoutRegion)
            {
                // Captured before the manager call, so the region is later removed from the pinned
                // or floating list it was registered in before docking.
                LayoutCategoryEnum oldCategory = m_layoutRegion.LayoutCategory;
                if (LayoutRegionManager.Instance.DockedIn(m_layoutRegion, targetRegion, dockStyle))
                {
                    this.SuspendLayout();
                    // Clearing Owner matters: ShowPinnedUI treats a non-null owner as meaning the
                    // popup has been shown before.
                    m_popupForm.Owner = null;
                    ((Form)m_popupForm).Hide();
                    this.Parent = m_parent;
                    m_isPopUp = false;
                    if (m_pinStyle != LayoutPinStyleEnum.Non)
                    {
                        m_pinStyle = LayoutPinStyleEnum.Non;
                        SwitchContent(m_popupForm);
                    }
                    // Layout is recomputed while this form's layout is suspended, and the form is
                    // resumed only afterwards.
                    LayoutRegionManager.Instance.PerformLayout();
                    this.ResumeLayout();
                    ok = true;
                    switch (oldCategory)
                    {
                        case LayoutCategoryEnum.LeftPinned:
                        case LayoutCategoryEnum.RightPinned:
                            LayoutRegionManager.Instance.UnRegisterPinnedRegions(LayoutRegion);
                            break;
                        case LayoutCategoryEnum.Floating:
                            LayoutRegionManager.Instance.UnRegisterFloatingRegions(LayoutRegion);
                            break;
                        default:
                            break;
                    }
                }
            }
            return ok;
        }

        /// <summary>
        /// Detaches this region from its composite parent and relays out the remaining tree. It
        /// does nothing when the region has no parent, for example when it is already pinned or
        /// floating.
        /// </summary>
        void OnUnLink()
        {
            ILayoutCompositeRegion parent = m_layoutRegion.ParentRegion;
            if (parent != null)
            {
                parent.UnLink(m_layoutRegion);
                LayoutRegionManager.Instance.RecaulateMinSize();
                LayoutRegionManager.Instance.PerformLayout();
            }
        }

        /// <summary>
        /// Floats the panel at its current on-screen position and registers the region as floating.
        /// </summary>
        public void PopedUp()
        {
            OnPopedUp();
            LayoutRegionManager.Instance.RegisterFloatingRegions(LayoutRegion);
        }

        void OnPopedUp()
        {
            OnUnLink();
            // The screen rectangle is computed before Parent is cleared, because RectangleToScreen
            // needs the old parent's coordinate space.
            Rectangle bound = this.Parent.RectangleToScreen(this.Bounds);
            Form owner = this.TopLevelControl as Form;
            // Owning the popup by the top-level form keeps it above the main window.
            m_popupForm.Show(owner);
            m_popupForm.DesktopBounds = bound;
            m_parent = this.Parent;
            this.Parent = null;
            m_isPopUp = true;
            // Moves the content control from this form into the popup.
            m_popupForm.SwitchContent(this);
            m_popupForm.ResizeUIBound(ref bound);
            //ensure OnResize Be Triggered!
            MS.WinAPI.WinSysAPI.PostMessage(m_popupForm.Handle, WM_LBUTTONDOWN, IntPtr.Zero, IntPtr.Zero);
            // Resets the drag that started the pop-up, because this form is no longer parented and
            // will not see the mouse-up.
            m_isMouseDown = false;
            this.LayoutRegion.LayoutCategory = LayoutCategoryEnum.Floating;
            //try to restore bounds
            this.LayoutRegion.Bounds = m_popupForm.Bounds;

        }

        /// <summary>
        /// Floats the panel at the bounds already stored in the given region, under the given
        /// parent, and then registers it as floating. It does not set the region's category itself.
        /// </summary>
        public void ShowAsPopedUp(ILayoutRegion layoutRegion, Control parent)
        {
            OnPopedUp(layoutRegion, parent);
            LayoutRegionManager.Instance.RegisterFloatingRegions(this.LayoutRegion);
        }

        void OnPopedUp(ILayoutRegion layoutRegion, Control parent)
        {
            OnUnLink();
            // The owner comes from the supplied parent, because this form may not have a parent
            // yet.
            Form owner = parent.TopLevelControl as Form;
            Rectangle bound = layoutRegion.Bounds;
            m_popupForm.Show(owner);
            m_popupForm.DesktopBounds = bound;
            m_parent = parent;
            this.Parent = null;
            m_isPopUp = true;
            m_popupForm.SwitchContent(this);
            m_popupForm.ResizeUIBound(ref bound);
            // ResizeUIBound only moves the window and icon, so the content is refitted explicitly.
            m_popupForm.ResizeContent();
        }

        /// <summary>
        /// Uses the current Parent as the one to restore later, so it is meant to be called while
        /// the form is still parented.
        /// </summary>
        public void AutoHide(LayoutPinStyleEnum pinStyle)
        {
            AutoHide(pinStyle, this.Parent);
        }

        /// <summary>
        /// Pins the panel, then registers the region as pinned only for Left or Right; any other
        /// style changes the category and registers nothing.
        /// </summary>
        public void AutoHide(LayoutPinStyleEnum pinStyle, Control parent)
        {
            OnAutoHide(pinStyle, parent);
            switch (m_pinStyle)
            {
                case LayoutPinStyleEnum.Left:
                    LayoutRegionManager.Instance.RegisterPinnedRegions(LayoutRegion);
                    break;
                case LayoutPinStyleEnum.Right:
                    LayoutRegionManager.Instance.RegisterPinnedRegions(LayoutRegion);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Unlinks the region and detaches the form, then moves the content into the popup. The
        /// popup is not shown here; ShowPinnedUI does that on demand. The region category changes
        /// only for Left and Right.
        /// </summary>
        void OnAutoHide(LayoutPinStyleEnum pinStyle, Control parent)
        {
            OnUnLink();
            m_parent = parent;
            this.Parent = null;
            //当pinned时 需要Content从popupform中离开
            m_popupForm.SwitchContent(this);

            m_pinStyle = pinStyle;
            switch (m_pinStyle)
            {
                case LayoutPinStyleEnum.Left:
                    this.LayoutRegion.LayoutCategory = LayoutCategoryEnum.LeftPinned;
                    break;
                case LayoutPinStyleEnum.Right:
                    this.LayoutRegion.LayoutCategory = LayoutCategoryEnum.RightPinned;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Docks a pinned panel back with a fixed Left dock style. If the manager refuses, nothing
        /// changes. On success the pin is cleared, the popup is hidden, the parent is restored and
        /// the content is pulled back before relayout.
        /// </summary>
        public void AutoDock(ILayoutRegion targetRegion)
        {
            if (targetRegion != null)
            {
                bool ok = LayoutRegionManager.Instance.DockedIn(m_layoutRegion, targetRegion, LayoutDockStyleEnum.Left);
                if (ok)
                {
                    m_pinStyle = LayoutPinStyleEnum.Non;
                    m_popupForm.Owner = null;
                    ((Form)m_popupForm).Hide();
                    this.Parent = m_parent;
                    m_isPopUp = false;
                    SwitchContent(m_popupForm);
                    LayoutRegionManager.Instance.PerformLayout();
                }
            }
        }

        /// <summary>
        /// Returns to the docked state without asking the manager to dock or relayout. Callers are
        /// expected to do that.
        /// </summary>
        public void ResetLayout()
        {
            m_pinStyle = LayoutPinStyleEnum.Non;
            m_popupForm.Owner = null;
            ((Form)m_popupForm).Hide();
            this.Parent = m_parent;
            m_isPopUp = false;
            SwitchContent(m_popupForm);
        }

        /// <summary>
        /// Restores a saved state from the region's category: pinned categories pin under the given
        /// parent, and Floating pops up at the stored region bounds. Unlike AutoHide and
        /// ShowAsPopedUp, it registers nothing with the manager. Any other category leaves the form
        /// as it is.
        /// </summary>
        public void ReloadLayout(ILayoutRegion layoutRegion,Control parent)
        {
            switch (layoutRegion.LayoutCategory)
            {
                case LayoutCategoryEnum.LeftPinned:
                    OnAutoHide(LayoutPinStyleEnum.Left, parent);
                    break;
                case LayoutCategoryEnum.RightPinned:
                    OnAutoHide(LayoutPinStyleEnum.Right, parent);
                    break;
                case LayoutCategoryEnum.Floating:
                    OnPopedUp(layoutRegion, parent);
                    break;
                default:
                    break;
            }
        }

        public bool KeepPinnedUIActive
        {
            get
            {
                return m_keepPinnedUIActive;
            }
            set
            {
                m_keepPinnedUIActive = value;
            }
        }

        /// <summary>
        /// Does nothing if the popup is already visible. A non-null owner means the popup was shown
        /// before, so it is just moved if needed and made visible again; otherwise it is shown
        /// under the manager's top-level form and sized.
        /// </summary>
        public void ShowPinnedUI(int x, int y, int width, int height)
        {
            if (!m_popupForm.Visible)
            {
                if (m_popupForm.Owner != null)//已经连接上 补充的判定
                {
                    m_popupForm.SuspendLayout();
                    // Width is not compared, so a call that differs only in width keeps the
                    // popup's current bounds.
                    if (m_popupForm.Left != x ||
                        m_popupForm.Top != y ||
                        m_popupForm.Height != height)
                    {
                        Rectangle newBound = new Rectangle(x, y, width, height);
                        m_popupForm.ResizeUIBound(ref newBound);
                        m_popupForm.ResizeContent();
                    }
                    m_popupForm.Visible = true;
                    m_popupForm.ResumeLayout();
                }
                else
                {
                    Form owner = LayoutRegionManager.Instance.TopLevelControl as Form;
                    m_popupForm.SuspendLayout();
                    m_popupForm.Show(owner);
                    Rectangle newBound = new Rectangle(x, y, width, height);
                    m_popupForm.ResizeUIBound(ref newBound);
                    m_popupForm.ResizeContent();
                    m_popupForm.ResumeLayout();
                }
            }
        }

        /// <summary>
        /// Only a pinned popup is hidden; a floating one stays visible.
        /// </summary>
        public void HidePinnedUI()
        {
            if (PinStyle != LayoutPinStyleEnum.Non)
                m_popupForm.Visible = false;
        }

        #endregion

        #region ShellUIElement Functions
        /// <summary>
        /// The auto-hide icon is drawn over the base painting, so it must render after
        /// base.OnPaint.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_autoHideBox != null)
            {
                m_autoHideBox.Render(e.Graphics);
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            m_autoHideBox.MouseLeave(null);
        }

        /// <summary>
        /// A press on the icon goes only to the icon. Anywhere else it starts a possible drag,
        /// recorded in screen coordinates so later moves can be compared even if the form moves.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (m_autoHideBox.Contains(e.Location))
            {
                m_autoHideBox.MouseDown(e);
            }
            else
            {
                m_firstPt = MousePosition;
                base.OnMouseDown(e);
                m_isMouseDown = true;
            }
        }

        /// <summary>
        /// The drag always ends here. The icon gets the release only when it happens over the icon.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            m_isMouseDown = false;
            if (m_autoHideBox.Contains(e.Location))
            {
                m_autoHideBox.MouseUp(e);
            }
        }

        /// <summary>
        /// While dragging a docked form, more than 20 px in either axis pops it up: a move of 21 px
        /// right with no vertical change triggers it, a move of 20 px does not. Without a pressed
        /// button the move only updates the icon's hover state.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            m_currentPt = MousePosition;
            if (m_isMouseDown)
            {
                //move
                int dx = m_currentPt.X - m_firstPt.X;
                int dy = m_currentPt.Y - m_firstPt.Y;
                if (!m_isPopUp && (Math.Abs(dx) > 20 || Math.Abs(dy) > 20))
                {
                    PopedUp();
                }
            }
            else
            {
                m_autoHideBox.HitTest(e);
            }

        }

        /// <summary>
        /// Adds to the content control wherever it currently lives, this form or the popup, because
        /// the reference is kept across SwitchContent.
        /// </summary>
        public void AddControl(Control child)
        {
            this.m_dockContent.SuspendLayout();
            this.m_dockContent.Controls.Add(child);
            this.m_dockContent.ResumeLayout();
        }

        public void RemoveControl(Control child)
        {
            this.m_dockContent.SuspendLayout();
            this.m_dockContent.Controls.Remove(child);
            this.m_dockContent.ResumeLayout();
        }

        /// <summary>
        /// Keeps the content's text equal to the form's title; SwitchContent copies in the other
        /// direction when content arrives.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (m_dockContent != null)
            {
                m_dockContent.Text = this.Text;
            }
        }

        /// <summary>
        /// The content fills the form minus a 6 px margin on each side, a 24 px top band that holds
        /// the icon, and an 8 px bottom margin: a 200x150 form gets content at (6,24) sized
        /// 188x118. It is hidden while moving so the intermediate state is not drawn.
        /// </summary>
        void ResizeContent()
        {
            if (m_dockContent != null)
            {
                m_dockContent.Visible = false;
                //6 24 / 12 32
                m_dockContent.Bounds = new Rectangle(6, 24, this.Width - 12, this.Height - 32);
                m_dockContent.Visible = true;
            }
        }

        #endregion

        #region ILayoutContentContainer Members

        /// <summary>
        /// Takes over the other container's content and drops its own. Setting Parent to this
        /// removes the control from the other container's Controls. If the other holds no content,
        /// this container ends up holding none too. The title is taken from the incoming content.
        /// </summary>
        public void SwitchContent(ILayoutContentContainer other)
        {
            if (m_dockContent != null)
            {
                this.Controls.Remove(m_dockContent);
            }
            m_dockContent = other.Content;
            if (m_dockContent != null)
            {
                m_dockContent.Parent = null;
                m_dockContent.Visible = false;
                this.SuspendLayout();
                m_dockContent.Parent = this;
                this.Text = m_dockContent.Text;
                this.ResumeLayout(false);
                m_dockContent.Visible = true;
            }
        }

        public Control Content
        {
            get
            {
                return m_dockContent;
            }
        }

        #endregion

        #region private class PopupForm

        /// <summary>
        /// Borderless top-level window that hosts the content while the panel floats or is pinned.
        /// Its WM_NCHITTEST handling provides resize edges, and in floating mode its mouse handlers
        /// move the window and offer docking targets.
        /// </summary>
        class PopupForm : ShellPopUpForm, ILayoutContentContainer
        {
            /// <summary>
            /// Standard Win32 non-client hit-test message and hit-test result codes returned from
            /// WndProc.
            /// </summary>
            private const int WM_NCHITTEST = 0x0084;
            private const int HT_CLIENT = 1;
            private const int HT_LEFT = 10;
            private const int HT_RIGHT = 11;
            private const int HT_TOP = 12;
            private const int HT_TOPLEFT = 13;
            private const int HT_TOPRIGHT = 14;
            private const int HT_BOTTOM = 15;
            private const int HT_BOTTOMLEFT = 16;
            private const int HT_BOTTOMRIGHT = 17;

            /// <summary>
            /// True between OnResizeBegin and OnResizeEnd; OnSizeChanged only moves the icon while
            /// it is set.
            /// </summary>
            private bool m_isResizing;
            private Control m_dockContent;
            private ILayoutTarget m_target;
            private bool m_isMouseDown;
            private Point m_firstPt;
            private Point m_currentPt;
            /// <summary>
            /// Dock style found under the cursor during the last drag move; None when no docking
            /// option is hit. It is applied on mouse-up.
            /// </summary>
            private LayoutDockStyleEnum m_dockStyle;
            private ShellControlBox m_autoHideBox;

            public PopupForm(ILayoutTarget layoutTarget)
            {
                m_target = layoutTarget;
                this.FormBorderStyle = FormBorderStyle.None;
                this.ShowInTaskbar = false;
                m_dockStyle = LayoutDockStyleEnum.None;
                m_isResizing = false;
                // Prevents resizing below 40x40, which keeps the 20 px icon offset and the content
                // margins from going negative.
                this.MinimumSize = new Size(40, 40);
                //隐藏Layout
                m_autoHideBox = new ShellControlBox();
                m_autoHideBox.MouseUpEvent += new MouseEventHandler(m_autoHideBox_MouseUpEvent);
                m_autoHideBox.BackgroundImage = ResourceMgr.autoHide;
                m_autoHideBox.UIHost = this;
                m_autoHideBox.Visible = true;
            }

            /// <summary>
            /// When pinned, the click asks the manager to dock the target back. The icon is then
            /// chosen from the target's pin style after that call.
            /// </summary>
            void m_autoHideBox_MouseUpEvent(object sender, MouseEventArgs e)
            {
                if (m_target != null && m_target.PinStyle != LayoutPinStyleEnum.Non)
                {
                    LayoutRegionManager.Instance.AutoDockTarget(m_target);
                }
                //更换图片
                if (m_target.PinStyle == LayoutPinStyleEnum.Non)
                {
                    m_autoHideBox.BackgroundImage = ResourceMgr.autoHide_cancel;
                }
                else
                {
                    m_autoHideBox.BackgroundImage = ResourceMgr.autoHide;
                }
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                if (m_autoHideBox != null)
                {
                    m_autoHideBox.Render(e.Graphics);
                }
            }

            /// <summary>
            /// Dragging is allowed only while floating; in pinned mode only the icon reacts to
            /// presses.
            /// </summary>
            protected override void OnMouseDown(MouseEventArgs e)
            {
                base.OnMouseDown(e);
                if (m_autoHideBox.Contains(e.Location))
                {
                    m_autoHideBox.MouseDown(e);
                }
                else
                {
                    if (m_target.PinStyle == LayoutPinStyleEnum.Non)
                    {
                        m_firstPt = MousePosition;
                        m_isMouseDown = true;
                    }
                }
            }

            protected override void OnMouseLeave(EventArgs e)
            {
                base.OnMouseLeave(e);
                m_autoHideBox.MouseLeave(null);
            }

            /// <summary>
            /// When floating, a release over an accepted docking option returns the content to the
            /// target. In every floating release the docking options are hidden, the dock style is
            /// reset and mouse capture is released.
            /// </summary>
            protected override void OnMouseUp(MouseEventArgs e)
            {
                base.OnMouseUp(e);
                if (m_target.PinStyle == LayoutPinStyleEnum.Non)
                {
                    m_isMouseDown = false;
                    if (m_dockStyle != LayoutDockStyleEnum.None &&
                        LayoutRegionManager.Instance.TryDockTarget(m_dockStyle, m_target))
                    {

                        ((ILayoutContentContainer)m_target).SwitchContent(this);
                    }
                    m_dockStyle = LayoutDockStyleEnum.None;
                    LayoutRegionManager.Instance.HideDockingOptionForm();
                    //不知道是什么地方会产生激活的
                    this.Capture = false;
                }
                else
                {
                    if (m_autoHideBox.Contains(e.Location))
                    {
                        m_autoHideBox.MouseUp(e);
                    }
                }
            }

            /// <summary>
            /// A floating drag moves the window by the cursor delta since the last move event, then
            /// resets the start point so deltas do not accumulate. A move from (100,100) to
            /// (105,98) shifts the window 5 right and 2 up. Capture keeps move events coming when
            /// the cursor leaves the window.
            /// </summary>
            protected override void OnMouseMove(MouseEventArgs e)
            {
                base.OnMouseMove(e);
                if (m_target.PinStyle == LayoutPinStyleEnum.Non)
                {
                    m_currentPt = MousePosition;
                    if (m_isMouseDown)
                    {
                        //move
                        int dx = m_currentPt.X - m_firstPt.X;
                        int dy = m_currentPt.Y - m_firstPt.Y;
                        //只在当前OBJECT触抓住鼠标
                        this.Capture = true;
                        this.Location = new Point(this.Left + dx, this.Top + dy);
                        m_firstPt = MousePosition;
                        OnDetectLayoutRegion();
                    }
                }
                else
                {
                    m_autoHideBox.HitTest(e);
                }
            }

            /// <summary>
            /// A pinned popup that loses activation is hidden through the manager unless the target
            /// asks to keep it active.
            /// </summary>
            protected override void OnDeactivate(EventArgs e)
            {
                base.OnDeactivate(e);
                if (m_target.PinStyle != LayoutPinStyleEnum.Non && !m_target.KeepPinnedUIActive)
                {
                    LayoutRegionManager.Instance.HidePinnedForm(m_target);
                }
            }

            //PinStyle情况下只允许左右拖动
            protected virtual IntPtr OnHitTest(ref Point hitPt)
            {
                IntPtr result = (IntPtr)0;
                Point newPoint = hitPt;
                if (m_target.PinStyle != LayoutPinStyleEnum.Non)
                {
                    int borderWidth = 8;//大于hitBorder和edgeBorder
                    switch (m_target.PinStyle)
                    {
                        case LayoutPinStyleEnum.Left:
                            if (newPoint.X >= this.Width - borderWidth &&
                                newPoint.X <= this.Width + borderWidth &&
                                newPoint.Y >= borderWidth &&
                                newPoint.Y <= this.Height - borderWidth)
                            {
                                result = (IntPtr)HT_RIGHT;
                            }
                            else
                            {
                                result = (IntPtr)HT_CLIENT;
                            }
                            break;
                        case LayoutPinStyleEnum.Right:
                            if (newPoint.X >= 0 && newPoint.X <= borderWidth &&
                                newPoint.Y >= borderWidth &&
                                newPoint.Y <= this.Height - borderWidth)
                            {
                                result = (IntPtr)HT_LEFT;
                            }
                            else
                            {
                                result = (IntPtr)HT_CLIENT;
                            }
                            break;

                        default:
                            break;
                    }
                }
                return result;
            }

            //PopUp情况下为允许任何方向的拖动
            protected virtual IntPtr OnHitTestWhenFloatMode(ref Point hitPt)
            {
                IntPtr result = (IntPtr)0;
                Point newPoint = hitPt;
                int borderWidth = 8;//大于hitBorder和edgeBorder
                if (this.WindowState == FormWindowState.Normal)
                {
                    if (newPoint.X >= 0 && newPoint.X <= borderWidth &&
                        newPoint.Y >= borderWidth &&
                        newPoint.Y <= this.Height - borderWidth)
                    {
                        result = (IntPtr)HT_LEFT;
                    }
                    else if (newPoint.Y >= 0 && newPoint.Y <= borderWidth &&
                       newPoint.X >= borderWidth &&
                       newPoint.X <= this.Width - borderWidth)
                    {
                        result = (IntPtr)HT_TOP;
                    }
                    else if (newPoint.X >= this.Width - borderWidth &&
                             newPoint.X <= this.Width + borderWidth &&
                             newPoint.Y >= borderWidth &&
                             newPoint.Y <= this.Height - borderWidth)
                    {
                        result = (IntPtr)HT_RIGHT;
                    }
                    else if (newPoint.Y >= this.Height - borderWidth &&
                             newPoint.Y <= this.Height + borderWidth &&
                             newPoint.X >= borderWidth &&
                             newPoint.X <= this.Width - borderWidth)
                    {
                        result = (IntPtr)HT_BOTTOM;
                    }
                    else if (newPoint.X >= 0 && newPoint.X < borderWidth &&
                             newPoint.Y >= 0 && newPoint.Y < borderWidth)
                    {
                        result = (IntPtr)HT_TOPLEFT;
                    }
                    else if (newPoint.X > this.Width - borderWidth && newPoint.X <= this.Width &&
                             newPoint.Y >= 0 && newPoint.Y <= borderWidth)
                    {
                        result = (IntPtr)HT_TOPRIGHT;
                    }
                    else if (newPoint.X >= 0 && newPoint.X < borderWidth &&
                             newPoint.Y > this.Height - borderWidth && newPoint.Y <= this.Height)
                    {
                        result = (IntPtr)HT_BOTTOMLEFT;
                    }
                    else if (newPoint.X > this.Width - borderWidth && newPoint.X <= this.Width &&
                             newPoint.Y > this.Height - borderWidth && newPoint.Y <= this.Height)
                    {
                        result = (IntPtr)HT_BOTTOMRIGHT;
                    }
                    else if (newPoint.X > borderWidth && newPoint.X < this.Width - borderWidth &&
                             newPoint.Y > borderWidth && newPoint.Y < 20)
                    {
                        result = (IntPtr)HT_CLIENT;
                    }
                }
                return result;
            }

            /// <summary>
            /// Only WM_NCHITTEST is replaced; it uses the floating test when the target is unpinned
            /// and the pinned test otherwise. All other messages go to the base.
            /// </summary>
            protected override void WndProc(ref Message m)
            {
                if (m_target != null && m_target.PinStyle == LayoutPinStyleEnum.Non)
                {
                    switch (m.Msg)
                    {
                        case WM_NCHITTEST:
                            // lParam packs the screen x in the low 16 bits and y in the high 16;
                            // the unchecked cast keeps the low 32 bits on 64-bit processes before
                            // Point splits them.
                            Point hitPt = this.PointToClient(new Point(unchecked((int)m.LParam.ToInt64())));
                            m.Result = OnHitTestWhenFloatMode(ref hitPt);
                            break;
                        default:
                            base.WndProc(ref m);
                            break;
                    }
                }
                else
                {
                    switch (m.Msg)
                    {
                        case WM_NCHITTEST:
                            Point hitPt = this.PointToClient(new Point(unchecked((int)m.LParam.ToInt64())));
                            m.Result = OnHitTest(ref hitPt);
                            break;
                        default:
                            base.WndProc(ref m);
                            break;
                    }
                }
            }

            /// <summary>
            /// The popup is activated when shown, so moving focus away later raises OnDeactivate,
            /// which hides a pinned popup.
            /// </summary>
            protected override bool ShowWithoutActivation
            {
                get
                {
                    return false;
                }
            }

            /// <summary>
            /// Asks the manager which docking option, if any, lies under the cursor's screen
            /// position, and stores it for OnMouseUp.
            /// </summary>
            void OnDetectLayoutRegion()
            {
                m_dockStyle = LayoutDockStyleEnum.None;
                Point m_hitPt = MousePosition;
                m_dockStyle = LayoutRegionManager.Instance.LayoutOptionHitTest(ref m_hitPt);
            }

            /// <summary>
            /// Hides the content and suspends layout for the whole drag-resize, so the content is
            /// laid out once in OnResizeEnd. It expects content to be present.
            /// </summary>
            protected override void OnResizeBegin(EventArgs e)
            {
                m_isResizing = true;
                base.OnResizeBegin(e);//防止先执行Invalidate,此时Layout图标没有调整
                m_dockContent.Visible = false;
                this.SuspendLayout();
            }

            /// <summary>
            /// Refits content and icon to the final size, then resumes layout and repaints.
            /// </summary>
            protected override void OnResizeEnd(EventArgs e)
            {
                base.OnResizeEnd(e);
                ResizeContent();
                m_dockContent.Visible = true;
                OnResizeTitbarIcon(this.Width);
                this.ResumeLayout();
                this.Invalidate(false);
                m_isResizing = false;
                
            }

            /// <summary>
            /// Keeps the target region's location in step with the window as it moves.
            /// </summary>
            protected override void OnLocationChanged(EventArgs e)
            {
                base.OnLocationChanged(e);
                if (m_target != null)
                {
                    if (m_target.LayoutRegion != null)
                    {
                        m_target.LayoutRegion.Location = this.Location; 
                    }
                }
            }

            /// <summary>
            /// During a user resize, the old icon area is invalidated, the icon is moved, and the
            /// new area is invalidated, so the icon is redrawn at the new right edge. The region
            /// size is kept in step on every size change.
            /// </summary>
            protected override void OnSizeChanged(EventArgs e)
            {
                base.OnSizeChanged(e);
                if (m_isResizing)
                {
                    this.Invalidate(m_autoHideBox.Bounds, false);
                    OnResizeTitbarIcon(this.Width);
                    this.Invalidate(m_autoHideBox.Bounds,false);
                }
                if (m_target != null)
                {
                    if (m_target.LayoutRegion != null)
                    {
                        m_target.LayoutRegion.Size = this.Size; 
                    }                    
                }
            }

            /// <summary>
            /// Same geometry as LayoutForm.ResizeContent: 6 px side margins, 24 px top band, 8 px
            /// bottom margin.
            /// </summary>
            public void ResizeContent()
            {
                if (m_dockContent != null)
                {
                    m_dockContent.Visible = false;
                    m_dockContent.Bounds = new Rectangle(6, 24, this.Width - 12, this.Height - 32);
                    m_dockContent.Visible = true;
                }
            }

            /// <summary>
            /// Moves and sizes the window with the content hidden and places the icon from the new
            /// width, but leaves the content bounds alone; callers follow it with ResizeContent.
            /// </summary>
            public void ResizeUIBound(ref Rectangle bound)
            {
                if (m_dockContent != null)
                {
                    m_dockContent.Visible = false;
                }
                this.DesktopBounds = bound;
                if (m_dockContent != null)
                {
                    m_dockContent.Visible = true;
                } 

                OnResizeTitbarIcon(bound.Width);
            }

            /// <summary>
            /// Places the 16x16 icon 4 px from the top and 20 px from the right edge of the given
            /// width.
            /// </summary>
            void OnResizeTitbarIcon(int width)
            {
                m_autoHideBox.Visible = false;
                m_autoHideBox.Bounds = new Rectangle(width - 20, 4, 16, 16);
                m_autoHideBox.ImageBounds = m_autoHideBox.Bounds;
                m_autoHideBox.Visible = true;
            }

            #region ILayoutContentContainer Member

            public void SwitchContent(ILayoutContentContainer other)
            {
                if (m_dockContent != null)
                {
                    this.Controls.Remove(m_dockContent);
                }
                m_dockContent = other.Content;
                if (m_dockContent != null)
                {
                    m_dockContent.Parent = null;
                    m_dockContent.Visible = false;
                    this.SuspendLayout();
                    m_dockContent.Parent = this;
                    this.Text = m_dockContent.Text;
                    this.ResumeLayout(false);
                    m_dockContent.Visible = true;
                }
            }

            public Control Content
            {
                get
                {
                    return m_dockContent;
                }
            }

            /// <summary>
            /// Unlike LayoutForm.AddControl, this does nothing when no content is held.
            /// </summary>
            public void AddControl(Control child)
            {
                if (m_dockContent != null)
                {
                    m_dockContent.SuspendLayout();
                    m_dockContent.Controls.Add(child);
                    m_dockContent.ResumeLayout();
                }
            }

            public void RemoveControl(Control child)
            {
                if (m_dockContent != null)
                {
                    m_dockContent.SuspendLayout();
                    m_dockContent.Controls.Remove(child);
                    m_dockContent.ResumeLayout();
                }
            }
            #endregion
        }

        #endregion

        #region private class LayoutContent
        /// <summary>
        /// Plain container for the panel's child controls, with double buffering enabled for its
        /// painting.
        /// </summary>
        class LayoutContent : Control
        {
            public LayoutContent()
            {
                DoubleBuffered = true;
            }
        }
        #endregion

    }
}
