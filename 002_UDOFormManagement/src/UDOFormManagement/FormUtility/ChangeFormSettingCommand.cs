/*
 * After a folder press, points the parent form's settings at the matrix of the pane that is now
 * active; the command always returns true.
 */
using UDOFormManagement.UDOCommandUtility;

namespace UDOFormManagement.FormUtility
{
    public class ChangeFormSettingCommand:UDOItemCommandBase
    {
        public override bool Invoke()
        {
            base.Invoke();
            if (EventArgs.BeforeAction == false)
            {
                UDOFormProxy form = EventSource.ParentForm as UDOFormProxy;
                form.DynamicChangeFormSetting();
            }
           return true;
        }
    }
}
