/*
 * Declares managed wrappers for COM classes of the SAPbouiCOM library. Each class is imported by
 * its Guid, and each extern member has no managed body, so the runtime routes every call to the
 * COM object's member that carries the same DispId. The collection classes pair an Item default
 * member with a restricted GetEnumerator, so C# callers can index them and walk them with foreach.
 * Arguments declared as object travel as VARIANTs and strings as BSTRs, converted by the interop
 * marshaler on every call.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Reflection;
using CustomMarshalers = System.Runtime.InteropServices.CustomMarshalers;

namespace SAPbouiCOM
{
	/// <summary>
	/// ClassInterface None means no class interface is generated, so callers reach these members
	/// through ICommonSetting or CommonSetting. FCanCreate lets new create the COM object from the
	/// Guid.
	/// </summary>
	[ComImport, Guid("6E539DCD-4A98-4370-AB40-0E309E58A781"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class CommonSettingClass : ICommonSetting, CommonSetting
	{
		/// <summary>
		/// Row-level setters take only RowNum, while the cell-level getters and setters below also
		/// take colNum.
		/// </summary>
		[DispId(1)]
		public virtual extern void SetRowBackColor([In] int RowNum, [In] int rgbColor);
		[DispId(2)]
		public virtual extern void SetRowEditable([In] int RowNum, [In] bool bEditableFlag);
		[DispId(3)]
		public virtual extern void SetRowFontStyle([In] int RowNum, [In] BoFontStyle fontStyle);
		[DispId(4)]
		public virtual extern void SetRowFontColor([In] int RowNum, [In] int rgbColor);
		[DispId(5)]
		public virtual extern void SetRowFontSize([In] int RowNum, [In] int FontSize);
		[DispId(6)]
		public virtual extern int GetCellBackColor([In] int RowNum, [In] int colNum);
		[DispId(7)]
		public virtual extern void SetCellBackColor([In] int RowNum, [In] int colNum, [In] int rgbColor);
		[DispId(8)]
		public virtual extern bool GetCellEditable([In] int RowNum, [In] int colNum);
		[DispId(9)]
		public virtual extern void SetCellEditable([In] int RowNum, [In] int colNum, [In] bool bEditableFlag);
		[DispId(10)]
		public virtual extern BoFontStyle GetCellFontStyle([In] int RowNum, [In] int colNum);
		[DispId(11)]
		public virtual extern void SetCellFontStyle([In] int RowNum, [In] int colNum, [In] BoFontStyle fontStyle);
		[DispId(12)]
		public virtual extern int GetCellFontColor([In] int RowNum, [In] int colNum);
		[DispId(13)]
		public virtual extern void SetCellFontColor([In] int RowNum, [In] int colNum, [In] int rgbColor);
		[DispId(14)]
		public virtual extern int GetCellFontSize([In] int RowNum, [In] int colNum);
		[DispId(15)]
		public virtual extern void SetCellFontSize([In] int RowNum, [In] int colNum, [In] int FontSize);
		/// <summary>
		/// bMerge is an optional parameter, so the C# compiler writes true into any call that omits
		/// it, and such a call merges.
		/// </summary>
		[DispId(16)]
		public virtual extern void MergeCell([In] int RowNum, [In] int startCol, [In] bool bMerge = true);
		/// <summary>
		/// bDraw likewise becomes true at any call site that leaves it out.
		/// </summary>
		[DispId(17)]
		public virtual extern void SeparateLine([In] int RowNum, [In] int color, [In] BoSeparateLineType separateLineType, [In] bool bDraw = true);
		/// <summary>
		/// The XML travels as a BSTR, so the whole string is copied across the COM boundary in one
		/// call.
		/// </summary>
		[DispId(20)]
		public virtual extern void UpdateFromXML([In, MarshalAs(UnmanagedType.BStr)] string xml);
		[DispId(21)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetAsXML([In, MarshalAs(UnmanagedType.BStr)] string xmlQuery);
	}

	/// <summary>
	/// DefaultMember("Item") pairs with DispId 0 on Item, so late-bound callers reach Item as the
	/// object's default value.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("2BF953B9-745C-4CFE-8337-094653DE508B"), DefaultMember("Item"), ClassInterface(ClassInterfaceType.None)]
	public class ConditionsClass : IConditions, Conditions, IEnumerable
	{
		/// <summary>
		/// Index is marshaled as a VARIANT, so the COM side receives whatever runtime type the
		/// caller passes.
		/// </summary>
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Condition Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Condition Add();
		/// <summary>
		/// DispId -4 is the standard new-enum id. The custom marshaler turns the IEnumVARIANT that
		/// COM returns into a managed IEnumerator, which is what foreach uses.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
		public virtual extern IEnumerator GetEnumerator();
		[DispId(10)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetAsXML();
		[DispId(11)]
		public virtual extern void LoadFromXML([In, MarshalAs(UnmanagedType.BStr)] string XmlStr);
	}

	[ComImport, Guid("2B02A1FA-2894-4977-8119-C3769D6E2CA6"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public partial class ContextMenuInfoClass : IContextMenuInfo, ContextMenuInfo
	{
		[DispId(11)]
		public virtual extern void RemoveFromContent([In, MarshalAs(UnmanagedType.Struct)] object menuId);
	}

	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("14190809-9A28-4644-BAA3-B92176A89582"), ClassInterface(ClassInterfaceType.None)]
	public partial class DBDataSourceClass : IDBDataSource, DBDataSource
	{
		/// <summary>
		/// Conds is optional. Leaving it out passes null, which crosses to COM as a null interface
		/// pointer.
		/// </summary>
		[DispId(20)]
		public virtual extern void Query([In, MarshalAs(UnmanagedType.Interface)] Conditions Conds = null);
		[DispId(25)]
		public virtual extern void RemoveRecord([In] int RecordNumber);
		[DispId(26)]
		public virtual extern void InsertRecord([In] int Position);
		[DispId(27)]
		public virtual extern void Clear();
		/// <summary>
		/// The field Index goes as a VARIANT and the new value as a BSTR. RecordNumber selects the
		/// record being written.
		/// </summary>
		[DispId(33)]
		public virtual extern void SetValue([In, MarshalAs(UnmanagedType.Struct)] object Index, [In] int RecordNumber, [In, MarshalAs(UnmanagedType.BStr)] string newVal);
		[DispId(34)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetValue([In, MarshalAs(UnmanagedType.Struct)] object Index, [In] int RecordNumber);
	}

	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("15ADB978-FBFB-45B3-AC61-E13A0D7B56EC"), ClassInterface(ClassInterfaceType.None), DefaultMember("Item")]
	public class DBDataSourcesClass : IDBDataSources, DBDataSources, IEnumerable
	{
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DBDataSource Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DBDataSource Add([In, MarshalAs(UnmanagedType.BStr)] string TableName);
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
		public virtual extern IEnumerator GetEnumerator();
	}

	[ComImport, Guid("32CE1FE7-184E-43A0-A45D-F4D2F9B56A7C"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), DefaultMember("Item")]
	public class DataCellsClass : IDataCells, DataCells, IEnumerable
	{
		/// <summary>
		/// Unlike the other collections here, Item takes a plain int, so no VARIANT conversion
		/// happens for the index.
		/// </summary>
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DataCell Item(int Index);
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
		public virtual extern IEnumerator GetEnumerator();
	}

	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("6664C5B4-B007-4EA5-81B2-4A5E89A77A2E"), ClassInterface(ClassInterfaceType.None), DefaultMember("Item")]
	public class DataColumnsClass : IDataColumns, DataColumns, IEnumerable
	{
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
		public virtual extern IEnumerator GetEnumerator();
		/// <summary>
		/// Item and Remove both accept the index as a VARIANT.
		/// </summary>
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DataColumn Item([MarshalAs(UnmanagedType.Struct)] object Index);
		/// <summary>
		/// DataSize is optional. A call that omits it passes 254, so Add("X", type) is sent as
		/// Add("X", type, 254).
		/// </summary>
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DataColumn Add([In, MarshalAs(UnmanagedType.BStr)] string UID, [In] BoFieldsType ColFieldType, [In] int DataSize = 254);
		[DispId(3)]
		public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);
	}

	[ComImport, Guid("C0DD3C6B-6AD7-451F-A258-781DC3864489"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class DataRowsClass : IDataRows, DataRows
	{
		/// <summary>
		/// Count is optional. A call with no argument passes 1 and adds one row.
		/// </summary>
		[DispId(3)]
		public virtual extern void Add([In] int Count = 1);
		[DispId(5)]
		public virtual extern void Remove([In] int Index);
		[DispId(6)]
		public virtual extern void Clear();
		/// <summary>
		/// Count has no setter. The DispId sits on the getter accessor, because COM exposes it as a
		/// property-get member with id 1.
		/// </summary>
		public virtual extern int Count { [DispId(1)] get; }
	}
}
