/*
 * Line-based COM wrapper for savings payment entries, in which SetCurrentLine picks a line by its
 * number and Add adds one, both run by the unmanaged object.
 */
namespace SAPbobsCOM
{
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("9AF2EEA5-78E2-4CE5-A748-29C849AD9096")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class EmployeeSavingsPaymentInfoClass : EmployeeSavingsPaymentInfo, IEmployeeSavingsPaymentInfo {
        /// <summary>
        /// LineNum crosses COM as a plain 32-bit integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void SetCurrentLine(int LineNum);

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void Add();
    }
}
