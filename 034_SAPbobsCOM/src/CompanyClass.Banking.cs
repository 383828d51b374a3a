/*
 * Adds two read-only properties to CompanyClass, Version and UserTables, forwarded to the COM
 * object under DispIds 101 and 102.
 */
namespace SAPbobsCOM
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The company's members of BankingObjects.cs.
    /// </summary>
    public partial class CompanyClass
    {
        public virtual extern int Version { [MethodImpl(MethodImplOptions.InternalCall), DispId(101)] get; }
        public virtual extern UserTables UserTables { [MethodImpl(MethodImplOptions.InternalCall), DispId(102)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
