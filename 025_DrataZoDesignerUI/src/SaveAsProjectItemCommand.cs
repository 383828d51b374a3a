/*
 * Saves the current project item under a new file name chosen by the user. Invoke asks for a name
 * through GetFileName and returns if the dialog is cancelled; otherwise it hands the path to the
 * project manager. CanInvoke caches whether an item is open and refreshes that only on
 * component-related notifications.
 */
using System.Windows.Forms;

using DrataZo.Localization;
using DrataZo.Designer.Framework.Interface;
using DrataZo.Designer.Framework.Model;
using DrataZo.Designer.Framework.SolutionManagement;

namespace DrataZo.Designer.UI
{
    class SaveAsProjectItemCommand : MenuItemCommand
    {
        /// <summary>
        /// Starts false, so the command stays disabled until a qualifying notification reports an
        /// opened item.
        /// </summary>
        private bool m_canInvoke;

        public SaveAsProjectItemCommand()
        {
            m_canInvoke = false;
        }

        public override void Invoke(object parameter)
        {
            string fileName = string.Empty;
            if (!GetFileName(out fileName))
            {
                return;
            }
            ProjectManager.Instance.SaveAsCurrentItem(fileName);
        }

        public override bool CanInvoke(object stateUpdateParam)
        {
            if (stateUpdateParam != null)
            {
                ModelUpdatedEventArgs args = stateUpdateParam as ModelUpdatedEventArgs;
                if (args != null)
                {
                    // Other states, a null argument or a different argument type keep the previous
                    // value.
                    if (args.CheckState(ViewModelStateEnum.AvailableComponentsChanged) ||         // Available components changed
                        args.CheckState(ViewModelStateEnum.AvailableComponentNeedToBeUpdate) || // Available components need to be updated
                        args.CheckState(ViewModelStateEnum.AvailableComponentNameChanged))     // Available components name changed
                    {
                        m_canInvoke = ProjectManager.Instance.HasOpenedProjectItem;
                    }
                }
            }

            return m_canInvoke;
        }

        /// <summary>
        /// Returns false with an empty name when the dialog is cancelled, and true with the chosen
        /// path otherwise.
        /// </summary>
        private bool GetFileName(out string fileName)
        {
            fileName = string.Empty;

            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Title = "Save Form";
            dialog.Filter = "(*.srf)|*.srf";
            // DefaultExt is appended when the user types a name without an extension, e.g. "form"
            // becomes "form.srf".
            dialog.DefaultExt = "srf";
            // CheckFileExists is off so a new file name can be entered; CheckPathExists still
            // requires the folder to exist.
            dialog.CheckFileExists = false;
            dialog.CheckPathExists = true;

            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            fileName = dialog.FileName;
            return true;
        }
    }
}
