/*
 * Shows the settings dialog modally over the main window and handles its buttons. Each Invoke
 * builds a fresh window and SettingControl and wires the OK, Cancel and Closed handlers to them.
 * OK closes the window unless preference changes need applying; in that case it asks to restart,
 * runs the exit command to save and quit, and restarts only if the exit went ahead. Every close
 * restores preferences through CustomerPreferenceManager.
 */
#region namespace

using GALTEREL.Windows.Controls;
using GALTEREL.Windows.InteropService;
using DrataZo.Localization;
using DrataZo.UserPreference;

using System.Windows;
using System.Windows.Forms;

#endregion

namespace DrataZo.Designer.UI {
    /// <summary>
    /// SettingCommand class, used to open setting window
    /// </summary>
    internal class SettingCommand:MenuItemCommand {
        #region private member

        /// <summary>
        /// Replaced on each Invoke; the button handlers close whichever window was created last.
        /// </summary>
        private WindowBase          m_window;
        private SettingControl      m_control;

        #endregion

        #region method override

        public override void Invoke(object parameter) {
            m_window = new WindowBase();

            m_window.Title      = LocalizationResource.SettingForm_Title;
            m_window.Width      = 350d;
            m_window.Height     = 200d;
            m_window.CanMaximize= false;
            m_window.CanMinimize= false;
            m_window.CanResize  = false;
            m_window.ShowInTaskbar          = false;
            m_window.WindowStartupLocation  = WindowStartupLocation.CenterOwner;
            
            m_control           = new SettingControl();
            m_window.Content    = m_control;

            m_control._OKButton.Click       += _OKButton_Click;
            m_control._CancelButton.Click   += _CancelButton_Click;
            m_window.Closed                 += m_window_Closed;

            // ShowDialog blocks until the window closes; it is owned by the active main window,
            // which CenterOwner uses for placement.
            m_window.ShowDialog(GlobalEnv.Instance.ActiveMainWindow);
        }

        /// <summary>
        /// Runs on every close, whether from OK, Cancel or the window frame. When a restart was
        /// accepted, SolutionExitCommand has already saved preferences before this restore runs.
        /// </summary>
        void m_window_Closed(object sender, System.EventArgs e) {
            CustomerPreferenceManager.Instance.RestorePreference();
        }

        void _CancelButton_Click(object sender, RoutedEventArgs e) {
            m_window.Close();
        }

        void _OKButton_Click(object sender, RoutedEventArgs e) {
            //if preference changes need to be applied, need to restart the program
            if(CustomerPreferenceManager.Instance.NeedToApply) {
                // If the user answers Cancel here, the settings window stays open.
                MessageBoxResult result = GALTEREL.Windows.Controls.MessageBox.Show("Need to restart the program to apply the changes.", LocalizationResource.MessageBox_Title,
                                             MessageBoxButton.OKCancel, MessageBoxImage.Asterisk);

                //user wants to restart
                if(result == MessageBoxResult.OK) {
                    //check solution exit command state
                    SolutionExitCommand command  = new SolutionExitCommand();
                    // Invoke prompts about unsaved work and, unless cancelled, closes the
                    // solution, writes the recent list, saves preferences and calls
                    // Application.Exit; CanQuit then reports whether that happened.
                    command.Invoke(null);

                    //if user can restart
                    if (command.CanQuit) {
                        m_window.Close();
                        // Reached only when the exit was not cancelled; a cancelled save prompt
                        // leaves the settings window open.
                        System.Windows.Forms.Application.Restart();
                    }
                }
            }
            else {
                m_window.Close();
            }
        }

        public override bool CanInvoke(object stateUpdateParam) {
            return true;
        }

        #endregion
    }
}
