/*
 * Wraps a creatable COM object so managed code can call its five XML members, and the runtime
 * forwards each extern call to the native object. Strings pass in and out as BSTR. The type holds
 * no managed state, so any data that is read or written lives on the COM side.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SAPbobsCOM
{
    /// <summary>
    /// The Guid picks the COM class the runtime creates when this type is constructed with new.
    /// ClassInterface None means callers reach the members only through the interfaces it
    /// implements.
    /// </summary>
    [ComImport, Guid("60451A04-090C-46A6-B688-897E0D7D2364"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class PMS_WorkOrderDataClass : IPMS_WorkOrderData, PMS_WorkOrderData
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ToXMLString();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetXMLSchema();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void FromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void FromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXML);
    }
}
