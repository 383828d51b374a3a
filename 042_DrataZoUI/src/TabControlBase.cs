/*
 * Provides an abstract tab control that hosts Panel children under a custom-drawn header strip. A
 * private header panel draws one header per tab plus a controller button through optional renderer
 * objects, and turns mouse input into calls on the protected virtual hooks that subclasses
 * override. Headers do not hold their panel; each one finds its panel by its own index in a shared
 * panel list, so reordering that list changes which panel a header shows. Selecting a header shows
 * its panel and hides the previously selected one, and subclasses decide how to react to clicks,
 * closes and the controller press.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DrataZo.Common;

namespace DrataZo.UI
{
    /// <summary>
    /// Subclasses supply behaviour by overriding the empty hooks below and set the three renderer
    /// properties; any renderer left null is simply not drawn.
    /// </summary>
    public abstract class TabControlBase : Control
    {
        /// <summary>
        /// Keeps the bounds and hover status of the controller button drawn at the right end of the
        /// header strip.
        /// </summary>
        private class TabHeaderController
        {
            /// <summary>
            /// A public field so the renderer can adjust it by ref and the header panel can move it
            /// in place.
            /// </summary>
            public Rectangle Bounds;

            private HeaderStatus m_status;
            private TabControlBase m_tabControl;

            public TabHeaderController(TabControlBase tabControl, int x, int y, int width, int height)
            {
                m_tabControl = tabControl;
                Bounds = new Rectangle(x, y, width, height);
            }

            public void Render(Graphics graphics, ITabHeaderControllerRender render)
            {
                // Bounds is passed by ref, so the renderer may change the stored rectangle.
                render.Draw(graphics, m_status, ref Bounds);
            }

            /// <summary>
            /// Set by the header panel's mouse handlers and read when rendering.
            /// </summary>
            public HeaderStatus Status
            {
                get { return m_status; }
                set { m_status = value; }
            }
        }

        /// <summary>
        /// Contains the panels for switching.
        /// </summary>
        private class TabHeaderPanel : Control
        {
            /// <summary>
            /// Turns on user painting and double buffering so the whole strip is drawn in OnPaint
            /// without flicker.
            /// </summary>
            public TabHeaderPanel(TabControlBase tabControl)
            {
                SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
                SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                SetStyle(ControlStyles.UserPaint, true);
                SetStyle(ControlStyles.SupportsTransparentBackColor, true);

                m_tabHeaders = new List<TabHeader>() { };
                m_panels = new List<Panel>() { };
                m_tabControl = tabControl;
                // Must come after m_tabControl is assigned, because the HeaderSize setter builds
                // the controller with it.
                this.HeaderSize = TabControlStyle.DefaultTabHeaderSize;
            }

            /// <summary>
            /// Keeps the controller a fixed TabHeaderXOffset in from the right edge; called from
            /// TabControlBase.OnSizeChanged after the panel width changes.
            /// </summary>
            public void ReSetHeaderControllerBounds()
            {
                if (m_headerController != null)
                {
                    m_headerController.Bounds.Location = new Point(this.Width - TabControlStyle.TabHeaderXOffset, TabControlStyle.TabHeaderYOffset);
                }
            }

            /// <summary>
            /// Draws the controller, then each header whose right edge lies left of Width -
            /// TabHeaderHiddenLimit; headers beyond that limit are neither drawn nor clickable.
            /// </summary>
            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                if (m_tabControl.m_tabHeaderControllerRender != null)
                {
                    m_headerController.Render(e.Graphics, m_tabControl.m_tabHeaderControllerRender);
                }
                if (m_tabControl.m_tabHeaderRender != null)
                {
                    foreach (TabHeader header in m_tabHeaders)
                    {
                        // 锁定只能显示一个标签头
                        if (header.Bounds.Right < this.Width - TabControlStyle.TabHeaderHiddenLimit)
                        {
                            header.Render(e.Graphics, m_tabControl.m_tabHeaderRender);
                        }
                    }
                }
            }

            /// <summary>
            /// Clears hover states when the pointer leaves: the current header returns to Selected,
            /// the others to Normal, and each close box gets a leave notification.
            /// </summary>
            protected override void OnMouseLeave(EventArgs e)
            {
                base.OnMouseLeave(e);

                m_headerController.Status = HeaderStatus.Normal;

                foreach (TabHeader header in m_tabHeaders)
                {
                    if (header != m_currentHeader)
                    {
                        header.Status = HeaderStatus.Normal;
                    }
                    else
                    {
                        header.Status = HeaderStatus.Selected;
                    }

                    header.CloseBox.MouseLeave(null);
                }

                this.Invalidate();
            }

            /// <summary>
            /// Handles only the left button: the controller press goes to its hook, a click on
            /// another visible header goes to its close box or OnTabPageClicked, and a click on the
            /// current header goes only to its close box.
            /// </summary>
            protected override void OnMouseDown(MouseEventArgs e)
            {
                base.OnMouseDown(e);

                if (e.Button == MouseButtons.Left)
                {
                    if (m_headerController.Bounds.Contains(e.Location))
                    {
                        m_tabControl.OnHeaderControllerPressed();
                    }
                    else if (m_currentHeader != null)
                    {
                        // Header clicks are ignored while no header is current; clicking a header
                        // raises OnTabPageClicked but does not change the selection itself.
                        if (!m_currentHeader.Bounds.Contains(e.Location))
                        {
                            foreach (TabHeader header in m_tabHeaders)
                            {
                                if (header.Bounds.Right < this.Width - TabControlStyle.TabHeaderHiddenLimit &&
                                    header.Bounds.Contains(e.Location))
                                {
                                    if (header.CloseBox.Contains(e.Location))
                                    {
                                        header.CloseBox.MouseDown(e);
                                    }
                                    else
                                    {
                                        m_tabControl.OnTabPageClicked(header.Content);
                                    }
                                    break;
                                }
                            }
                        }
                        else
                        {
                            if (m_currentHeader.CloseBox.Contains(e.Location))
                            {
                                m_currentHeader.CloseBox.MouseDown(e);
                            }
                        }
                    }
                    this.Invalidate();
                }
            }

            protected override void OnMouseMove(MouseEventArgs e)
            {
                base.OnMouseMove(e);

                // The controller and headers are tested separately; while the pointer is over the
                // controller, header states and close boxes are not updated.
                if (m_headerController.Bounds.Contains(e.Location))
                {
                    m_headerController.Status = HeaderStatus.Hover;
                }
                else
                {
                    m_headerController.Status = HeaderStatus.Normal;
                    foreach (TabHeader header in m_tabHeaders)
                    {
                        if (header.Bounds.Contains(e.Location))
                        {
                            // A hovered current header keeps its Selected status rather than
                            // switching to Hover.
                            if (header != m_currentHeader)
                            {
                                header.Status = HeaderStatus.Hover;
                            }
                        }
                        else
                        {
                            if (header == m_currentHeader)
                            {
                                header.Status = HeaderStatus.Selected;
                            }
                            else
                            {
                                header.Status = HeaderStatus.Normal;
                            }
                        }

                        // Every header's close box tests the pointer, not only the one under it.
                        header.CloseBox.HitTest(e);
                    }
                }

                this.Invalidate();
            }

            /// <summary>
            /// Mirrors OnMouseDown for close boxes, but for any button, so a close box whose
            /// mouse-up fires raises OnTabPageClosed.
            /// </summary>
            protected override void OnMouseUp(MouseEventArgs e)
            {
                base.OnMouseUp(e);
                if (m_currentHeader != null)
                {
                    if (!m_currentHeader.Bounds.Contains(e.Location))
                    {
                        foreach (TabHeader header in m_tabHeaders)
                        {
                            if (header.Bounds.Right < this.Width - TabControlStyle.TabHeaderHiddenLimit &&
                                header.Bounds.Contains(e.Location))
                            {
                                if (header.CloseBox.Contains(e.Location))
                                {
                                    header.CloseBox.MouseUp(e);
                                }
                                break;
                            }
                        }
                    }
                    else
                    {
                        if (m_currentHeader.CloseBox.Contains(e.Location))
                        {
                            m_currentHeader.CloseBox.MouseUp(e);
                        }
                    }
                }
            }

            /// <summary>
            /// Setting the size rebuilds the controller at the current width, which also resets its
            /// status.
            /// </summary>
            public Size HeaderSize
            {
                get
                {
                    return m_headerSize;
                }
                set
                {
                    m_headerSize = value;
                    m_headerController = new TabHeaderController(m_tabControl, this.Width - TabControlStyle.TabHeaderXOffset, TabControlStyle.TabHeaderYOffset, TabControlStyle.TabHeaderWdith, value.Height);
                }
            }

            public int Count
            {
                get
                {
                    return m_tabHeaders.Count;
                }
            }

            /// <summary>
            /// Appends a header at index Count but inserts the panel at position 0; since headers
            /// map to panels by index, adding A then B gives panels [B, A], with header 0 showing B
            /// and header 1 showing A.
            /// </summary>
            public void AddChild(Panel child)
            {
                // The header is built before it is appended, so its x position uses Count as its
                // own index.
                TabHeader header = new TabHeader(m_tabHeaders.Count, this);
                m_tabHeaders.Add(header);
                if (m_currentHeader != null)
                {
                    // With an existing selection that header is deselected; the first header then
                    // becomes current and maps to the new panel, which is inserted at index 0.
                    m_currentHeader.DeSelect();
                }
                else
                {
                    m_currentHeader = header;
                }
                m_currentHeader = m_tabHeaders[0];
                m_panels.Insert(0, child);

                // The header passed is the one just appended, which by index maps to the last
                // entry of m_panels.
                m_tabControl.OnContentAdded(header);
                m_tabControl.Controls.Add(child);

                // Shows the panel at position 0, which is the one just inserted.
                m_currentHeader.Select();
                this.Invalidate();
            }

            /// <summary>
            /// Ignores panels not in the list; otherwise it always drops the highest-index header,
            /// and the remaining headers remap by index to the remaining panels.
            /// </summary>
            public void RemoveChild(Panel child)
            {
                if (m_tabHeaders.Count > 0 && m_panels.Contains(child))
                {
                    if (m_currentHeader != null)
                    {
                        m_currentHeader.DeSelect();
                    }

                    // Called while the last header still exists; its Content at this point is the
                    // last panel in the list, which is not always the one being removed.
                    m_tabControl.OnContentRemoved(m_tabHeaders[m_tabHeaders.Count - 1]);

                    m_tabHeaders.RemoveAt(m_tabHeaders.Count - 1);
                    // For example, panels [C, B, A] minus B become [C, A], shown by headers 0 and
                    // 1.
                    m_panels.Remove(child);

                    this.m_tabControl.Controls.Remove(child);
                    // After a removal the first remaining header, if any, becomes current.
                    m_currentHeader = m_tabHeaders.Count > 0 ? m_tabHeaders[0] : null;
                    if (m_currentHeader != null)
                    {
                        m_currentHeader.Select();
                    }
                    this.Invalidate();
                }
            }

            public void SelectChild(Panel child)
            {
                // An unknown panel gives -1, and the call does nothing.
                int idx = m_panels.IndexOf(child);
                if (idx >= 0 && idx < m_panels.Count)
                {
                    TabHeader header = m_tabHeaders[idx];
                    SwitchHeader(header);
                }
            }

            /// <summary>
            /// Switch TabHeader.
            /// </summary>
            /// <param name="currentHeader"></param>
            public void SwitchHeader(TabHeader currentHeader)
            {
                // Does nothing if the header is already current, so OnSelectedIndexChanged fires
                // only on a real change.
                if (m_currentHeader != currentHeader)
                {
                    if (m_currentHeader != null)
                    {
                        m_currentHeader.DeSelect();
                    }
                    // A header lying past the strip's right edge is not made current; its panel
                    // moves to the front so header 0 shows it, e.g. [P0, P1, P2] picking P2
                    // becomes [P2, P0, P1].
                    if (currentHeader.Bounds.Right >= this.Width)
                    {
                        Panel panel = currentHeader.Content;
                        m_panels.Remove(panel);
                        m_panels.Insert(0, panel);
                        this.m_currentHeader = m_tabHeaders[0];
                    }
                    else
                    {
                        m_currentHeader = currentHeader;
                    }
                    m_currentHeader.Select();

                    m_tabControl.OnSelectedIndexChanged();
                    this.Invalidate();
                }
            }

            /// <summary>
            /// Returns null for an index outside the panel list.
            /// </summary>
            public Panel GetPanel(int index)
            {
                if (index >= 0 && index < m_panels.Count)
                {
                    return m_panels[index];
                }
                return null;
            }

            public ITabControlHeader CurrentHeader
            {
                get { return m_currentHeader; }
            }

            internal TabControlBase TabControl
            {
                get { return m_tabControl; }
            }

            /// <summary>
            /// Recreated whenever HeaderSize is set.
            /// </summary>
            private TabHeaderController m_headerController;
            private Size m_headerSize;

            /// <summary>
            /// Position in this list decides which header shows each panel; AddChild and
            /// SwitchHeader insert at the front.
            /// </summary>
            private List<Panel> m_panels;
            /// <summary>
            /// Each header's index equals its position here, because RemoveChild only removes the
            /// last header.
            /// </summary>
            private List<TabHeader> m_tabHeaders;
            private TabHeader m_currentHeader;

            private TabControlBase m_tabControl;
        }

        /// <summary>
        /// Contains the name strings for tabs.
        /// </summary>
        private class TabHeader : ITabControlHeader
        {
            /// <summary>
            /// Fixed when the header is created, from its index and the header size at that moment.
            /// </summary>
            public Rectangle Bounds;

            /// <summary>
            /// Relays the close box's mouse-up to the owning control as OnTabPageClosed for this
            /// header's current panel.
            /// </summary>
            private void m_closeBox_MouseUpEvent(object sender, MouseEventArgs e)
            {
                m_headerPanel.TabControl.OnTabPageClosed(Content);
            }

            /// <summary>
            /// Places the header at TabHeaderStartPos plus index times the header width, and builds
            /// its close box near the header's right edge.
            /// </summary>
            public TabHeader(int index, TabHeaderPanel headerPanel)
            {
                m_index = index;
                // Uses the header panel's Count before this header is added, which equals the
                // index passed in.
                Bounds = new Rectangle(TabControlStyle.TabHeaderStartPos + headerPanel.Count * headerPanel.HeaderSize.Width, 0, headerPanel.HeaderSize.Width, headerPanel.HeaderSize.Height);
                m_headerPanel = headerPanel;

                m_closeBox = new ShellControlBox();
                m_closeBox.BackgroundImage = DrataZo.UI.Resource.ResourceMgr.close;
                m_closeBox.ImageBounds = new Rectangle(Bounds.Right - TabControlStyle.TabHeaderImageXOffset, Bounds.Top + TabControlStyle.TabHeaderImageYOffset, 
                    m_closeBox.BackgroundImage.Width, m_closeBox.BackgroundImage.Height);
                Rectangle rc = m_closeBox.ImageBounds;
                // The hit area grows 4 pixels on every side, so a 16 by 16 image gets a 24 by 24
                // clickable box.
                rc.Inflate(4, 4);
                m_closeBox.Bounds = rc;
                m_closeBox.MouseUpEvent +=new MouseEventHandler(m_closeBox_MouseUpEvent);
                // Sets the header panel as the close box's host.
                m_closeBox.UIHost = headerPanel;
                m_closeBox.Visible = true;
            }

            /// <summary>
            /// Shows the mapped panel and marks the header Selected; if no panel maps to the index,
            /// nothing changes.
            /// </summary>
            public void Select()
            {
                Control con = this.Content;
                if (con != null)
                {
                    con.Show();
                    m_status = HeaderStatus.Selected;
                }
            }

            /// <summary>
            /// Hides the mapped panel and marks the header Normal; if no panel maps to the index,
            /// nothing changes.
            /// </summary>
            public void DeSelect()
            {
                Control con = this.Content;
                if (con != null)
                {
                    con.Hide();
                    m_status = HeaderStatus.Normal;
                }
            }

            /// <summary>
            /// Builds the label from the panel's Name and draws it, then draws the close box on
            /// top.
            /// </summary>
            public void Render(Graphics graphics, ITabHeaderRender render)
            {
                string strSuffix = string.Empty;
                // The panel's Tag is read as a boxed bool flag; when true, ".*" is appended to the
                // label.
                if (Content.Tag != null && (bool)Content.Tag)
                    strSuffix=".*";

                // Labels longer than the display length keep only their first 10 characters, so
                // "ProjectExplorerView" is shown as "ProjectExp..." (or "ProjectExp....*" when
                // flagged).
                if (this.Description.Length > TabControlStyle.TabHeaderTextDisplayLength)
                {
                    string strShort = this.Description.Substring(0, 10) + "..." + strSuffix;
                    render.Draw(graphics, m_status, ref Bounds, strShort);
                }
                else
                {
                    render.Draw(graphics, m_status, ref Bounds, this.Description +strSuffix);
                }

                m_closeBox.Render(graphics);
            }

            /// <summary>
            /// Looked up on each access, so the panel follows any reordering of the panel list.
            /// </summary>
            public Panel Content
            {
                get
                {
                    return m_headerPanel.GetPanel(m_index);
                }
            }

            public HeaderStatus Status
            {
                get { return m_status; }
                set { m_status = value; }
            }

            public string Description
            {
                get
                {
                    Control control = this.Content;
                    if (control != null)
                    {
                        return control.Name;
                    }
                    // Shown when no panel maps to this header's index.
                    return "Error header";
                }
            }

            /// <summary>
            /// Raises the same hook as clicking the header; it does not change the selection
            /// itself.
            /// </summary>
            public void Activate()
            {
                m_headerPanel.TabControl.OnTabPageClicked(Content);
            }

            public ShellControlBox CloseBox
            {
                get
                {
                    return m_closeBox;
                }
            }

            private HeaderStatus m_status;
            private TabHeaderPanel m_headerPanel;
            private int m_index;

            private ShellControlBox m_closeBox;
        }

        /// <summary>
        /// Optional renderers; OnPaint methods skip drawing any part whose renderer is null.
        /// </summary>
        private ITabHeaderRender m_tabHeaderRender;
        private ITabHeaderControllerRender m_tabHeaderControllerRender;
        private ITabControlBodyRender m_tabControlBodyRender;

        private TabHeaderPanel m_tabHeaderPanel;
        /// <summary>
        /// Body area below the header strip, recomputed on each size change and used as the bounds
        /// for newly added panels.
        /// </summary>
        private Rectangle m_clientRC;

        public ITabHeaderRender TabHeaderRender
        {
            get
            {
                return m_tabHeaderRender;
            }
            set
            {
                m_tabHeaderRender = value;
            }
        }

        public ITabHeaderControllerRender TabHeaderControllerRender
        {
            get
            {
                return m_tabHeaderControllerRender;
            }
            set
            {
                m_tabHeaderControllerRender = value;
            }
        }

        public ITabControlBodyRender TabControlBodyRender
        {
            get
            {
                return m_tabControlBodyRender;
            }
            set
            {
                m_tabControlBodyRender = value;
            }
        }

        public Size HeaderSize
        {
            get { return m_tabHeaderPanel.HeaderSize; }
            set { m_tabHeaderPanel.HeaderSize = value; }
        }

        /// <summary>
        /// The header strip is placed at the origin here; its size is set only in OnSizeChanged.
        /// </summary>
        public TabControlBase()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);

            this.m_tabHeaderPanel = new TabHeaderPanel(this);
            this.m_tabHeaderPanel.Location = new Point(0, 0);

            this.Controls.Add(m_tabHeaderPanel);
        }

        /// <summary>
        /// Add a panel to "Controls", and manage the header and the panel.
        /// </summary>
        /// <param name="child"></param>
        public void AddChild(Panel child)
        {
            // 为子panel设置边框
            this.SuspendLayout();

            child.BackColor = DrataZo.UI.Drawing.ClassicRenderColor.TabControlBKColor;
            // Anchoring on all four sides keeps the panel stretched with the control after it is
            // added.
            child.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // The panel takes the body rectangle computed by the most recent size change.
            child.Bounds = m_clientRC;

            // The header panel also adds the child to this control's Controls and makes it the
            // shown tab.
            m_tabHeaderPanel.AddChild(child);

            this.ResumeLayout();
        }

        public void RemoveChild(Panel child)
        {
            this.SuspendLayout();

            m_tabHeaderPanel.RemoveChild(child);

            this.ResumeLayout();
        }

        /// <summary>
        /// Draws the body frame through the renderer into m_clientRC, which is passed by ref.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (m_tabControlBodyRender != null)
            {
                m_tabControlBodyRender.Draw(e.Graphics, ref m_clientRC);
            }
        }

        /// <summary>
        /// Resizes the header strip to the full width minus one, moves the controller, and
        /// recomputes the body rectangle.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            m_tabHeaderPanel.Size = new Size(Width - 1, HeaderSize.Height);
            m_tabHeaderPanel.ReSetHeaderControllerBounds();
            // For a 400 by 300 control with 24 pixel headers the body is (2, 25, 396, 274).
            m_clientRC = new Rectangle(2, HeaderSize.Height + 1, Width - 4, Height - HeaderSize.Height - 2);
            Invalidate(m_clientRC);
            this.InvalidateHeader();
        }

        /// <summary>
        /// Called after SwitchHeader changes the current header.
        /// </summary>
        protected virtual void OnSelectedIndexChanged()
        {

        }

        /// <summary>
        /// Called when a visible, non-current header is clicked outside its close box, or through
        /// Activate.
        /// </summary>
        protected virtual void OnTabPageClicked(Panel page)
        {

        }

        /// <summary>
        /// Called when a close box reports mouse-up; the panel is not removed unless the override
        /// does so.
        /// </summary>
        protected virtual void OnTabPageClosed(Panel page)
        {

        }

        /// <summary>
        /// Called on a left click inside the controller button's bounds.
        /// </summary>
        protected virtual void OnHeaderControllerPressed()
        {

        }

        /// <summary>
        /// Called from AddChild before the panel is added to Controls.
        /// </summary>
        protected virtual void OnContentAdded(ITabControlHeader child)
        {

        }

        /// <summary>
        /// Called from RemoveChild before the header and panel are removed.
        /// </summary>
        protected virtual void OnContentRemoved(ITabControlHeader child)
        {

        }

        /// <summary>
        /// Repaints only the header strip, for example after a panel's Name or Tag changes the
        /// label.
        /// </summary>
        public void InvalidateHeader()
        {
            m_tabHeaderPanel.Invalidate();
        }

        /// <summary>
        /// Selects the header that currently maps to this panel, so a panel whose header lies past
        /// the strip's edge is moved to the front.
        /// </summary>
        public void SelectChild(Panel child)
        {
            m_tabHeaderPanel.SelectChild(child);
        }

        public Control SelectedTab
        {
            get
            {
                // Throws when no header is current, for example after the last tab is removed.
                return this.m_tabHeaderPanel.CurrentHeader.Content as Control;
            }
        }
    }


}
