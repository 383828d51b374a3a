/*
 * Declares three dual COM interfaces: a widget collection indexed by VARIANT, a widget with window
 * actions and string key/value storage, and a collection of key parameters.
 */
using SAPbouiCOM;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SAPbouiCOM {
	[ComImport]
	[Guid("05DEC686-D4C7-49DB-A7D0-80C1A33105AC")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IWidgets {
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Widget Item([In][MarshalAs(UnmanagedType.Struct)] object Index);
	}
	/// <summary>
	/// No InterfaceType attribute is given, so these interfaces are treated as dual. Early-bound
	/// calls reach native methods by declaration order after the IDispatch slots, so reordering or
	/// inserting members changes which native method runs.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[Guid("EF5F936F-A732-4A0E-A29A-AA23851B116B")]
	public interface IWidget {
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Minimize();
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Restore();
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Close();
		/// <summary>
		/// Key and Value cross as BSTRs, and the native object decides what GetValue returns for a
		/// key that was never set.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetValue([MarshalAs(UnmanagedType.BStr)][In] string Key);
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetValue([MarshalAs(UnmanagedType.BStr)][In] string Key, [MarshalAs(UnmanagedType.BStr)][In] string Value);
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveKey([MarshalAs(UnmanagedType.BStr)][In] string Key);
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		WidgetKeysParams GetKeyList();
	}
	/// <summary>
	/// As in IWidgets, Item sends its index as a VARIANT and returns an interface.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[Guid("46A1DDB9-408E-4E34-9B2C-F6CE61E5B84E")]
	public interface IWidgetKeysParams {
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		WidgetKeyParams Item([MarshalAs(UnmanagedType.Struct)][In] object Index);
	}
}
