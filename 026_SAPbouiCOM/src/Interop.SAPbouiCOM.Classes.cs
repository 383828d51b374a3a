using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SAPbouiCOM
{
	// Classes of the client's objects that the add-ons create themselves, and the members of the
	// interop's classes that their interfaces gained. Every member is extern: calls go to the COM
	// object.

	[ComImport, Guid("92ABB160-98FA-56D3-83D6-E8AA5A7420CC"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class EvbetixGuiApiClass : IEvbetixGuiApi, EvbetixGuiApi
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		public virtual extern void Connect([In, MarshalAs(UnmanagedType.BStr)] string ConnectionStr);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Application GetApplication([In] int AppId = -1);

		public virtual extern string AddonIdentifier { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

		[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
		public virtual extern int GetAppIdFromProcessId([In] int ProcessId);
	}

	[ComImport, Guid("DE5825DF-3DC7-5B52-98EE-840189B3C97D"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class EventFiltersClass : IEventFilters, EventFilters
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern EventFilter Add([In] BoEventTypes EventType);
	}

	public partial class ItemClass
	{
		public virtual extern object Specific { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
		public virtual extern int Top { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In] set; }
		public virtual extern int Left { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In] set; }
		public virtual extern int Height { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In] set; }
		public virtual extern int Width { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [param: In] set; }
		public virtual extern bool Visible { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [param: In] set; }
		public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(16)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(16)] [param: In] set; }
		public virtual extern BoFormItemTypes Type { [MethodImpl(MethodImplOptions.InternalCall), DispId(17)] get; }
		public virtual extern string UniqueID { [MethodImpl(MethodImplOptions.InternalCall), DispId(18)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string LinkTo { [MethodImpl(MethodImplOptions.InternalCall), DispId(19)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(19)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
	}

	public partial class MatrixClass
	{
		public virtual extern Columns Columns { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		public virtual extern int RowCount { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }
		public virtual extern BoMatrixSelect SelectionMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In] set; }
	}

	public partial class MenuItemClass
	{
		public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In] set; }
		public virtual extern Menus SubMenus { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		public virtual extern string String { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
	}

	public partial class DBDataSourceClass
	{
		public virtual extern string TableName { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern int Offset { [MethodImpl(MethodImplOptions.InternalCall), DispId(21)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(21)] [param: In] set; }
		public virtual extern int Size { [MethodImpl(MethodImplOptions.InternalCall), DispId(22)] get; }
	}

	public partial class ContextMenuInfoClass
	{
		public virtual extern string FormUID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern bool BeforeAction { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; }
		public virtual extern string ItemUID { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern string ColUID { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		public virtual extern int Row { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; }
	}
}
