/*
 * A behavior that drops dragging and edge resizing. Moving the mouse on the figure does nothing,
 * hovering the parent only clears a pending action, and entering the figure shows the arrow
 * cursor. Pressing still selects the figure through the base handler.
 */
using System;
using DrataZo.Designer.UI.Interface;
using System.Windows.Forms;

namespace DrataZo.Designer.UI.Utility
{
    public class FixedFigureDesignTimeBehavior : WindowUIDesignTimeBehavior
    {
        public FixedFigureDesignTimeBehavior(ICanvasFigurePresenter currentFigurePresenter)
            : base(currentFigurePresenter)
        {
        }

        protected override void OnHandleParentMouseMove(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.None && ActiveActionType != CanvasActionType.NonAction)
            {
                ActiveActionType = CanvasActionType.NonAction;
            }
            return;
        }

        protected override void OnHandleMouseMove(MouseEventArgs e)
        {
        }

        protected override void OnHandleMouseEnter(EventArgs e)
        {
            CurrentFigurePresenter.UISurface.Cursor = Cursors.Arrow;
        }
    }
}
