/*
 * Decides how to close the current solution and exits the application.
 * SolutionSaveChecker.CheckBeforeClose lists unsaved content and turns the user's answer into a
 * CloseState. The exit command and the solution-opening commands use that state before closing a
 * solution. SolutionExitCommand closes the solution with that state, writes the recent list and
 * preferences, then exits, recording in CanQuit whether it went ahead.
 */
using System.Windows;
using System.Windows.Forms;

using DrataZo.Designer.Framework.Interface;
using DrataZo.Designer.Framework.SolutionManagement;
using DrataZo.Designer.UI.Utility;
using DrataZo.Localization;
using DrataZo.UserPreference;

namespace DrataZo.Designer.UI
{
    public static class SolutionSaveChecker
    {
        public static CloseState CheckBeforeClose()
        {
            // Default when nothing is dirty: close without prompting and without saving.
            CloseState closeState = CloseState.Close;

            // 读取脏工程列表
            string message = ProjectManager.Instance.GetDirtyContentDescription();
            if (!string.IsNullOrEmpty(message))
            {
                // 提示要保存工程时要把工程名列出来
                MessageBoxResult result = GALTEREL.Windows.Controls.MessageBox.Show(LocalizationResource.ExitDrataZo_ExitString + "\n\t" + message,                                            
                                                          LocalizationResource.MessageBox_Title,
                                                          MessageBoxButton.YesNoCancel,
                                                          MessageBoxImage.Asterisk);

                // Yes saves, No closes without saving, and Cancel or None cancels; OK is not among
                // the YesNoCancel buttons and is treated as a plain close.
                switch (result)
                {
                    case MessageBoxResult.Yes:
                        closeState = CloseState.Save;
                        break;
                    case MessageBoxResult.No:
                        break;
                    case MessageBoxResult.Cancel:
                        closeState = CloseState.CancelClose;
                        break;
                    case MessageBoxResult.OK:
                        break;
                    case MessageBoxResult.None:
                        closeState = CloseState.CancelClose;
                        break;
                    default:
                        break;
                }
            }
            return closeState;
        }
    }

    public class SolutionExitCommand : MenuItemCommand
    {
        /// <summary>
        /// False until Invoke gets past the save prompt; the settings dialog reads it to decide
        /// whether to restart.
        /// </summary>
        private bool m_canQuit;
        public SolutionExitCommand()
        {
            m_canQuit = false;
        }

        public override void Invoke(object parameter)
        {
            CloseState closeState = SolutionSaveChecker.CheckBeforeClose();
            if (closeState != CloseState.CancelClose)
            {
                m_canQuit = true;

                // The solution is closed first, then the recent list and preferences are written,
                // so Exit is called only after all three.
                ProjectManager.Instance.ExcludeSolution(closeState);
                RecentOpen.Instance.WriteBack();

                // write back customer preference
                CustomerPreferenceManager.Instance.Save();

                System.Windows.Forms.Application.Exit();
            }
        }

        public bool CanQuit
        {
            get { return m_canQuit; }
        }
    }
}
