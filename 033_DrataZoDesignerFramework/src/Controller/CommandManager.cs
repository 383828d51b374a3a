/*
 * Routes commands to a view model and keeps undo history per view model. Before a command runs, it
 * binds the command to either the active view model or one looked up by ID. After it runs, the
 * manager updates the dirty state and lets the command publish its state change. The history list
 * and CanUndo/CanRedo come from the view model's UndoList. The class exists as a single lazily
 * created instance.
 */
namespace DrataZo.Designer.Framework.Controller {
    using System;
    using DrataZo.Designer.Core.Controller;
    using DrataZo.Designer.Framework.Env;
    using DrataZo.Designer.Framework.Model;

    /// <summary>
    /// Command manager for editor and view, why two CommandManager exsited? explains below, 
    /// first, undo/redo operation could be made within current activate view, and undo/redo for view is same as editor 
    /// second, undo/redo for view is not the same as editor, because view content's update is not matched exactlly
    ///  with editor content
    /// Use the current activate view model as command executing carrier
    /// </summary>
    public sealed class CommandManager : AbstractCommandManager {
        private static CommandManager m_Instance;

        private CommandManager()
            : base() {
        }

        #region override callback

        /// <summary>
        /// The overload without an ID targets the active view model; the other resolves one by ID.
        /// Both share the same handling.
        /// </summary>
        protected override void OnBeforeInvokeCommand(AbstractCommand command) {
            ViewModel viewModel = DesignerEnvironment.Instance.ActiveViewModel as ViewModel;
            InternalOnBeforeInvokeCommand(command, viewModel);
        }

        protected override void OnBeforeInvokeCommand(AbstractCommand command, string viewModelID) {
            ViewModel viewModel = DesignerEnvironment.Instance.GetViewModel(viewModelID) as ViewModel;
            InternalOnBeforeInvokeCommand(command, viewModel);
        }

        /// <summary>
        /// If no view model is found, the command is not bound and keeps whatever view model it had
        /// before.
        /// </summary>
        private void InternalOnBeforeInvokeCommand(AbstractCommand command, ViewModel viewModel) {
            if (viewModel != null) {
                if (command is ModelCommand) {
                    (command as ModelCommand).SetCurrentViewModel(viewModel);
                }
                else if (command is ModelCompositeCommand) {
                    (command as ModelCompositeCommand).SetCurrentViewModel(viewModel);
                }
                else {
                    // Only ModelCommand and ModelCompositeCommand can be bound; any other command
                    // type throws, but only when a view model exists.
                    throw new System.InvalidCastException("command is not Implment as ModelCommand or ModelCompositeCommand");
                }
            }
        }

        protected override void OnAfterInvokeCommand(AbstractCommand command, CommandCategory category) {
            ViewModel viewModel = DesignerEnvironment.Instance.ActiveViewModel as ViewModel;
            InternalOnAfterInvokeCommand(command, viewModel, category);
        }

        protected override void OnAfterInvokeCommand(AbstractCommand command, string viewModelID, CommandCategory category) {
            ViewModel viewModel = DesignerEnvironment.Instance.GetViewModel(viewModelID) as ViewModel;
            InternalOnAfterInvokeCommand(command, viewModel, category);
        }

        /// <summary>
        /// The dirty state is updated before the command notifies, so listeners see the category's
        /// dirty flag together with the new state.
        /// </summary>
        private void InternalOnAfterInvokeCommand(AbstractCommand command, ViewModel viewModel, CommandCategory category) {
            if (viewModel != null) {
                ModelUpdatedNotifyService notifyService = viewModel.GetService(NotifyServiceEnum.ModelUpdatedNotifyService) as ModelUpdatedNotifyService;
                if (notifyService != null) {
                    notifyService.UpdateDirtyState(category);
                }

                if (command is ModelCommand) {
                    (command as ModelCommand).NotifyViewModelStateChange();
                }
                else if (command is ModelCompositeCommand) {
                    (command as ModelCompositeCommand).NotifyViewModelStateChange();
                }
                else {
                    throw new System.InvalidCastException("command is not Implment as ModelCommand or ModelCompositeCommand");
                }
            }
        }


        /// <summary>
        /// Each view model owns its own history, so switching the active view switches which
        /// commands undo and redo apply to.
        /// </summary>
        protected override AbstractCommandCollection CommandHistoryList {
            get {
                ViewModel viewModel = DesignerEnvironment.Instance.ActiveViewModel as ViewModel;
                return InternalGetCommandHistoryList(viewModel);
            }
        }

        protected override AbstractCommandCollection GetCommandHistoryList(string viewModelID) {
            ViewModel viewModel = DesignerEnvironment.Instance.GetViewModel(viewModelID) as ViewModel;
            return InternalGetCommandHistoryList(viewModel);
        }

        /// <summary>
        /// Returns null when no matching view model exists.
        /// </summary>
        private AbstractCommandCollection InternalGetCommandHistoryList(ViewModel viewModel) {
            if (viewModel != null) {
                return viewModel.UndoList;
            }
            return null;
        }

        /// <summary>
        /// Forces a full UpdateAll notification on the active view model so that the UI can refresh
        /// after undo or redo availability is queried.
        /// </summary>
        protected override void OnQueryCanRedoUndo() {
            var viewModel = DesignerEnvironment.Instance.ActiveViewModel;
            if (viewModel != null) {
                ModelUpdatedNotifyService modelUpdateNotifyService = viewModel.GetService(NotifyServiceEnum.ModelUpdatedNotifyService) as ModelUpdatedNotifyService;
                if (modelUpdateNotifyService != null) {
                    modelUpdateNotifyService.ViewModelState = ViewModelStateEnum.UpdateAll;
                    viewModel.Notify(modelUpdateNotifyService);
                }
            }
        }

        #endregion

        /// <summary>
        /// Both properties return false when no view model is active; otherwise they defer to that
        /// view model's UndoList.
        /// </summary>
        public bool CanUndo {
            get {
                if (DesignerEnvironment.Instance.ActiveViewModel == null) {
                    return false;
                }
                return (DesignerEnvironment.Instance.ActiveViewModel as ViewModel).UndoList.CanUndo;
            }
        }

        public bool CanRedo {
            get {
                if (DesignerEnvironment.Instance.ActiveViewModel == null) {
                    return false;
                }
                return (DesignerEnvironment.Instance.ActiveViewModel as ViewModel).UndoList.CanRedo;
            }
        }

        /// <summary>
        /// Created on first access and then reused.
        /// </summary>
        public static CommandManager Instance {
            get {
                if (m_Instance == null) {
                    m_Instance = new CommandManager();
                }
                return m_Instance;
            }
        }
    }
}
