/*
 * Defines the base contract for update steps. Execute runs the work, and IsSynchronousCall tells a
 * caller whether the work is finished when Execute returns. The synchronous subclass runs Do on
 * the caller's thread. The asynchronous subclass starts a new thread on each Execute, times Do,
 * turns any exception into ResultCode.UnknownError with its message in Description, and then
 * raises UpdateOperationFinishEvent on that worker thread.
 */
using System;
using System.ComponentModel;
using System.Threading;



namespace SAP.JalbeVio.Upgrade
{
    public abstract class UpdateOperation
    {
        public string OperationName;
        public long OperationID;
        public long Result;
        public string Description;

        public abstract void Execute();
        public abstract bool IsSynchronousCall();
    }

    public abstract class SynchronousUpdateOperation : UpdateOperation
    {
        protected abstract void Do();

        public sealed override bool IsSynchronousCall()
        {
            return true;
        }

        public sealed override void Execute()
        {
            Do();
        }
    }

    public abstract class AsynchronousUpdateOperation : UpdateOperation
    {
        public abstract bool Prepare();
        protected abstract void Do();

        public delegate void UpdateOperationFinishHandler(object sender, UpdateOperationFinishEventArgs args);
        public class UpdateOperationFinishEventArgs : EventArgs { }

        public sealed override bool IsSynchronousCall()
        {
            return false;
        }

        public sealed override void Execute()
        {
            // Each call starts a new thread and overwrites m_thread, so Stop reaches only the most
            // recent one.
            m_thread = new Thread(new ThreadStart(this.DoAndNotify));
            m_thread.Start();
        }

        private void DoAndNotify()
        {
            m_startTime = DateTime.Now;
            try
            {
                Do();
            }
            catch (Exception e)
            {
                // The operation failed; still record the end time and notify listeners.
                Result = (long)ResultCode.UnknownError;
                Description = e.Message;
            }
            m_endTime = DateTime.Now;

            // Handlers run on the worker thread after EndTime is set, so they can read both
            // timestamps and Result.
            if (UpdateOperationFinishEvent != null)
            {
                UpdateOperationFinishEvent(this, new UpdateOperationFinishEventArgs());
            }
        }

        public DateTime StartTime
        {
            get
            {
                return m_startTime;
            }
        }

        public DateTime EndTime
        {
            get
            {
                return m_endTime;
            }
        }

        /// <summary>
        /// Thread.Abort raises ThreadAbortException in the worker. The catch block records the
        /// error, but the exception is re-raised when the block ends, so EndTime is not set and the
        /// finish event is not raised.
        /// </summary>
        public virtual void Stop()
        {
            if (m_thread != null)
            {
                m_thread.Abort();
            }
        }

        public event UpdateOperationFinishHandler UpdateOperationFinishEvent;
        private Thread m_thread;
        private DateTime m_startTime;
        private DateTime m_endTime;
    }
}
