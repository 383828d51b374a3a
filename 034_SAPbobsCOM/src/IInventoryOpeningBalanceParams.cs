/*
 * Dual COM interface for the parameters that pick out one inventory opening balance. It has XML
 * output to a file or string, schema retrieval, and loading from an XML file or string. The
 * service interface takes and returns these parameter objects.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;
namespace SAPbobsCOM
{
	[ComImport]
	[Guid("176A69AD-92EF-4838-84D2-814F99984A9E")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IInventoryOpeningBalanceParams
	{
		/// <summary>
		/// The DispIds must keep matching the COM type library, because late-bound calls dispatch
		/// on these numbers rather than on names.
		/// </summary>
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
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FromXMLFile([In] [MarshalAs(UnmanagedType.BStr)] string bstrFileName);
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FromXMLString([In] [MarshalAs(UnmanagedType.BStr)] string bstrXML);
	}
}
