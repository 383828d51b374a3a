/*
 * Limits edge resizing to the left and right sides. While the active selected figure is hovered
 * from the parent with no button pressed, only the side zones pick a resize mode and the
 * horizontal cursor. Every other point clears the mode and restores the default cursor.
 */
using DrataZo.Designer.UI.Interface;
using System.Windows.Forms;

namespace DrataZo.Designer.UI.Utility
{
    public class FixedHeightFigureDesignTimeBehavior : WindowUIDesignTimeBehavior
    {
        public FixedHeightFigureDesignTimeBehavior(ICanvasFigurePresenter currentFigurePresenter)
            : base(currentFigurePresenter)
        {
        }

        protected override void OnHandleParentMouseMove(MouseEventArgs e)
        {

            if (e.Button == MouseButtons.None && IsActiveSelected)
            {
                Control designComponent = CurrentFigurePresenter.UISurface;
                int size = 4;
                // These zones match the base side zones: up to 4 pixels outside the edge,
                // excluding 4 pixels at each end. With Left 10, Top 20 and Bottom 40, the left
                // zone accepts x from 6 to 10 and y from 25 to 35.
                if (designComponent.Left - e.X >= 0 && designComponent.Left - e.X <= size && e.Y - designComponent.Top > size && designComponent.Bottom - e.Y > size)
                {
                    ActiveActionType = CanvasActionType.ResizeLeft;
                    designComponent.Parent.Cursor = Cursors.SizeWE;
                    return;
                }
                if (e.X - designComponent.Right >= 0 && e.X - designComponent.Right <= size && e.Y - designComponent.Top > size && designComponent.Bottom - e.Y > size)
                {
                    ActiveActionType = CanvasActionType.ResizeRight;
                    designComponent.Parent.Cursor = Cursors.SizeWE;

                    return;
                }
                ActiveActionType = CanvasActionType.NonAction;
                if (designComponent.Parent.Cursor != Cursors.Default)
                {
                    designComponent.Parent.Cursor = Cursors.Default;
                }
            }
        }
    }
}
