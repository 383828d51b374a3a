/*
 * Declares figure presenter contracts. Each figure presenter exposes its model ID and receives
 * status-change events and an initialization call. Hierarchy view presenters are also told when a
 * figure changes parent, and association view presenters when figures are linked or unlinked.
 */
using DrataZo.Designer.Core.Model;
using DrataZo.Designer.Core.Factory;

namespace DrataZo.Designer.Core.Interface
{
    public interface IFigureHierarchyViewPresenter : IFigureViewPresenter,IViewPresenter
    {
        void OnFigureParentChanged(IFigurePresenter parent, IFigurePresenter current);
    }

    public interface IFigureAssociateViewPresenter : IFigureViewPresenter,IViewPresenter
    {
        void OnFigureLinked(IFigurePresenter link,IFigurePresenter source,IFigurePresenter target,object param);

        void OnFigureUnLinked(IFigurePresenter link,IFigurePresenter source,IFigurePresenter target,object param);
    }

    public interface IFigurePresenter
    {
        void OnHandlePropertyChange(StatusChangedEventArgs eventArgs);

        string ModelID { get; }

        void OnInitialized();
    }
}
