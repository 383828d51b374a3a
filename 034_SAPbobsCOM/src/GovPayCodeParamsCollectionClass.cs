/*
 * Holds the GovPayCodeParams objects that GovPayCodesService.GetList returns, as a COM collection.
 * Elements can be fetched with Item, enumerated with foreach through GetEnumerator and added with
 * Add, and the whole collection can be written out as XML. Unlike GovPayCodeAuthoritiesClass, it
 * declares no Remove member.
 */
namespace SAPbobsCOM
{
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("FC428E4F-D94B-4184-9B13-15AD5A002782"), ClassInterface((short) 0), ComImport, TypeLibType((short) 2), DefaultMember("Item")]
    public class GovPayCodeParamsCollectionClass : IGovPayCodeParamsCollection, GovPayCodeParamsCollection, IEnumerable
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GovPayCodeParams Add();
        /// <summary>
        /// Serializes the whole collection, not a single element, to the file at bstrFileName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ToXMLString();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetXMLSchema();
        /// <summary>
        /// The marshaler adapts the COM enumerator at DispId -4 to the IEnumerator that IEnumerable
        /// requires.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Item sits at DispId 0, the default member named by DefaultMember, and vtIndex travels as
        /// a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GovPayCodeParams Item([In, MarshalAs(UnmanagedType.Struct)] object vtIndex);
    }
}
