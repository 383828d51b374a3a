/*
 * Before a matrix press takes effect, asks the parent form proxy to activate the edit field of the
 * pressed cell. Any failure is logged and rethrown, and the command always returns true.
 */
using SAPbouiCOM;
using UDOFormManagement.UDOCommandUtility;

namespace UDOFormManagement.FormUtility
{
    /// <summary>
    /// 点击matrix指令,用于触发相应矩阵激活
    /// </summary>
    public class ActiveCellCommand:UDOItemCommandBase
    {
        public override bool Invoke()
        {
            base.Invoke();
            // Column "-1" and rows of 0 or less are skipped, so only real data cells go on.
            if ((EventArgs.BeforeAction) && (EventArgs.ColUID != "-1") && (EventArgs.Row > 0))
            {
                var form = EventSource.ParentForm as UDOFormProxy;

                try
                {
                    form.ActivateCell(EventArgs);
                }
                catch (System.Exception ex)
                {
                    form.UsedLogger.TraceError(UDOResourceManager.FailToActiveCell, ex.ToString());
                    throw;
                }
            }
            return true;
        }
    }
}
