/*
 * Exposes a COM-created object whose state moves to and from XML: ToXMLString or ToXMLFile write
 * it out, FromXMLString or FromXMLFile load it, and GetXMLSchema returns the schema text. Every
 * method is extern, so the runtime forwards each call to the COM object, which binds it by DispId.
 */
namespace SAPbobsCOM
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterface value 0 means no class interface is generated, so callers reach these methods
    /// through the interfaces the class implements.
    /// </summary>
    [TypeLibType((short)2), Guid("BCB7B6F8-6750-499E-B446-BC080CAD82D1"), ClassInterface((short)0), ComImport]
    public class GetChangeLogParamsClass : IGetChangeLogParams, GetChangeLogParams
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void FromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void FromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXML);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetXMLSchema();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ToXMLString();
    }
}
