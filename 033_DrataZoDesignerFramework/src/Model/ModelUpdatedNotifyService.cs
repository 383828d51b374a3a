/*
 * Tracks the view model's state flags and whether it has moved away from its last clean point, and
 * raises ModelUpdated when the base class applies a change. The state bits, the user-defined state
 * text and the dirty flag are all kept on one ModelUpdatedEventArgsImp, which the
 * ModelUpdatedEventArgs passed to handlers wraps. A setter here therefore changes what handlers
 * see on the next event. UpdateDirtyState counts dirtiness from command categories, and only
 * ResetViewModelDirtyFlag clears it.
 */
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Core.Controller;
using DrataZo.Designer.Core.DataTypeDefine;

namespace DrataZo.Designer.Framework.Model
{
    internal class ModelUpdatedNotifyService : IModelChangeNotifyService
    {
        internal event ModelUpdatedEventHandler ModelUpdated;
        internal delegate void ViewModelDirtyStateChangedEventHander(bool isDirtyParam);
        internal event ViewModelDirtyStateChangedEventHander ViewModelDirtyStateChanged;
        /// <summary>
        /// Mutable data behind the event arguments; it is created once in the constructor and kept
        /// for the life of the service.
        /// </summary>
        private ModelUpdatedEventArgs.ModelUpdatedEventArgsImp m_eventArgsImp;
        private ModelUpdatedEventArgs m_eventArgs;
        /// <summary>
        /// Net edits since the clean point: Update and Redo add one and Undo subtracts one. Zero
        /// means clean, and a negative value means changes were undone past the clean point.
        /// </summary>
        private int m_dirtyCount;
        /// <summary>
        /// Once set, the model stays dirty and UpdateDirtyState returns at once, until
        /// ResetViewModelDirtyFlag clears it.
        /// </summary>
        private bool m_isTreatedAsDirty;
        public ModelUpdatedNotifyService(string actionName) : base(actionName) {
            m_eventArgsImp = new ModelUpdatedEventArgs.ModelUpdatedEventArgsImp();
            m_eventArgsImp.ActionName = actionName;
            m_eventArgs = new ModelUpdatedEventArgs(m_eventArgsImp);
            m_dirtyCount = 0;
        }
        internal void ResetViewModelState()
        {
            m_eventArgsImp.ViewModelState = ViewModelStateEnum.Non;
            m_eventArgsImp.UserDefinedViewModelState = string.Empty;
        }
        internal void ResetViewModelDirtyFlag()
        {
            m_dirtyCount = 0;
            m_isTreatedAsDirty = false;
            m_eventArgsImp.ViewModelIsDirty = false;
        }
        /// <summary>
        /// Every handler receives the same m_eventArgs object, holding the state as it is at that
        /// moment.
        /// </summary>
        protected override void OnApplyChange()
        {
            if (ModelUpdated != null)
            {
                ModelUpdated(m_eventArgs);
            }
        }
        internal string UserDefinedViewModelState
        {
            get
            {
                return m_eventArgsImp.UserDefinedViewModelState;
            }
            set
            {
                m_eventArgsImp.UserDefinedViewModelState = value;
            }
        }

        internal ViewModelStateEnum ViewModelState
        {
            get
            {
                return m_eventArgsImp.ViewModelState;
            }
            set
            {
                m_eventArgsImp.ViewModelState = value;
            }
        }
        
        internal bool ViewModelIsDirty
        {
            get
            {
                return m_eventArgsImp.ViewModelIsDirty;
            }
        }

        /// <summary>
        /// Adds the given flag bits and leaves the other bits as they are; RemoveState clears only
        /// the given bits.
        /// </summary>
        internal void CombineState(ViewModelStateEnum viewModelStateEnum)
        {
            m_eventArgsImp.ViewModelState |= viewModelStateEnum;
        }

        internal void RemoveState(ViewModelStateEnum viewModelStateEnum)
        {
            m_eventArgsImp.ViewModelState &= ~viewModelStateEnum;
        }

        /// <summary>
        /// True only when every bit of the argument is set. For example, with only A set, checking
        /// A|B returns false.
        /// </summary>
        internal bool CheckState(ViewModelStateEnum viewModelStateEnum)
        {
            return (m_eventArgsImp.ViewModelState & viewModelStateEnum) == viewModelStateEnum;
        }

        internal void UpdateDirtyState(CommandCategory category) {

            if (m_isTreatedAsDirty)
            {
                return;
            }

            // This is an edit made after undoing past the clean point. Counting back to zero later
            // would not mean the content matches the clean state again, so the model is pinned as
            // dirty and the count is left unchanged.
            if (m_dirtyCount < 0 && category == CommandCategory.Update)
            {
                m_isTreatedAsDirty = true;
            }
            else
            {
                switch (category)
                {
                    case CommandCategory.State:
                        break;
                    case CommandCategory.Update:
                        m_dirtyCount++;
                        break;
                    case CommandCategory.Undo:
                        m_dirtyCount--;
                        break;
                    case CommandCategory.Redo:
                        m_dirtyCount++;
                        break;
                    default:
                        break;
                }
            }

            // Pinned or a nonzero count means dirty. Trace: Update gives 1 (dirty), Undo gives 0
            // (clean), Undo gives -1 (dirty), then Update pins it (dirty).
            if (m_isTreatedAsDirty)
            {
                m_eventArgsImp.ViewModelIsDirty = true;
            }
            else if (m_dirtyCount == 0)
            {
                m_eventArgsImp.ViewModelIsDirty = false;
            }
            else
            {
                m_eventArgsImp.ViewModelIsDirty = true;
            }

            // Handlers get the resulting flag after every call that passes the first check,
            // including State commands and calls where the flag did not change.
            if (ViewModelDirtyStateChanged != null)
            {
                ViewModelDirtyStateChanged(m_eventArgsImp.ViewModelIsDirty);
            }
        }
    }
}
