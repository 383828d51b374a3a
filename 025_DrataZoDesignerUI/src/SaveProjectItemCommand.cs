/*
 * Saves the current project item in place and enables the save menu item only while an item is
 * open.
 */
using DrataZo.Designer.Framework.Model;
using DrataZo.Designer.Framework.Interface;
using DrataZo.Designer.Framework.SolutionManagement;
using DrataZo.Localization;

namespace DrataZo.Designer.UI
{
    class SaveProjectItemCommand : MenuItemCommand
    {
        /// <summary>
        /// Cached enabled state, false until the first qualifying notification.
        /// </summary>
        private bool m_canInvoke;

        public SaveProjectItemCommand()
        {
            m_canInvoke = false;
        }

        public override void Invoke(object parameter)
        {
            ProjectManager.Instance.SaveCurrentItem();
        }

        public override bool CanInvoke(object stateUpdateParam)
        {
            if (stateUpdateParam != null)
            {
                ModelUpdatedEventArgs args = stateUpdateParam as ModelUpdatedEventArgs;
                if (args != null)
                {
                    // Only these three component states refresh the value; any other notification,
                    // a null argument or a non-ModelUpdatedEventArgs argument returns the cached
                    // result. No start-page check is made here, unlike paste, undo and redo.
                    if (args.CheckState(ViewModelStateEnum.AvailableComponentsChanged) ||         // Available components changed
                        args.CheckState(ViewModelStateEnum.AvailableComponentNeedToBeUpdate) ||     // Available components need to be updated
                        args.CheckState(ViewModelStateEnum.AvailableComponentNameChanged))         // Available components name changed
                    {
                        m_canInvoke = ProjectManager.Instance.HasOpenedProjectItem;
                    }
                }
            }

            return m_canInvoke;
        }
    }
}
