/*
 * Delegate taking a sender and TimeSelectedChangedRoutedEventArgs.
 */
namespace GALTEREL.Windows.Controls
{
    public delegate void TimeSelectedChangedEventHandler(object sender,TimeSelectedChangedRoutedEventArgs e);
}
