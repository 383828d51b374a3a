/*
 * Dual COM collection of opening balance parameter objects. The service's GetList returns this
 * type. foreach goes through the marshaled new-enum member, Item returns the entry for a VARIANT
 * index, and Add appends and returns a new entry. The collection can serialize itself as XML to a
 * file or string and report its schema, but it cannot be loaded from XML.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;
using System.Collections;
using System.Reflection;
namespace SAPbobsCOM
{
	[ComImport]
	[DefaultMember("Item")]
	[Guid("C2AD3670-C4E5-4C07-9CB4-5EA6E6ABAB72")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IInventoryOpeningBalanceParamsCollection : IEnumerable
	{
		/// <summary>
		/// The "new" modifier hides IEnumerable.GetEnumerator, so the call goes to the COM
		/// enumerator under DispId -4 and is adapted by the custom marshaler.
		/// </summary>
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
		/// <summary>
		/// Each item returned here has the type that the service's Get method accepts.
		/// </summary>
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		InventoryOpeningBalanceParams Item([In] [MarshalAs(UnmanagedType.Struct)] object vtIndex);
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		InventoryOpeningBalanceParams Add();
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ToXMLFile([In] [MarshalAs(UnmanagedType.BStr)] string bstrFileName);
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		string ToXMLString();
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		string GetXMLSchema();
	}
}
