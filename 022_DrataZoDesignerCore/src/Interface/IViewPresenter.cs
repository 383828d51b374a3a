/*
 * Declares the presenter contract for one view: its target view, activation, UI refresh and
 * freezing, property-change handling, and remove, open, close and clear notifications.
 */
using DrataZo.Designer.Core.View;

namespace DrataZo.Designer.Core.Interface
{
    /// <summary>
    /// UI主动协调
    /// </summary>
    public interface IViewPresenter
    {
        AbstractView TargetView { get; }
        void Activated();
        void Deactivated();
        void RefreshUI();
        void FreezeUI();
        void UnfreezeUI();
        void OnHandlePropertyChange(Model.StatusChangedEventArgs eventArgs);
        void Removed();
        void Opened();
        void Closed();
        void Cleared();
    }
}
