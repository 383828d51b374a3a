/*
 * SelectedTime is a dependency property whose change callback rewrites Text and raises the
 * bubbling SelectedTimeChanged event with the old and new values. Losing focus goes the other way:
 * the typed text is parsed and, if valid, stored in SelectedTime, which runs the callback again.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace GALTEREL.Windows.Controls
{
    /// <summary>
    /// Text box for a time of day, shown as hh:mm. Text that parses as a time becomes SelectedTime
    /// when the box loses focus; other text is put back to the current time.
    /// </summary>
    public class TimePicker : TextBox
    {
        /// <summary>
        /// Binds two-way by default, so a binding target receives times the user types; the default
        /// is TimeSpan.Zero.
        /// </summary>
        public static readonly DependencyProperty SelectedTimeProperty =
            DependencyProperty.Register("SelectedTime", typeof(TimeSpan), typeof(TimePicker),
                new FrameworkPropertyMetadata(TimeSpan.Zero, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSelectedTimeChanged));

        public static readonly RoutedEvent SelectedTimeChangedEvent =
            EventManager.RegisterRoutedEvent("SelectedTimeChanged", RoutingStrategy.Bubble, typeof(TimeSelectedChangedEventHandler), typeof(TimePicker));

        public TimePicker()
        {
            // Fills the box at once with the default time, "00:00", since the change callback does
            // not run for a default value.
            ShowTime();
        }

        public TimeSpan SelectedTime
        {
            get { return (TimeSpan)GetValue(SelectedTimeProperty); }
            set { SetValue(SelectedTimeProperty, value); }
        }

        public event TimeSelectedChangedEventHandler SelectedTimeChanged
        {
            add { AddHandler(SelectedTimeChangedEvent, value); }
            remove { RemoveHandler(SelectedTimeChangedEvent, value); }
        }

        private static void OnSelectedTimeChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            TimePicker picker = (TimePicker)sender;
            picker.ShowTime();
            TimeSelectedChangedRoutedEventArgs args = new TimeSelectedChangedRoutedEventArgs(SelectedTimeChangedEvent);
            args.OldTime = (TimeSpan)e.OldValue;
            args.NewTime = (TimeSpan)e.NewValue;
            picker.RaiseEvent(args);
        }

        private void ShowTime()
        {
            // hh is the hours component only, so days are dropped: 1.02:30:00 shows as "02:30".
            Text = SelectedTime.ToString(@"hh\:mm");
        }

        protected override void OnLostFocus(RoutedEventArgs e)
        {
            base.OnLostFocus(e);
            TimeSpan time;
            // Text that fails to parse leaves SelectedTime as it was, and the ShowTime call below
            // puts back its formatted value.
            if (TimeSpan.TryParse(Text, out time))
            {
                SelectedTime = time;
            }
            // Still needed after a valid parse: typing "9:05" when SelectedTime is already 09:05
            // changes nothing, so no callback runs, and only this call turns the text into
            // "09:05".
            ShowTime();
        }
    }
}
