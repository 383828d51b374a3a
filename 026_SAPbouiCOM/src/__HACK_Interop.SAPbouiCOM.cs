namespace SAPbouiCOM {
	using System;
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// COM-created class whose members are implemented by the client's COM object, not in .NET. The
	/// DefaultMember attribute lets VB-style callers reach the Specific property without naming it.
	/// ClassInterfaceType.None means callers should go through the Item interface rather than this
	/// class type.
	/// </summary>
	[ComImport]
	[System.Reflection.DefaultMember("Specific")]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("C4D259C1-3B99-4A42-BA55-E3E9381F01AF")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public partial class ItemClass : IItem, Item
	{
		/// <summary>
		/// The optional ClickType defaults to a regular click, so callers from C# 4 or later can
		/// omit it. Older callers must pass it explicitly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(200)]
		public virtual extern void Click([In] BoCellClickType ClickType = BoCellClickType.ct_Regular);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(202)]
		public virtual extern void Refresh();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(203)]
		public virtual extern void Update();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(209)]
		public virtual extern BoModeVisualBehavior GetAutoManagedAttribute([In] BoAutoManagedAttr AttrType, [In] BoAutoFormMode Mode);

		/// <summary>
		/// ModeMask is an int rather than a single BoAutoFormMode, so several form modes can be
		/// combined in one call. GetAutoManagedAttribute, by contrast, reads one mode at a time.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(210)]
		public virtual extern void SetAutoManagedAttribute([In] BoAutoManagedAttr AttrType, [In] int ModeMask, [In] BoModeVisualBehavior Behavior);
	}

	[ComImport]
	[System.Reflection.DefaultMember("Item")]
	[Guid("D9FDE9CF-EDB0-45E7-936F-79E71FEB0C17")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class ItemsClass : IItems, Items, System.Collections.IEnumerable
	{
		/// <summary>
		/// Index is marshalled as a VARIANT, so either a position or an item UID can be passed
		/// through the same method. DispId 0 makes this the default member used by indexer syntax.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Item Item([In][MarshalAs(UnmanagedType.Struct)] object Index);

		/// <summary>
		/// DispId -4 is the COM NewEnum slot. The custom marshaler wraps the returned IEnumVARIANT
		/// as a .NET IEnumerator, which is what lets foreach work over the collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// The UID passed here is the key later accepted by Item, so it must stay unique within the
		/// form.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Item Add([In][MarshalAs(UnmanagedType.BStr)] string UID, [In] BoFormItemTypes Type);
	}

	/// <summary>
	/// ComSourceInterfaces exposes the COM events as .NET events through the _IMatrixEvents_Event
	/// interface. The doubled NUL terminator is the required end marker for the list of source
	/// interface names.
	/// </summary>
	[ComImport]
	[ComSourceInterfaces("SAPbouiCOM._IMatrixEvents\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("7A1C0380-1A72-464D-B642-FBFFA3BDF530")]
	[System.Reflection.DefaultMember("Columns")]
	public partial class MatrixClass : IMatrix, Matrix, _IMatrixEvents_Event
	{
		/// <summary>
		/// The defaults add one row, and Position -1 is passed through unchanged when no position
		/// is given.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		public virtual extern void AddRow([In] int RowCount = 1, [In] int Position = -1);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		public virtual extern void DeleteRow([In] int RowNum);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		public virtual extern void Clear();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		public virtual extern void AutoResizeColumns();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		public virtual extern void SelectRow([In] int RowNum, [In] bool Select, [In] bool MultiSelect);

		/// <summary>
		/// FirstRow defaults to 0 and OrderType to selection order. Callers iterating selections
		/// feed the previous result back in as FirstRow.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		public virtual extern int GetNextSelectedRow([In] int FirstRow = 0, [In] BoOrderType OrderType = BoOrderType.ot_SelectionOrder);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		public virtual extern bool IsRowSelected([In] int RowNum);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		public virtual extern void ClearSelections();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		public virtual extern void GetLineData([In] int RowNum);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		public virtual extern void SetLineData([In] int RowNum);

		/// <summary>
		/// This and FlushToDataSource move data in opposite directions between the grid and its
		/// bound data source. Call order decides which side's values win.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(25)]
		public virtual extern void LoadFromDataSource();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(26)]
		public virtual extern void FlushToDataSource();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(27)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SerializeAsXML([In] BoMatrixXmlSelect matrixXmlSelect);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(28)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetSchema();

		/// <summary>
		/// The column is a VARIANT, so it may be passed as an index or as a UID. The result is
		/// late-bound IDispatch and must be cast to the specific cell type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(29)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object GetCellSpecific([In][MarshalAs(UnmanagedType.Struct)] object vClumnIndex, [In] int lRowIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61)]
		public virtual extern void SetCellWithoutValidation([In] int RowNum, [In][MarshalAs(UnmanagedType.BStr)] string strColUID, [In][MarshalAs(UnmanagedType.BStr)] string Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(77)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CellPosition GetCellFocus();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(78)]
		public virtual extern void SetCellFocus([In] int rowIndex, [In] int ColumnIndex);

		/// <summary>
		/// bRebuildMatrix defaults to false, so a plain call reloads data without rebuilding the
		/// matrix.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(80)]
		public virtual extern void LoadFromDataSourceEx([In] bool bRebuildMatrix = false);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(81)]
		public virtual extern void ClearRowData([In] int RowNum);
	}

	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[System.Reflection.DefaultMember("SubMenus")]
	[Guid("56B3D602-D2F7-43F2-953E-B9F35E0CC68E")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public partial class MenuItemClass : IMenuItem, MenuItem
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(50)]
		public virtual extern void Activate();
	}

	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[System.Reflection.DefaultMember("Item")]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("8D5C05F0-1D98-42EC-8424-06B1295900CA")]
	public class MenusClass : IMenus, Menus, System.Collections.IEnumerable
	{
		/// <summary>
		/// As with ItemsClass, the VARIANT index accepts either a position or a menu UID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern MenuItem Item([In][MarshalAs(UnmanagedType.Struct)] object Index);

		/// <summary>
		/// Same enumerator marshalling as ItemsClass. The FRestricted flag hides this member from
		/// scripting clients' member lists.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern System.Collections.IEnumerator GetEnumerator();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern MenuItem Add([In][MarshalAs(UnmanagedType.BStr)] string MenuUID, [In][MarshalAs(UnmanagedType.BStr)] string Caption, [In] BoMenuType Type, [In] int Position);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		public virtual extern void Remove([In][MarshalAs(UnmanagedType.Interface)] MenuItem Menu);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetAsXML();

		/// <summary>
		/// Takes a single MenuCreationParams package instead of the separate arguments that Add
		/// uses.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern MenuItem AddEx([In][MarshalAs(UnmanagedType.Interface)] MenuCreationParams CreationPackage);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		public virtual extern bool Exists([In][MarshalAs(UnmanagedType.BStr)] string MenuUID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		public virtual extern void RemoveEx([In][MarshalAs(UnmanagedType.BStr)] string MenuUID);
	}

	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("SAPbouiCOM._IOptionBtnEvents\0\0")]
	[Guid("E1CF2D74-755B-4A21-A8B6-A08251538918")]
	public class OptionBtnClass : IOptionBtn, OptionBtn, _IOptionBtnEvents_Event
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		public virtual extern void GroupWith([In][MarshalAs(UnmanagedType.BStr)] string TargetUID);

		public virtual extern bool Selected { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In] set; }

		public virtual extern DataBind DataBind { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}

	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("40824EE4-705D-4072-BE95-663BD291A9D9")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("SAPbouiCOM._IPaneComboBoxEvents\0\0")]
	public class PaneComboBoxClass : IPaneComboBox, PaneComboBox, _IPaneComboBoxEvents_Event
	{
		/// <summary>
		/// SearchKey defaults to psk_ByValue, so Index is matched as a value unless a different key
		/// is given.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void Select([In][MarshalAs(UnmanagedType.Struct)] object Index, [In] BoSearchKey SearchKey = BoSearchKey.psk_ByValue);
	}

	[ComImport]
	[Guid("2C0D6912-2D28-4F79-8473-B91A75773E71")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("SAPbouiCOM._IColumnEvents\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class PictureColumnClass : IPictureColumn, PictureColumn, _IColumnEvents_Event
	{
		/// <summary>
		/// The defaults produce a single click with no modifier keys held.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		public virtual extern void Click([In] int rowIndex, [In] bool doubleClick = false, [In] int ModifiersMask = 0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(110)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetPath([In] int rowIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(111)]
		public virtual extern void SetPath([In] int rowIndex, [In][MarshalAs(UnmanagedType.BStr)] string newVal);
	}

	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("47259CA8-3E5B-4A2E-AD1E-58BA2C3A122D")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class PrintEventInfoClass : IPrintEventInfo, PrintEventInfo
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		public virtual extern void MarkAsPrinted();
	}

	[ComImport]
	[Guid("22EE48F2-0530-41C2-BA0D-828249A94FD5")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class ProgressBarClass : IProgressBar, ProgressBar
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void Stop();
	}

	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("74988699-D651-4479-A0FA-C346356FD702")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ReportDataInfoClass : IReportDataInfo, ReportDataInfo
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		public virtual extern void RegisterForReport([In] bool bWithProperties);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		public virtual extern int GetPageCount();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		public virtual extern int GetReportSize();

		/// <summary>
		/// The defaults request one page starting at page 0, without properties.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetReportData([In] int lPageNum = 0, [In] int lNumOfPages = 1, [In] bool bWithProperties = false);
	}

	[ComImport]
	[Guid("69F66B53-152D-4337-B2A1-087964F6F9DB")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class ResourceDataClass : IResourceData, ResourceData
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern FormInfo GetFormInfo([In][MarshalAs(UnmanagedType.BStr)] string FormType);
	}

	[ComImport]
	[Guid("A64D62C5-8BB1-4D8C-B417-150038A3E482")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class RowHeadersClass : IRowHeaders, RowHeaders
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(36)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetText([In] int rowIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(37)]
		public virtual extern void SetText([In] int rowIndex, [In][MarshalAs(UnmanagedType.BStr)] string newVal);
	}

	[ComImport]
	[ComSourceInterfaces("SAPbouiCOM._IEvbetixAppLinkEvents\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("EF418437-3B07-42F6-AC86-6BAADBC15768")]
	public class EvbetixAppLinkClass : IEvbetixAppLink, EvbetixAppLink, _IEvbetixAppLinkEvents_Event
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void CloseServer();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void StartInstallProcess();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern void EndInstallProcess();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern void ValidateServer();

		/// <summary>
		/// SetPid is the only method in this file without [In] on its parameter. The int is still
		/// passed by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		public virtual extern void SetPid(int appPid);
	}
}
