/*
 * Extends the view presenter contract with callbacks for figures being added or removed under a
 * parent, initialized, or selected as a group.
 */
namespace DrataZo.Designer.Core.Interface
{
    public interface IFigureViewPresenter : IViewPresenter
    {
        void OnFigureAdded(IFigurePresenter parent,IFigurePresenter child);
        void OnFigureInitialized(IFigurePresenter target);
        void OnFigureRemoved(IFigurePresenter parent, IFigurePresenter child);
        void OnFigureSelected(IFigurePresenterCollection targets);
    }
}
