/*
 * Provides the parameter object that GovPayCodesService.Add returns and that Get and Delete
 * accept. Its own methods only convert it: they write it to a string or file, read it from a
 * string or file, and return the schema.
 */
namespace SAPbobsCOM
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface((short) 0), Guid("0044A959-45AB-461E-96F1-4517066C0964"), TypeLibType((short) 2), ComImport]
    public class GovPayCodeParamsClass : IGovPayCodeParams, GovPayCodeParams
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void FromXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void FromXMLString([In, MarshalAs(UnmanagedType.BStr)] string bstrXML);
        /// <summary>
        /// Returns the schema as a BSTR converted to a managed string, which XML given to
        /// FromXMLString or FromXMLFile is expected to follow.
        /// </summary>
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
