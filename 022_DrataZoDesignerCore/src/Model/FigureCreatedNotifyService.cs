/*
 * Raises FigureCreated when the view model calls Notify on it, passing one args object built in
 * the constructor and reused for every raise. Callers set ModelID and ModelType on EventArgsImp
 * before notifying. ServiceType, the class's full type name, is the key callers pass to
 * BaseViewModel.GetService to find this service.
 */
using DrataZo.Designer.Core.Interface;

namespace DrataZo.Designer.Core.Model
{
    internal class FigureCreatedNotifyService : IModelChangeNotifyService
    {
        /// <summary>
        /// Create FigureCreatedNotifyService 
        /// </summary>
        /// <param name="actionName">Customer action trigger the service</param>
        public FigureCreatedNotifyService(string actionName)
            : base(actionName)
        {
            m_eventArgsImp   = new FigureCreatedEventArgs.FigureCreatedEventArgsImp();
            // The args object holds a reference to the Imp, so later writes to EventArgsImp show
            // up in the same args instance.
            m_eventArgs      = new FigureCreatedEventArgs(m_eventArgsImp);
        }

        #region Event
        public event FigureCreatedEventHandler FigureCreated;
        #endregion
        
        internal FigureCreatedEventArgs.FigureCreatedEventArgsImp EventArgsImp
        {
            get { return m_eventArgsImp; }
        }

        protected override void OnApplyChange()
        {
            // With no subscribers, applying the change does nothing.
            if (FigureCreated != null)
                FigureCreated(m_eventArgs);
        }

        #region Field
        private FigureCreatedEventArgs m_eventArgs;
        private FigureCreatedEventArgs.FigureCreatedEventArgsImp m_eventArgsImp;
        #endregion

        #region Property
        internal static string ServiceType
        {
            get
            {
                // Yields the namespace-qualified class name, which must match the ServiceType
                // string in the registering NotifyServiceTag.
                return typeof(FigureCreatedNotifyService).FullName;
            }
        }

        #endregion
    }
}
