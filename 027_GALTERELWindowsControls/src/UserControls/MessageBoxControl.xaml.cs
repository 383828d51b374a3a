/*
 * Code-behind for a message box control that resizes its text element as text is typed into it.
 */
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace GALTEREL.Windows.Controls.UserControls
{
    public partial class MessageBoxControl
    {
        public MessageBoxControl()
        {
            InitializeComponent();
        }

        private void MessageBoxText_TextInput(object sender, TextCompositionEventArgs e)
        {
            // Measures only the text from this input event, not the element's whole content, using
            // the element's current font settings.
            var ft = new FormattedText(e.Text, CultureInfo.CurrentCulture, FlowDirection.LeftToRight, new Typeface(MessageBoxText.FontFamily, MessageBoxText.FontStyle, MessageBoxText.FontWeight, MessageBoxText.FontStretch), MessageBoxText.FontSize, Brushes.Black);
            // With MaxWidth 300, a measured width of 120 gives 120 and 350 gives 300. When
            // MaxWidth is left infinite, the measured width is always used.
            if (ft.Width <= MessageBoxText.MaxWidth) MessageBoxText.Width = ft.Width;
            else MessageBoxText.Width = MessageBoxText.MaxWidth;

        }
    }
}
