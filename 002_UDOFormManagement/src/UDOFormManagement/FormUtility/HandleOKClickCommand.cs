/*
 * After the OK button is pressed, acts only when an add succeeded and the form is still in add
 * mode. It then gives empty matrices a first line, clears the add flag so this runs once per add,
 * and resets focus.
 */
using UDOFormManagement.UDOCommandUtility;

namespace UDOFormManagement.FormUtility
{
    public class HandleOKClickCommand : UDOItemCommandBase
    {
        public override bool Invoke()
        {
            base.Invoke();
            if (EventArgs.BeforeAction == false)
            {
                UDOFormProxy form = EventSource.ParentForm as UDOFormProxy;
                if (form.IsAddOperationSuccess && form.FormImp.Mode == SAPbouiCOM.BoFormMode.fm_ADD_MODE)
                {
                    form.AddFirstLineToAllMatrix();
                    form.IsAddOperationSuccess = false;
                    form.OnSetAddOrFindFocus();
                }
            }
            return true;
        }
    }
}
