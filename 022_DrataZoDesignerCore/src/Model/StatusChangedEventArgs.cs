/*
 * Reports one property change (property name, old and new values, model ID) as read-only views
 * over a writable inner StatusChangedEventArgsImp. The outer object holds a reference rather than
 * a copy, so each getter returns what the Imp holds at the moment it is read. A handler that keeps
 * the args after the event will see later changes. The internal constructor means only this
 * assembly can create the public args type.
 */
using System;

namespace DrataZo.Designer.Core.Model
{
    public class StatusChangedEventArgs : EventArgs
    {
        #region Construction Function
        internal StatusChangedEventArgs(StatusChangedEventArgsImp eventArgsImp)
        {
            m_eventArgsImp = eventArgsImp;
        }

        #endregion

        #region Property
        /// <summary>
        /// Virtual, so a subclass can report a different name; the other getters are not virtual.
        /// </summary>
        public virtual string PropertyName
        {
            get { return m_eventArgsImp.PropertyName; }
        }

        public object OldValue
        {
            // Stored as object, so value types such as Rectangle or Size arrive boxed and must be
            // unboxed to their exact type.
            get { return m_eventArgsImp.OldValue; }
        }

        public object NewValue
        {
            get { return m_eventArgsImp.NewValue; }
        }

        public string ModelID
        {
            get { return m_eventArgsImp.ModelID; }
        }

        public string ActionName
        {
            // Always empty, whatever action created the service.
            get {  return string.Empty; }
        }
        #endregion

        #region Field
        private StatusChangedEventArgsImp m_eventArgsImp;
        #endregion

        /// <summary>
        /// Public and settable; the notify service and its callers write into it before each raise.
        /// </summary>
        public class StatusChangedEventArgsImp
        {
            #region Member Field
            private string m_propertyName;
            private object m_oldValue;
            private object m_newValue;
            /// <summary>
            /// Not every sender sets this field, so it can still hold the ID from an earlier
            /// notification.
            /// </summary>
            private string m_modelID;
            #endregion

            #region Member Function
            public StatusChangedEventArgsImp()
            {
            }
            #endregion

            #region Property
            public virtual string PropertyName
            {
                get { return m_propertyName; }
                set { m_propertyName = value; }
            }

            public object OldValue
            {
                get { return m_oldValue; }
                set { m_oldValue = value; }
            }

            public object NewValue
            {
                get { return m_newValue; }
                set { m_newValue = value; }
            }

            public string ModelID
            {
                get { return m_modelID; }
                set { m_modelID = value; }
            }
            #endregion

        }
    }
}
