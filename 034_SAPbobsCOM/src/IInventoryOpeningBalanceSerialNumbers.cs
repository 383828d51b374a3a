/*
 * Dual COM collection of opening balance serial number entries. foreach runs through the new-enum
 * member, which a custom marshaler turns from IEnumVARIANT into IEnumerator. Item, the default
 * member, looks up an entry by a VARIANT index. Add appends a new entry and returns it for filling
 * in. The collection writes XML to a file or string and returns its schema, but it has no members
 * that load from XML.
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
	[Guid("017B6A0C-EDE1-4830-8984-66E9AE180BBC")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IInventoryOpeningBalanceSerialNumbers : IEnumerable
	{
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
		/// <summary>
		/// Because DefaultMember names Item, late-bound code can index the collection directly, and
		/// the call goes to DispId 0.
		/// </summary>
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		InventoryOpeningBalanceSerialNumber Item([In] [MarshalAs(UnmanagedType.Struct)] object vtIndex);
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		InventoryOpeningBalanceSerialNumber Add();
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
