/*
 * Declares handlers for a view presenter being activated, added, removed, opened or closed within
 * a container of views.
 */
namespace DrataZo.Designer.Core.Interface
{
    public interface IViewContainerPresenter
    {
        void OnHandleViewActive(IViewPresenter viewPresenter);
        void OnHandleViewAdd(IViewPresenter viewPresenter);
        void OnHandleViewRemove(IViewPresenter viewPresenter);
        void OnHandleViewOpen(IViewPresenter viewPresenter);
        void OnHandleViewClose(IViewPresenter viewPresenter);
    }
}
