/*
 * Dual COM collection of inventory opening balance lines. Callers walk it with foreach, get one
 * line through the default Item member, or append a fresh line with Add, which returns that line
 * for filling in. The whole set can be written as XML to a file or string, along with its schema.
 * Unlike the single line, the collection has no members that load from XML.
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
	[Guid("07571F03-E895-4007-A5FF-483306460E49")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IInventoryOpeningBalanceLines : IEnumerable
	{
		/// <summary>
		/// DispId -4 is the COM new-enum slot. The custom marshaler wraps the returned IEnumVARIANT
		/// as an IEnumerator so foreach works. FRestricted keeps it out of type-library browsing.
		/// </summary>
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
		/// <summary>
		/// vtIndex is passed as a VARIANT, so the COM object decides which index types it accepts.
		/// DispId 0 with DefaultMember makes Item the default call for late-bound callers.
		/// </summary>
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		InventoryOpeningBalanceLine Item([In] [MarshalAs(UnmanagedType.Struct)] object vtIndex);
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		InventoryOpeningBalanceLine Add();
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
