/*
 * Exposes a creatable COM object's five XML members to managed code. Each extern method is
 * forwarded by the runtime to the native instance, with string parameters and results converted to
 * BSTR. The managed class stores nothing, so every read or write happens in the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SAPbobsCOM
{
    /// <summary>
    /// The Guid identifies the COM class that new creates. With ClassInterface None, the members
    /// are reached only through IPM_ProjectDocumentData and PM_ProjectDocumentData.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("E075180C-6275-4BF3-A864-8B5390A8FBC6"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PM_ProjectDocumentDataClass : IPM_ProjectDocumentData, PM_ProjectDocumentData
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ToXMLString();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetXMLSchema();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void FromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXML);
    }
}
