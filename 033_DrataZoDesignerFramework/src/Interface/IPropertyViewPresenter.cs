/*
 * Presenter that is told the selected binding data and exposes an untyped UISurface.
 */
using DrataZo.Designer.Core.Interface;

namespace DrataZo.Designer.Framework.Interface
{
    public interface IPropertyViewPresenter :  IFigureViewPresenter, IViewPresenter
    {
        void OnSelected(object bindingData);
        object UISurface { get; }
    }
}
