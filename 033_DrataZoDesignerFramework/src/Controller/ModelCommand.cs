/*
 * Base class for commands that act on one view model. The command manager binds the view model
 * before execution and calls NotifyViewModelStateChange afterwards. Subclasses opt in through
 * CanTriggerViewModelStateUpdate and supply the state through AppliedViewModelState.
 */
namespace DrataZo.Designer.Framework.Controller {
    using DrataZo.Designer.Core.Controller;
    using DrataZo.Designer.Framework.Model;
    using DrataZo.Designer.Core.Interface;
    using DrataZo.Designer.Core.DataAdapter;
    using DrataZo.Designer.FileManager.Serializer.Model;

    public abstract class ModelCommand : AbstractCommand {
        private ViewModel m_viewModel;

        /// <summary>
        /// A view model that is not a ViewModel leaves CurrentViewModel null.
        /// </summary>
        internal void SetCurrentViewModel(DrataZo.Designer.Core.Model.BaseViewModel viewModel) {
            m_viewModel = viewModel as ViewModel;
        }

        internal void NotifyViewModelStateChange() {
            if (CanTriggerViewModelStateUpdate) {
                OnNotifyViewModelStateChange();
            }
        }
        /// <summary>
        /// While a single or multiple selection state is active, the command's state is combined
        /// with it so the selection is kept; otherwise the command's state replaces the current
        /// one. The notification is then sent.
        /// </summary>
        protected virtual void OnNotifyViewModelStateChange() {
            ModelUpdatedNotifyService notifyService = CurrentViewModel.GetService(NotifyServiceEnum.ModelUpdatedNotifyService) as ModelUpdatedNotifyService;
            if (notifyService != null) {
                if (notifyService.CheckState(ViewModelStateEnum.ModelSelected)
                    || notifyService.CheckState(ViewModelStateEnum.ModelMutipleSelected)) {
                    notifyService.CombineState(AppliedViewModelState(notifyService.ViewModelState));
                }
                else {
                    notifyService.ViewModelState = AppliedViewModelState(notifyService.ViewModelState);
                }
                CurrentViewModel.Notify(notifyService);
            }
        }

        /// <summary>
        /// Receives the current state; the base returns Non.
        /// </summary>
        protected virtual DrataZo.Designer.Framework.Model.ViewModelStateEnum AppliedViewModelState(ViewModelStateEnum originalState) {
            return ViewModelStateEnum.Non;
        }

        protected virtual string AppliedUserDefinedViewModelState {
            get { return string.Empty; }
        }
        /// <summary>
        /// The base opts out, so NotifyViewModelStateChange does nothing unless a subclass returns
        /// true.
        /// </summary>
        protected virtual bool CanTriggerViewModelStateUpdate {
            get { return false; }
        }

        protected ViewModel CurrentViewModel {
            get {
                return m_viewModel;
            }
        }
    }
}
