/*
 * A WPF menu item that carries an IUICommand and exposes routed-command handlers that delegate to
 * it. ExecutedCommand invokes the command with the item's CommandParameter, and CanExecuteCommand
 * asks the command through CanInvoke. These handlers only take effect once they are attached to a
 * command binding, and UICommand must be assigned before any routed event reaches them.
 * MenuItemCommandParameter is a small holder for the control that raised a command.
 */
using System.Windows.Controls;
using System.Windows.Input;

namespace DrataZo.Designer.UI

{
    public class MenuItemCommandParameter
    {
        private Control m_commandSource;

        public Control CommandSource
        {
            get { return m_commandSource; }
            set { m_commandSource = value; }
        }
    }

    public class MenuItem4Command : MenuItem, DrataZo.Interface.IUICommandInvoker
    {
        private DrataZo.Interface.IUICommand m_UICmd;
        private bool m_canExecute;
        #region IUICommandInvoker Members

        public DrataZo.Interface.IUICommand UICommand
        {
            get
            {
                return m_UICmd;
            }
            set
            {
                m_UICmd = value;
            }
        }

        public MenuItem4Command()
        {
            m_canExecute = true;
        }

        public MenuItem4Command(string strText)
            : this()
        {
            this.Header = strText;
        }
        #endregion

        #region ICommand members

        public void ExecutedCommand(object sender, ExecutedRoutedEventArgs e)
        {
            // Passes the menu item's own CommandParameter to Invoke, not the routed event's
            // parameter.
            UICommand.Invoke(this.CommandParameter);
        }

        public void CanExecuteCommand(object sender, CanExecuteRoutedEventArgs e)
        {
            // The whole routed event-args object is handed to CanInvoke, and its answer decides
            // whether the command is enabled.
            e.CanExecute = UICommand.CanInvoke(e);
        }

        public void CanExecute(bool isExecutable)
        {
            m_canExecute = isExecutable;
        }

        #endregion
    }
}
