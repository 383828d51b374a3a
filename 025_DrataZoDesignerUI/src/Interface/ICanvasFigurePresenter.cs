/*
 * Contract for a figure on the design canvas: its design-time behavior, the Windows Forms control
 * that shows it, and its settable containing composite figure.
 */
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.UI.Utility;
using System.Windows.Forms;

namespace DrataZo.Designer.UI.Interface
{
    public interface ICanvasFigurePresenter:IFigurePresenter
    {
        FigureDesignTimeBehavior Behavior
        {
            get;
        }
        Control UISurface
        {
            get;
        }
        ICanvasCompositeFigurePresenter ComponentContainer
        {
            get; set;
        }
    }
}
