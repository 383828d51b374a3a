/*
 * Wraps a creatable COM object of numbered inventory expense lines. It has the same three calls as
 * the activities class, with Delete at DispId 12 instead of 7.
 */
namespace SAPbobsCOM
{
    using System;
    using System.Runtime;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport, Guid("692B8669-26B5-4D4F-A768-F92576E3EF85"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ServiceCallInventoryExpensesClass : IServiceCallInventoryExpenses, ServiceCallInventoryExpenses
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
        public virtual extern void SetCurrentLine(int LineNum);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Add();
        /// <summary>
        /// DispId 12 differs from the 7 used by the activities class, so late-bound callers cannot
        /// assume one numbering across both types.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Delete();
    }
}
