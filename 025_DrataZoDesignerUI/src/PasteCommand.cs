/*
 * Pastes clipboard content onto the canvas. CanInvoke keeps the paste menu item's enabled state
 * and refreshes it only on certain model notifications.
 */
using DrataZo.Designer.Framework.Model;
using DrataZo.Designer.Framework.SolutionManagement;
using DrataZo.Designer.Framework.Utility;

namespace DrataZo.Designer.UI
{
    class PasteCommand : MenuItemCommand
    {
        /// <summary>
        /// Last computed enabled state; it persists between calls and changes only in the checks
        /// below.
        /// </summary>
        private bool m_canInvoke;

        public override void Invoke(object parameter)
        {
            CanvasViewContext.Instance.Paste();
        }

        public override bool CanInvoke(object stateUpdateParam)
        {
            if (stateUpdateParam != null)
            {
                ModelUpdatedEventArgs args = stateUpdateParam as ModelUpdatedEventArgs;
                if (args != null)
                {
                    // Only these three states recompute the value; any other notification, a null
                    // argument or a different argument type returns the previous result unchanged.
                    if (args.CheckState(ViewModelStateEnum.UINeedToBeUpdate) ||
                        args.CheckState(ViewModelStateEnum.AvailableComponentsChanged) ||       // Available components changed
                        args.CheckState(ViewModelStateEnum.AvailableComponentNeedToBeUpdate))   // Available components need to be updated
                    {
                        // Enabling needs both clipboard content and an opened project item.
                        m_canInvoke = AbstractClipboardHelpler.HasContent &&
                                      ProjectManager.Instance.HasOpenedProjectItem;
                    }
                }
            }

            // If the start page is actived, it can't be invoked.
            if(StartPage.Instance.IsActivated)
            {
                // This overwrites the stored value, so after the start page is deactivated paste
                // stays disabled until one of the three states above arrives.
                m_canInvoke = false;
            }

            return m_canInvoke;
        }
    }
}
