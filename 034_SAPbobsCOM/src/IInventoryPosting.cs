/*
 * Dual COM interface for an inventory posting document. It exposes only XML members: write to a
 * file or string, return the schema, and load from an XML file or string.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;
namespace SAPbobsCOM
{
	[ComImport]
	[Guid("0AD4B382-E312-456E-920A-A9EF89A2A4CA")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IInventoryPosting
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ToXMLFile([In] [MarshalAs(UnmanagedType.BStr)] string bstrFileName);
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		string ToXMLString();
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		string GetXMLSchema();
		/// <summary>
		/// The two loaders take a path and raw XML text, respectively. Both are marshaled as BStr,
		/// and the COM object does the parsing.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FromXMLFile([In] [MarshalAs(UnmanagedType.BStr)] string bstrFileName);
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FromXMLString([In] [MarshalAs(UnmanagedType.BStr)] string bstrXML);
	}
}
