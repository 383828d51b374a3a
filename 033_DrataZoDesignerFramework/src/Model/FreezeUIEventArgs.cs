/*
 * Read-only event arguments for a UI freeze notification. They wrap a mutable FreezeUIEventArgsImp
 * held by reference, so each getter returns the Imp's current values, and the sender can keep
 * changing them after construction.
 */
using System;

namespace DrataZo.Designer.Framework.Model
{
    internal class FreezeUIEventArgs : EventArgs
    {
        internal class FreezeUIEventArgsImp
        {
            //引起冻结的操作名
            public string ActionName;
            //冻结UI标志
            public bool Freeze;
        }

        private FreezeUIEventArgsImp m_eventArgsImp;
        public FreezeUIEventArgs(FreezeUIEventArgsImp eventArgsImp)
        {
            m_eventArgsImp = eventArgsImp;
        }
        public string ActionName
        {
            get
            {
                return m_eventArgsImp.ActionName;
            }
        }

        public bool Freeze
        {
            get
            {
                return m_eventArgsImp.Freeze;
            }
        }
    }
}
