/*
 * Immutable payload for data source notifications, carrying the changed property name together
 * with its old and new values.
 */
using System;

namespace DrataZo.Designer.FormPackage.Model
{
    public class DataSourceEventArgs : EventArgs
    {
        private string m_prop;
        private object m_oldVal;
        private object m_value;

        /// <summary>
        /// Argument order is property, then old value, then new value.
        /// </summary>
        public DataSourceEventArgs(string property,object oldVal, object value)
        {
            m_oldVal = oldVal;
            m_prop = property;
            m_value = value;
        }

        /// <summary>
        /// OnHandleDataSourceNotify switches on this name.
        /// </summary>
        public string Property
        {
            get { return m_prop; }
        }

        public object Value
        {
            get { return m_value; }
        }

        public object OldVal
        {
            get { return m_oldVal; }
        }
    }
}
