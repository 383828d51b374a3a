/*
 * Shows pinned layout targets as a vertical strip of buttons, one per target, keyed by the name of
 * the target's region. Adding the first button makes the strip visible and removing the last one
 * hides it. In both cases LayoutRegionManager can be asked to resize and lay out again, so the
 * regions around the strip take up or give back its 30 pixel width. Each button paints its
 * region's description vertically, and a left click asks LayoutRegionManager to show the target's
 * pinned form beside the strip.
 */
#region Using Directives

using System; 
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;

using DrataZo.Designer.Core.Invoker;
#endregion Using Directives

namespace DrataZo.Designer.WinFormShell.Layout
{
    class LayoutDockingBar : Control
    {
        public LayoutDockingBar()
        {
            this.DoubleBuffered = true;
            this.Width = 30;
        }

        #region Public Methods
        public void AddTarget(ILayoutTarget layoutTarget, bool autoPerformLayout)
        {
            LayoutDockingButton dockingButton = new LayoutDockingButton(layoutTarget);
            // The region name becomes the button's key, which RemoveTarget uses with RemoveByKey;
            // two targets with the same region name would share one key.
            dockingButton.Name = layoutTarget.LayoutRegion.Name;
            int index = this.Controls.Count;
            // Buttons are 100 pixels high and stacked from a 2 pixel offset: the third button, at
            // index 2, goes to y = 2 + 100 * 2 = 202.
            dockingButton.Location = new Point(2, 2 + dockingButton.Height * index);
            this.Controls.Add(dockingButton);

            // Visibility and layout change only when the strip was hidden; adding to a visible
            // strip just appends the button.
            if (!this.Visible)
            {
                this.Visible = true;
                if (autoPerformLayout)
                {
                    LayoutRegionManager.Instance.Resize();
                    LayoutRegionManager.Instance.PerformLayout();
                }
            }
        }

        public void RemoveTarget(ILayoutTarget layoutTarget, bool autoPerformLayout)
        {
            this.Controls.RemoveByKey(layoutTarget.LayoutRegion.Name);
            // The remaining buttons are stacked again, so removing one from the middle leaves no
            // gap.
            this.UpdateBound();
            if (this.Controls.Count == 0)
            {
                this.Visible = false;
                if (autoPerformLayout)
                {
                    LayoutRegionManager.Instance.Resize();
                    LayoutRegionManager.Instance.PerformLayout();
                }
            }
        }


        #endregion Public Methods

        private void UpdateBound()
        {
            this.SuspendLayout();
            int baseIndex = 0;
            foreach (Control ctrl in this.Controls)
            {
                ctrl.Location = new Point(
                    2,
                    2 + ctrl.Height * baseIndex);
                baseIndex++;
            }
            this.ResumeLayout();
        }

        private class LayoutDockingButton
            : Control
        {
            private static readonly StringFormat m_strFormat = new StringFormat(StringFormatFlags.DirectionVertical);
            private ILayoutTarget m_layoutTarget;
            private Pen m_drawingPen = new Pen(Color.FromArgb(255, 205, 205, 205));
            private Pen m_drawingNormalPen = new Pen(Color.FromArgb(255, 205, 205, 205));
            private SolidBrush m_drawingBrush = new SolidBrush(Color.FromArgb(255, 205, 205, 205));
            public LayoutDockingButton(ILayoutTarget layoutTarget)
            {
                this.DoubleBuffered = true;
                m_layoutTarget = layoutTarget;
                Size = new Size(24, 100);
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                e.Graphics.DrawRectangle(m_drawingPen, 1, 1, Width - 2, Height - 2);
                e.Graphics.FillRectangle(m_drawingBrush, 2, 2, Width - 3, Height - 3);
                e.Graphics.DrawString(m_layoutTarget.LayoutRegion.Description, Font, Brushes.Black, 1, 5, m_strFormat);
            }

            protected override void OnMouseEnter(EventArgs e)
            {
                base.OnMouseEnter(e);
                // Entering marks the target's pinned UI to stay active and asks the manager to
                // hide the pinned UI it showed last.
                m_layoutTarget.KeepPinnedUIActive = true;
                LayoutRegionManager.Instance.HideLastPinnedUI();
                // Hovering draws a gray border, and leaving puts the original pen back.
                m_drawingPen = Pens.Gray;
                Invalidate();
            }

            protected override void OnMouseLeave(EventArgs e)
            {
                base.OnMouseLeave(e);
                m_layoutTarget.KeepPinnedUIActive = false;
                m_drawingPen = m_drawingNormalPen;
                Invalidate();
            }

            private void OnShowPinnedForm()
            {
                // The strip's own Location is relative to its parent, so it is converted to screen
                // coordinates through that parent.
                Point location = Parent.Parent.PointToScreen(Parent.Location);
                switch (m_layoutTarget.PinStyle)
                {
                    case LayoutPinStyleEnum.Left:
                        // A left-pinned form opens 30 pixels right of the strip's left edge, just
                        // past its width, while a right-pinned form ends at the strip's left edge.
                        // Both are 300 pixels wide and as tall as the strip; other pin styles show
                        // nothing.
                        LayoutRegionManager.Instance.ShowPinnedForm(m_layoutTarget, location.X + 30, location.Y, 300, Parent.Height);
                        break;
                    case LayoutPinStyleEnum.Right:
                        LayoutRegionManager.Instance.ShowPinnedForm(m_layoutTarget, location.X - 300, location.Y, 300, Parent.Height);
                        break;
                }
            }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                base.OnMouseDown(e);
                // The static MouseButtons property reports the buttons held at this moment, not
                // the button carried by the event.
                if (MouseButtons == MouseButtons.Left)
                {
                    Debug.Assert(m_layoutTarget.PinStyle != LayoutPinStyleEnum.Non);
                    OnShowPinnedForm();
                    m_layoutTarget.KeepPinnedUIActive = false;
                }

            }
        }
    }
}
