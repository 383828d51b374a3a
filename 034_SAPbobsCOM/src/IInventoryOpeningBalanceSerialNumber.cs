/*
 * Dual COM interface for one serial number entry of an inventory opening balance. It has only XML
 * members: write to a file or string, return the schema, and load from an XML file or string.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;
namespace SAPbobsCOM
{
	[ComImport]
	[Guid("C9198C94-4C3D-4201-93AE-57566FF633AC")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IInventoryOpeningBalanceSerialNumber
	{
		/// <summary>
		/// The file name crosses as a BStr. Whatever happens to a bad path or a failed write
		/// happens inside the COM object and reaches managed code as an interop exception.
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
