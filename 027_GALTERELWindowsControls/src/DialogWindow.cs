using System.Windows;
using System.Windows.Controls;

namespace GALTEREL.Windows.Controls
{
    /// <summary>
    /// Window with a content area above OK and Cancel buttons. Cancel closes it with a false
    /// result; OK does nothing until the caller attaches its own handler.
    /// </summary>
    public class DialogWindow : WindowBase
    {
        private DialogControl m_container;

        public DialogWindow()
        {
            m_container = new DialogControl();
            m_container.buttonCancel.Click += new RoutedEventHandler(buttonCancel_Click);
            Content = m_container;
        }

        private void buttonCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }

        public object UserContent
        {
            get { return m_container.host.Content; }
            set { m_container.host.Content = value; }
        }

        public Button OKButton
        {
            get { return m_container.buttonOK; }
        }

        public Button CancelButton
        {
            get { return m_container.buttonCancel; }
        }
    }
}
