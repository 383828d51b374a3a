/*
 * A message dialog built on WindowBase. The constructor creates a MessageBoxControl, makes visible
 * the buttons that the MessageBoxButton value asks for and sets the icon image. It also keeps the
 * default result, which picks the button that takes focus once the window has loaded. Clicking a
 * button raises MessageBoxEventHandler with that button's result and then closes the window.
 */
using System;
using System.Windows;
using GALTEREL.Windows.Controls.Converters;
using GALTEREL.Windows.Controls.UserControls;

namespace GALTEREL.Windows.Controls
{
    internal class MessageBoxWindow : WindowBase
    {
        /// <summary>
        /// Raised only from a button click, before Close, and carries the clicked button's result.
        /// </summary>
        public event EventHandler<MessageBoxEventArgs> MessageBoxEventHandler;

        private MessageBoxControl m_container;
        /// <summary>
        /// Read only by the Loaded handler, to choose which button gets focus.
        /// </summary>
        private MessageBoxResult m_messageBoxResult;

        public MessageBoxWindow(string messageBoxText, MessageBoxButton button, MessageBoxImage icon, MessageBoxResult defaultResult)
        {
            // This must run first, because it creates m_container and wires the button clicks. It
            // also resets m_messageBoxResult to None, and the next assignment overwrites that with
            // defaultResult.
            InitializeComponent();
            m_container.MessageBoxText.Text = messageBoxText;
            m_messageBoxResult = defaultResult;
            SetButtonVisible(button);
            if (icon != MessageBoxImage.None) SetIcon(icon);
            // Focus is set on Loaded, once the buttons belong to a displayed window.
            Loaded += MessageBoxWindow_Loaded;
        }

        private void SetIcon(MessageBoxImage icon)
        {
            var converter = new DrawingImageConverter();
            switch (icon)
            {
                case MessageBoxImage.Warning:
                    // The as cast gives null if the converter returns anything but a BitmapImage.
                    m_container.Icon.Source = converter.Convert(ResourceMgr.Warning, null, null, null) as System.Windows.Media.Imaging.BitmapImage;
                    break;
                case MessageBoxImage.Information:
                    m_container.Icon.Source = converter.Convert(ResourceMgr.Information, null, null, null) as System.Windows.Media.Imaging.BitmapImage;
                    break;
                case MessageBoxImage.Error:
                    m_container.Icon.Source = converter.Convert(ResourceMgr.Error, null, null, null) as System.Windows.Media.Imaging.BitmapImage;
                    break;
            }
        }

        private void MessageBoxWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // For None, OK gets focus and then Yes, so Yes ends up focused when it can take focus.
            // A default that names a button which is not shown is not checked here.
            switch (m_messageBoxResult)
            {
                case MessageBoxResult.Cancel:
                    m_container.buttonCancel.Focus();
                    break;
                case MessageBoxResult.No:
                    m_container.buttonNo.Focus();
                    break;
                case MessageBoxResult.OK:
                    m_container.buttonOK.Focus();
                    break;
                case MessageBoxResult.Yes:
                    m_container.buttonYes.Focus();
                    break;
                default:
                    m_container.buttonOK.Focus();
                    m_container.buttonYes.Focus();
                    break;
            }
        }

        private void SetButtonVisible(MessageBoxButton button)
        {
            // This method only makes buttons visible and never hides them, so buttons that are not
            // named keep whatever visibility the control gives them.
            switch (button)
            {
                case MessageBoxButton.OK:
                    m_container.buttonOK.Visibility = Visibility.Visible;
                    break;
                case MessageBoxButton.OKCancel:
                    m_container.buttonOK.Visibility = Visibility.Visible;
                    m_container.buttonCancel.Visibility = Visibility.Visible;
                    break;
                case MessageBoxButton.YesNo:
                    m_container.buttonYes.Visibility = Visibility.Visible;
                    m_container.buttonNo.Visibility = Visibility.Visible;
                    break;
                case MessageBoxButton.YesNoCancel:
                    m_container.buttonYes.Visibility = Visibility.Visible;
                    m_container.buttonNo.Visibility = Visibility.Visible;
                    m_container.buttonCancel.Visibility = Visibility.Visible;
                    break;
            }
        }

        private void InitializeComponent()
        {
            this.CanMaximize = false;
            this.CanMinimize = false;
            this.CanResize = false;
            this.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            this.ShowInTaskbar = false;
            this.SizeToContent = SizeToContent.WidthAndHeight;

            m_container = new MessageBoxControl();
            m_container.buttonOK.Click += buttonOK_Click;
            m_container.buttonCancel.Click += buttonCancel_Click;
            m_container.buttonYes.Click += buttonYes_Click;
            m_container.buttonNo.Click += buttonNo_Click;

            Content = m_container;
            m_messageBoxResult = MessageBoxResult.None;
        }

        private void buttonNo_Click(object sender, RoutedEventArgs e)
        {
            FireEvent(MessageBoxResult.No);
        }

        private void buttonYes_Click(object sender, RoutedEventArgs e)
        {
            FireEvent(MessageBoxResult.Yes);
        }

        private void buttonCancel_Click(object sender, RoutedEventArgs e)
        {
            FireEvent(MessageBoxResult.Cancel);
        }

        private void buttonOK_Click(object sender, RoutedEventArgs e)
        {
            FireEvent(MessageBoxResult.OK);
        }

        /// <summary>
        /// Handlers run before Close, while the window is still open.
        /// </summary>
        private void FireEvent(MessageBoxResult result)
        {
            if (MessageBoxEventHandler != null) MessageBoxEventHandler(this, new MessageBoxEventArgs(result));
            Close();
        }
    }

}
