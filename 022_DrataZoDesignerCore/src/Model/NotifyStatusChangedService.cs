/*
 * Raises StatusChanged with one args object that is created once and reused. Callers write the
 * property name, old and new values and model ID into EventArgsImp, then call
 * BaseViewModel.Notify, which runs OnApplyChange. BaseVisualModelImp finds this service by
 * ServiceType, and BaseViewModel reaches it through PropertyChangeNotifyService.
 */
using DrataZo.Designer.Core.Interface;

namespace DrataZo.Designer.Core.Model
{
    internal class NotifyStatusChangedService : IModelChangeNotifyService
    {
        /// <summary>
        /// Create NotifyStatusChangedService 
        /// </summary>
        /// <param name="actionName">Customer action trigger the service</param>
        public NotifyStatusChangedService(string actionName)
            : base(actionName)
        {
            m_eventArgsImp = new StatusChangedEventArgs.StatusChangedEventArgsImp();
            // The args wrap the Imp by reference, so every raise shows whatever was last written
            // to EventArgsImp.
            m_eventArgs = new StatusChangedEventArgs(m_eventArgsImp);
        }
        
        #region Event
        public event StatusChangedEventHandler StatusChanged;
        #endregion
        
        protected override void OnApplyChange()
        {
            // With no subscribers, applying the change does nothing.
            if (StatusChanged != null)
                StatusChanged(m_eventArgs);
        }

        internal StatusChangedEventArgs.StatusChangedEventArgsImp EventArgsImp
        {
            get { return m_eventArgsImp; }
        }

        #region Field
        private StatusChangedEventArgs m_eventArgs;
        private StatusChangedEventArgs.StatusChangedEventArgsImp m_eventArgsImp;
        #endregion
        
        #region Property
        internal static string ServiceType
        {
            get
            {
                // The namespace-qualified class name, used as the lookup key in BaseViewModel's
                // service map.
                return typeof(NotifyStatusChangedService).FullName;
            }
        }
        #endregion
    }
}
