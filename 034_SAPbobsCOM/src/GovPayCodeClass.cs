/*
 * Holds one GovPayCode record as a COM object, the type that GovPayCodesService.Add, Update and
 * Get pass around. Its own methods only move it to and from XML strings or files and return the
 * XML schema.
 */
namespace SAPbobsCOM
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("8B8DAC18-4A19-46BE-A68A-AD1E5D80783A"), TypeLibType((short) 2), ClassInterface((short) 0), ComImport]
    public class GovPayCodeClass : IGovPayCode, GovPayCode
    {
        /// <summary>
        /// COM binds these calls by DispId, not by declaration order, so a DispId must always match
        /// the COM type library.
        /// </summary>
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
