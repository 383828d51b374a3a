/*
 * Holds one script run's outcome, an error message and a success flag, which only code in this
 * assembly can set.
 */
namespace AlteNix
{
    internal class RunScriptResult
    {
        private string _errorMsg;
        private bool _success;

        public RunScriptResult()
        {
        }

        public string errorMsg
        {
            get { return _errorMsg; }
            internal set { _errorMsg = value; }
        }

        public bool success
        {
            get { return _success; }
            internal set { _success = value; }
        }
    }
}
