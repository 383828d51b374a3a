namespace DrataZo.Designer.Core.Interface
{
    /// <summary>
    /// Change notify service held by a BaseViewModel
    /// </summary>
    public abstract class IModelChangeNotifyService
    {
        private string m_actionName;

        /// <summary>
        /// Create the notify service 
        /// </summary>
        /// <param name="actionName">Customer action trigger the service</param>
        public IModelChangeNotifyService(string actionName)
        {
            m_actionName = actionName;
        }

        protected abstract void OnApplyChange();

        /// <summary>
        /// This is internal, so only this assembly can fire a service; subclasses put the work in
        /// OnApplyChange.
        /// </summary>
        internal void ApplyChange()
        {
            this.OnApplyChange();
        }

        /// <summary>
        /// Virtual, so a subclass may report a name other than the one given at construction.
        /// </summary>
        protected virtual string ActionName
        {
            get { return m_actionName; }
        }
    }
}
