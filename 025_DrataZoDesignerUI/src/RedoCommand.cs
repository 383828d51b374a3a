/*
 * Redoes the last undone designer command through the shared command manager and tracks whether
 * redo is currently available for the menu.
 */
using DrataZo.Designer.Framework.Model;
using DrataZo.Designer.Framework.Controller;
using DrataZo.Designer.Framework.SolutionManagement;
using DrataZo.Designer.Core.Controller;

namespace DrataZo.Designer.UI
{
    class RedoCommand : MenuItemCommand
    {
        /// <summary>
        /// Cached result; it starts false and is refreshed only by CanInvoke.
        /// </summary>
        private bool canInvoke;

        public override void Invoke(object parameter)
        {
            CommandManager.Instance.RedoCommand();
        }

        public override bool CanInvoke(object stateUpdateParam)
        {
            if (stateUpdateParam != null)
            {
                ModelUpdatedEventArgs args = stateUpdateParam as ModelUpdatedEventArgs;
                // While the designer is read-only or the model collection has changed, the
                // previous value is kept rather than read again from CanRedo.
                if (args != null && 
                    !args.CheckState(ViewModelStateEnum.DesignerReadOnly) &&                // Designer is readonly
                    !args.CheckState(ViewModelStateEnum.ModelCollectionChanged))            // Collection changed
                {
                    canInvoke = CommandManager.Instance.CanRedo;
                }
            }

            // If the start page is actived, it can't be invoked.
            if (StartPage.Instance.IsActivated)
            {
                // The false is stored, so redo stays disabled after the start page closes until a
                // qualifying notification refreshes it.
                canInvoke = false;
            }

            return canInvoke;
        }
    }
}
