using System;
using System.Windows;

namespace GALTEREL.Windows.Controls
{
    /// <summary>
    /// The button a message box was closed with.
    /// </summary>
    public class MessageBoxEventArgs : EventArgs
    {
        private MessageBoxResult m_result;

        public MessageBoxEventArgs(MessageBoxResult result)
        {
            m_result = result;
        }

        public MessageBoxResult Result
        {
            get { return m_result; }
        }
    }
}
