/*
 * Dual COM interface for one inventory opening balance line. Callers write it out as XML to a file
 * or string, read its XML schema, or load it back from XML, and each call runs in the COM object
 * behind the interface.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;
namespace SAPbobsCOM
{
	/// <summary>
	/// Declaration order is part of the contract, because early-bound calls use vtable slots in the
	/// order the members appear here.
	/// </summary>
	[ComImport]
	[Guid("70E69078-D2D2-4B9E-9E07-1CF776F9D719")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IInventoryOpeningBalanceLine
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
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FromXMLFile([In] [MarshalAs(UnmanagedType.BStr)] string bstrFileName);
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FromXMLString([In] [MarshalAs(UnmanagedType.BStr)] string bstrXML);
	}
}
