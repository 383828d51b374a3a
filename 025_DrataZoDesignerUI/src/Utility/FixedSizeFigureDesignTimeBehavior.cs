/*
 * Ignores parent mouse moves, so this figure never picks a resize mode or resize cursor; selection
 * and dragging are unchanged.
 */
using DrataZo.Designer.UI.Interface;

namespace DrataZo.Designer.UI.Utility
{
    public class FixedSizeFigureDesignTimeBehavior : WindowUIDesignTimeBehavior
    {
        public FixedSizeFigureDesignTimeBehavior(ICanvasFigurePresenter currentFigurePresenter)
            : base(currentFigurePresenter)
        {
        }

        protected override void OnHandleParentMouseMove(System.Windows.Forms.MouseEventArgs e)
        {

        }
    }
}
