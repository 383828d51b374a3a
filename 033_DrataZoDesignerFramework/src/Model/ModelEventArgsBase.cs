/*
 * Base for model event arguments that read their data from a separate implementation object, of
 * which only the action name is shared. Derived classes cast EventArgsImp to their own nested
 * implementation type.
 */
using System;

namespace DrataZo.Designer.Framework.Model
{
    internal class ModelEventArgsBase : EventArgs
    {

        private ModelEventArgsBaseImp m_eventArgsImp;

        protected ModelEventArgsBaseImp EventArgsImp
        {
            get { return m_eventArgsImp; }
        }

        /// <summary>
        /// The implementation is a class kept by reference, so field changes made after
        /// construction show through the properties.
        /// </summary>
        public ModelEventArgsBase(ModelEventArgsBaseImp eventArgsImp)
        {
            m_eventArgsImp = eventArgsImp;
        }

        public string ActionName
        {
            get { return m_eventArgsImp.ActionName; }
        }

        internal class ModelEventArgsBaseImp
        {
            public string ActionName;
        }
    }
}
