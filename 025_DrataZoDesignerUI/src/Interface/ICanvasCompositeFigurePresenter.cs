/*
 * Contract for a canvas figure that holds child figures: add, remove, count, membership by figure
 * or by point, padding around its contents and whether it may be empty. The point is passed by
 * ref, so an implementation may change the caller's value.
 */
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.UI.Utility;
using System.Windows.Forms;
using System.Drawing;

namespace DrataZo.Designer.UI.Interface
{
    public interface ICanvasCompositeFigurePresenter : ICanvasFigurePresenter,IFigurePresenter
    {
        bool Contains(ICanvasFigurePresenter component);

        bool Contains(ref Point dropPt);

        void Add(ICanvasFigurePresenter component);

        void Remove(ICanvasFigurePresenter component);

        Padding BoundPadding
        {
            get;
        }

        bool CanEmpty
        { get;}

        int Count { get; }
    }
}
