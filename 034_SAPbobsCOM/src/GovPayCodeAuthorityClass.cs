/*
 * Represents a single COM object that round-trips through XML. ToXMLString and ToXMLFile serialize
 * it, FromXMLString and FromXMLFile load it, and GetXMLSchema describes the expected format. Each
 * extern method goes straight to the COM implementation, bound by its DispId.
 */
namespace SAPbobsCOM
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType((short) 2), Guid("79C23793-0DB9-471B-8B51-815486A437F0"), ClassInterface((short) 0), ComImport]
    public class GovPayCodeAuthorityClass : IGovPayCodeAuthority, GovPayCodeAuthority
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void FromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        /// <summary>
        /// The XML text itself is passed here, marshaled as a COM BSTR, whereas FromXMLFile takes a
        /// file path.
        /// </summary>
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
