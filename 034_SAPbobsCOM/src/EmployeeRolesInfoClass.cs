/*
 * Line-based COM wrapper in which SetCurrentLine selects a line by its number and Add adds a line,
 * both carried out by the unmanaged object.
 */
namespace SAPbobsCOM
{
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("E644A5ED-C97E-4EE8-8191-E20EBC9508AB")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class EmployeeRolesInfoClass : EmployeeRolesInfo, IEmployeeRolesInfo {
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void SetCurrentLine(int LineNum);

        /// <summary>
        /// Add takes no arguments, so any line it adds is defined entirely by the COM side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void Add();
    }
}
