/*
 * Event data for a routed event carrying the previous and new time values. The caller supplies the
 * RoutedEvent and sets both times after construction.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using GALTEREL.Windows.Controls.Themes;

namespace GALTEREL.Windows.Controls
{
    public class TimeSelectedChangedRoutedEventArgs : RoutedEventArgs
    {
        public TimeSpan NewTime { get; set; }
        public TimeSpan OldTime { get; set; }

        public TimeSelectedChangedRoutedEventArgs(RoutedEvent routedEvent)
            : base(routedEvent) {}
    }
}
