/*
 * Dual COM collection of inventory posting batch number entries. foreach uses the marshaled
 * new-enum member, Item returns an entry for a VARIANT index, and Add appends an entry and returns
 * it for filling in. The set serializes to XML as a file or string and reports its schema, but it
 * has no member that loads from XML.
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
	[Guid("88888AAA-BF15-4AD2-8F50-2F965BFA6F20")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IInventoryPostingBatchNumbers : IEnumerable
	{
		/// <summary>
		/// The custom marshaler adapts the COM IEnumVARIANT to IEnumerator, and FRestricted hides
		/// this member from type-library browsing.
		/// </summary>
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		InventoryPostingBatchNumber Item([In] [MarshalAs(UnmanagedType.Struct)] object vtIndex);
		/// <summary>
		/// Add takes no arguments and returns the new entry, so it is filled in through the
		/// returned object after it has been appended.
		/// </summary>
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		InventoryPostingBatchNumber Add();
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
