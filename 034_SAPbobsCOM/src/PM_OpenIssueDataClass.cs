/*
 * Wraps a creatable COM object exposing XML export, import and schema members to managed code. The
 * runtime dispatches each extern call to the native instance, with strings marshalled as BSTR. The
 * wrapper has no fields, so the object's data is held entirely on the COM side.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SAPbobsCOM
{
    /// <summary>
    /// The Guid picks the COM class instantiated by new. ClassInterface None means callers go
    /// through IPM_OpenIssueData or PM_OpenIssueData to reach the members.
    /// </summary>
    [ComImport, Guid("93CAE06F-3485-4369-851B-BBFC686B1738"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PM_OpenIssueDataClass : IPM_OpenIssueData, PM_OpenIssueData
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ToXMLString();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetXMLSchema();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void FromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void FromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXML);
    }
}
