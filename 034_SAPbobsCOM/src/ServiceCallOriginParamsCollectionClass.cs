/*
 * Wraps a creatable COM collection of ServiceCallOriginParams that supports foreach, indexed
 * lookup, an Add call and XML export. GetServiceCallOriginList on the origins service returns this
 * type.
 */
namespace SAPbobsCOM
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// DefaultMember("Item") together with Item's DispId 0 makes Item the default member, so
    /// late-bound callers can index the collection directly. GetEnumerator sits at DispId -4, and
    /// its custom marshaler turns the COM enumerator into an IEnumerator so foreach works.
    /// </summary>
    [ComImport, Guid("6815F02A-AC31-4264-93DF-A403569495AC"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), DefaultMember("Item")]
    public class ServiceCallOriginParamsCollectionClass : IServiceCallOriginParamsCollection, ServiceCallOriginParamsCollection, IEnumerable
    {
        // Methods
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")][DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern IEnumerator GetEnumerator();
		/// <summary>
		/// vtIndex is marshaled as a VARIANT, so the index is passed as an object rather than as a
		/// fixed integer type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0)][return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ServiceCallOriginParams Item([In, MarshalAs(UnmanagedType.Struct)] object vtIndex);
		/// <summary>
		/// Add takes no arguments and returns a ServiceCallOriginParams rather than accepting one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)][return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ServiceCallOriginParams Add();
		/// <summary>
		/// Unlike the element types, the collection exposes only export calls and has no
		/// FromXMLFile or FromXMLString.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
		public virtual extern void ToXMLFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
		[return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4)]
		public virtual extern string ToXMLString();
		[DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetXMLSchema();
    }
}
