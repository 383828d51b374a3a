/*
 * Holds the current retry delay in milliseconds and the consecutive failure count. One instance
 * serves as the timer state that Run and HandleError in ClientAgentService read and update between
 * polls.
 */
namespace Evbetix.ClientAgent
{
    internal class ExecutionContext
    {
        #region Fields
        private int dueTime;
        private int failureCount;
        #endregion

        #region Constructors
        public ExecutionContext(int dueTime, int failureCount)
        {
            this.dueTime = dueTime;
            this.failureCount = failureCount;
        }
        #endregion

        #region Properties
        public int DueTime
        {
            get { return dueTime; }
            set { dueTime = value; }
        }

        public int FailureCount
        {
            get { return failureCount; }
            set { failureCount = value; }
        }
        #endregion
    }
}
