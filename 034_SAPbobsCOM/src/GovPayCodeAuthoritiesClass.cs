/*
 * Wraps a COM collection of GovPayCodeAuthority objects. Add creates and returns a new element,
 * Item fetches one by index, and Remove drops one by index. GetEnumerator lets foreach walk the
 * elements. The whole collection can be written to XML as a string or a file, and GetXMLSchema
 * returns the schema for that XML.
 */
namespace SAPbobsCOM
{
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DefaultMember names Item as the default member, which matches its DispId 0, so late-bound
    /// callers can index the object directly.
    /// </summary>
    [TypeLibType((short) 2), Guid("7BC7B495-D42C-428C-92F9-BF27FDD5251E"), DefaultMember("Item"), ClassInterface((short) 0), ComImport]
    public class GovPayCodeAuthoritiesClass : IGovPayCodeAuthorities, GovPayCodeAuthorities, IEnumerable
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GovPayCodeAuthority Add();
        /// <summary>
        /// vtIndex is marshaled as a VARIANT, so the COM side decides which index types it accepts
        /// and how it reads them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vtIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ToXMLString();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetXMLSchema();
        /// <summary>
        /// DispId -4 is the standard enumerator slot, and TypeLibFunc 1 marks it restricted. The
        /// custom marshaler turns the COM IEnumVARIANT into a .NET IEnumerator, which is what makes
        /// foreach work.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GovPayCodeAuthority Item([In, MarshalAs(UnmanagedType.Struct)] object vtIndex);
    }
}
