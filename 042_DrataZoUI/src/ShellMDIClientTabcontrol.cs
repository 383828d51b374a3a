/*
 * Provides an MDI client tab control that installs the classic body, header-controller and header
 * renderers and keeps a drop-down list of its pages. Each header added through OnContentAdded gets
 * a menu item, and a dictionary maps the header to that item so OnContentRemoved can find and drop
 * it. Pressing the header controller opens the menu, and clicking an item activates its header.
 * When the menu closes, the header strip is invalidated so it repaints.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using DrataZo.UI.Drawing;
using System.Drawing;

namespace DrataZo.UI
{
    public class ShellMDIClientTabcontrol : TabControlBase
    {
        #region Private Fields
        private int m_maxItemWidth = 0;
        private ContextMenuStrip m_contextMenuStrip;
        /// <summary>
        /// One entry per added header; Dictionary.Add throws if the same header is added twice.
        /// </summary>
        private Dictionary<ITabControlHeader, TabControlContextMenuStripItem> m_menuItemMap;
        #endregion

        #region Constructors
        public ShellMDIClientTabcontrol()
        {
            this.TabControlBodyRender = new ClassicMDIClientTabControlBodyRender();
            this.TabHeaderControllerRender = new ClassicMDIClientTabHeaderControllerRender();
            this.TabHeaderRender = new ClassicMDIClientTabHeaderRender();

            m_contextMenuStrip = new ShellContextMenuStrip();
            // Closing the menu triggers InvalidateHeader so the header area is redrawn after the
            // drop-down goes away.
            m_contextMenuStrip.Closed += new ToolStripDropDownClosedEventHandler(m_contextMenuStrip_Closed);
            m_menuItemMap = new Dictionary<ITabControlHeader, TabControlContextMenuStripItem>();
            this.m_maxItemWidth = 0;
        }

        void m_contextMenuStrip_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            this.InvalidateHeader();
        }
        #endregion

        #region Protected Methods
        protected override void OnContentAdded(ITabControlHeader child)
        {
            TabControlContextMenuStripItem cmsItem = new TabControlContextMenuStripItem(child);
            m_contextMenuStrip.Items.Add(cmsItem);
            // The width is raised to at least 100 after the item joins the strip, so short entries
            // still get a usable click target.
            if (cmsItem.Width < 100)
            {
                cmsItem.Width = 100;
            }
            m_menuItemMap.Add(child, cmsItem);            
        }

        protected override void OnContentRemoved(ITabControlHeader child)
        {
            TabControlContextMenuStripItem cmsItem = null;
            // A header that was never added is ignored, so removal is a no-op for unknown
            // children.
            if (m_menuItemMap.TryGetValue(child, out cmsItem))
            {
                m_contextMenuStrip.Items.Remove(cmsItem);
                m_menuItemMap.Remove(child);
            }

        }

        protected override void OnHeaderControllerPressed()
        {
            // Anchors the menu at (control width, 24), the right edge just below the default
            // header height, and opens it leftward.
            m_contextMenuStrip.Show(this, new Point(this.Width, TabControlStyle.DefaultTabHeaderSize.Height),ToolStripDropDownDirection.Left);
        }
        #endregion

        #region Private Class
        /// <summary>
        /// Menu item bound to one tab header; it paints the header's description and activates that
        /// header when clicked.
        /// </summary>
        private class TabControlContextMenuStripItem : ToolStripItem
        {
            private ITabControlHeader m_relatedHeader;
            public TabControlContextMenuStripItem(ITabControlHeader relatedHeader)
                : base("                            ", null, null)
            {
                m_relatedHeader = relatedHeader;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                // Draws the description in black at offset (2, 2) over whatever the base painted.
                e.Graphics.DrawString(m_relatedHeader.Description, this.Font, Brushes.Black, 2.0f, 2.0f);
            }

            protected override void OnClick(EventArgs e)
            {
                base.OnClick(e);
                this.m_relatedHeader.Activate();
            }

            protected override void OnMouseEnter(EventArgs e)
            {
                base.OnMouseEnter(e);
                // Hovering marks this item as the strip's active item, then repaints the whole
                // strip so the highlight moves.
                var cms = this.GetCurrentParent() as ShellContextMenuStrip;
                cms.ActiveItem = this;
                this.GetCurrentParent().Invalidate();
            }

        }
        #endregion
    }

    /// <summary>
    /// Shared layout constants for tab headers; DefaultTabHeaderSize also fixes the menu's vertical
    /// position above.
    /// </summary>
    public static class TabControlStyle
    {
        //TabHeader
        public static readonly int TabHeaderStartPos = 1;
        public static readonly int TabHeaderImageXOffset = 16;
        public static readonly int TabHeaderImageYOffset = 8;
        public static readonly int TabHeaderXOffset = 20;
        public static readonly int TabHeaderYOffset = 1;
        public static readonly int TabHeaderWdith = 16;
        public static readonly int TabHeaderHiddenLimit = 60;
        public static readonly int TabHeaderTextXOffset = 5;
        public static readonly int TabHeaderTextYOffset = 5;
        public static readonly Size DefaultTabHeaderSize = new Size(120, 24);
        public static readonly int TabHeaderTextDisplayLength = 10;
    }
}
