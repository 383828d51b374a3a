/*
 * Gives models change notification. Subclass setters call NotifyPropertyChanged with a property
 * name, which raises PropertyChanged with this object as the sender.
 */
using System.ComponentModel;

namespace GALTEREL.Windows.Controls.Models
{
    public class ModelBase : INotifyPropertyChanged
    {
        /// <summary>
        /// Propertyが変更されたとき、外部から使われるEvent.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Value変更Event
        /// <param name="propertyName">変更対象PropertyName</param>
        /// </summary>
        public void NotifyPropertyChanged(string propertyName)
        {
            // When no handler is subscribed the event is null. Calling it then would throw, so the
            // call is skipped.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
