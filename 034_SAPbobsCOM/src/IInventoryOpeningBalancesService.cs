/*
 * Dual COM service for inventory opening balance documents. Add stores a document and returns the
 * parameter object that identifies it. Get takes such parameters and returns the document, and
 * Update writes a changed document back. GetList returns a parameter collection, and each entry in
 * it can be passed to Get. The three GetDataInterface members return late-bound IDispatch objects,
 * chosen by an enum value or built from XML.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;
namespace SAPbobsCOM
{
	[ComImport]
	[Guid("C2E9A6C9-A588-467C-BE93-092B773F07A7")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IInventoryOpeningBalancesService
	{
		/// <summary>
		/// The result is typed only as object through IDispatch, so callers must cast it to the
		/// interface that matches the enum value they passed.
		/// </summary>
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		object GetDataInterface([In] InventoryOpeningBalancesServiceDataInterfaces enumMSDI);
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		object GetDataInterfaceFromXMLFile([In] [MarshalAs(UnmanagedType.BStr)] string bstrFileName);
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		object GetDataInterfaceFromXMLString([In] [MarshalAs(UnmanagedType.BStr)] string bstrXMLString);
		/// <summary>
		/// DispIds jump from 3 to 10. They have to stay as the type library defines them, or
		/// late-bound calls reach the wrong member.
		/// </summary>
		[DispId(10)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		InventoryOpeningBalance Get([In] [MarshalAs(UnmanagedType.Interface)] InventoryOpeningBalanceParams pIInventoryOpeningBalanceParams);
		[DispId(11)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		InventoryOpeningBalanceParams Add([In] [MarshalAs(UnmanagedType.Interface)] InventoryOpeningBalance pIInventoryOpeningBalance);
		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Update([In] [MarshalAs(UnmanagedType.Interface)] InventoryOpeningBalance pIInventoryOpeningBalance);
		[DispId(13)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		InventoryOpeningBalanceParamsCollection GetList();
	}
}
