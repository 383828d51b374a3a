/*
 * Static Show overloads fill in an empty caption, the OK button and no icon in turn, then build a
 * MessageBoxWindow, show it modally over the active main window and return the result its event
 * reported.
 */
using System.Windows;
using GALTEREL.Windows.InteropService;

namespace GALTEREL.Windows.Controls
{
    /// <summary>
    /// Themed counterpart of System.Windows.MessageBox, modal to the active main window. Closing
    /// the box with its title bar returns MessageBoxResult.None.
    /// </summary>
    public static class MessageBox
    {
        public static MessageBoxResult Show(string messageBoxText)
        {
            return Show(messageBoxText, string.Empty);
        }

        public static MessageBoxResult Show(string messageBoxText, string caption)
        {
            return Show(messageBoxText, caption, MessageBoxButton.OK);
        }

        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button)
        {
            return Show(messageBoxText, caption, button, MessageBoxImage.None);
        }

        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon)
        {
            // Stays None unless the window raises MessageBoxEventHandler; the handler below writes
            // into this local, so the value returned is the one the last raised event carried.
            MessageBoxResult result = MessageBoxResult.None;
            MessageBoxWindow window = new MessageBoxWindow(messageBoxText, button, icon, MessageBoxResult.None);
            window.Title = caption;
            window.MessageBoxEventHandler += delegate(object sender, MessageBoxEventArgs e) { result = e.Result; };
            // ShowDialog blocks until the window closes, so any result the handler set is in place
            // before the return.
            window.ShowDialog(GlobalEnv.Instance.ActiveMainWindow);
            return result;
        }
    }
}
