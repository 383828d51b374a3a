using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;

namespace SAPbouiCOM
{
    [ComImport, Guid("02B99871-8ACD-446E-A24F-7645E7DF4B70"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IForms : IEnumerable
    {
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Form Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

        int Count { [DispId(2)] get; }

        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Form Add([In, MarshalAs(UnmanagedType.BStr)] string FormUID, [In] BoFormTypes WinType = BoFormTypes.ft_Sizable, [In] int FormType = -1);

        Form ActiveForm { [DispId(53)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, Guid("02B99871-8ACD-446E-A24F-7645E7DF4B70")]
    public interface Forms : IForms
    {
    }

    [ComImport, Guid("82832F27-3378-52E8-82B5-3EC4E50A9603"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IForm
    {
        string UniqueID { [DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        string TypeEx { [DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        Items Items { [DispId(3)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        DataSources DataSources { [DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        BoFormMode Mode { [DispId(5)] get; [DispId(5)] [param: In] set; }

        int PaneLevel { [DispId(6)] get; [DispId(6)] [param: In] set; }

        bool Visible { [DispId(7)] get; [DispId(7)] [param: In] set; }

        FormSettings Settings { [DispId(8)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Freeze(true) stops the form from redrawing until as many Freeze(false) calls follow.
        /// </summary>
        [DispId(9)]
        void Freeze([In] bool newVal);

        [DispId(10)]
        void Update();

        [DispId(11)]
        void EnableFormatSearch();

        /// <summary>
        /// Items of an auto-managed form are enabled by the form's mode.
        /// </summary>
        bool AutoManaged { [DispId(12)] get; [DispId(12)] [param: In] set; }

        string Title { [DispId(13)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(13)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// The UID of the item that has the focus; setting it moves the focus.
        /// </summary>
        string ActiveItem { [DispId(14)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(14)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(15)]
        void Close();

        [DispId(16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAsXML();

        [DispId(17)]
        void Select();
    }

    [ComImport, Guid("82832F27-3378-52E8-82B5-3EC4E50A9603")]
    public interface Form : IForm
    {
    }

    [ComImport, Guid("EB58879F-1238-5972-A641-0D9C58B9FF3F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IFormSettings
    {
        string MatrixUID { [DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    [ComImport, Guid("EB58879F-1238-5972-A641-0D9C58B9FF3F")]
    public interface FormSettings : IFormSettings
    {
    }

    [ComImport, Guid("1C55EADA-8391-5AB2-9BDB-9AB685213840"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IItems
    {
        /// <summary>
        /// Index is a position or an item UID.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Item Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
    }

    [ComImport, Guid("1C55EADA-8391-5AB2-9BDB-9AB685213840")]
    public interface Items : IItems
    {
    }

    /// <summary>
    /// Default interface for item
    /// </summary>
    [ComImport, Guid("97702124-F229-4A00-A798-7FC584049EF9"), DefaultMember("Specific"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IItem
    {
        /// <summary>
        /// The item's own object (EditText, Button, Folder, Matrix, ...), which callers cast to the
        /// type they expect.
        /// </summary>
        object Specific { [DispId(0)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        int Top { [DispId(1)] get; [DispId(1)] [param: In] set; }

        int Left { [DispId(2)] get; [DispId(2)] [param: In] set; }

        int Height { [DispId(3)] get; [DispId(3)] [param: In] set; }

        int Width { [DispId(4)] get; [DispId(4)] [param: In] set; }

        bool Visible { [DispId(5)] get; [DispId(5)] [param: In] set; }

        bool Enabled { [DispId(16)] get; [DispId(16)] [param: In] set; }

        BoFormItemTypes Type { [DispId(17)] get; }

        string UniqueID { [DispId(18)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        string LinkTo { [DispId(19)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(19)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(200)]
        void Click([In] BoCellClickType ClickType = BoCellClickType.ct_Regular);
    }

    [ComImport, Guid("97702124-F229-4A00-A798-7FC584049EF9")]
    public interface Item : IItem
    {
    }

    [ComImport, Guid("867CDA5A-23E0-5163-8F37-7FD4278029E2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IEditText
    {
        /// <summary>
        /// Setting it to true gives the edit box the focus.
        /// </summary>
        bool Active { [DispId(1)] get; [DispId(1)] [param: In] set; }

        /// <summary>
        /// The value as stored in the bound data source.
        /// </summary>
        string Value { [DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(2)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// The value as the user types and sees it.
        /// </summary>
        string String { [DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(3)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        DataBind DataBind { [DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, Guid("867CDA5A-23E0-5163-8F37-7FD4278029E2")]
    public interface EditText : IEditText
    {
    }

    [ComImport, Guid("BE997C62-7B37-5724-9E10-1061D1A25F90"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IButton
    {
    }

    [ComImport, Guid("BE997C62-7B37-5724-9E10-1061D1A25F90")]
    public interface Button : IButton
    {
    }

    [ComImport, Guid("BDD6CC9B-730C-5B9D-8DB5-118AE72769E3"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IFolder
    {
        /// <summary>
        /// Selects the folder as the user's click does, switching the form to its pane.
        /// </summary>
        [DispId(1)]
        void Select();

        /// <summary>
        /// Selecting the folder switches the form to the folder's pane.
        /// </summary>
        bool AutoPaneSelection { [DispId(2)] get; [DispId(2)] [param: In] set; }
    }

    [ComImport, Guid("BDD6CC9B-730C-5B9D-8DB5-118AE72769E3")]
    public interface Folder : IFolder
    {
    }

    /// <summary>
    /// Default interface for SAP Matrix helper
    /// </summary>
    [ComImport, Guid("DD7804DC-811B-4829-8E87-2F5C061EE59C"), DefaultMember("Columns"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMatrix
    {
        Columns Columns { [DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        int RowCount { [DispId(1)] get; }

        [DispId(10)]
        void AddRow([In] int RowCount = 1, [In] int Position = -1);

        [DispId(11)]
        void DeleteRow([In] int RowNum);

        [DispId(12)]
        void Clear();

        [DispId(16)]
        int GetNextSelectedRow([In] int FirstRow = 0, [In] BoOrderType OrderType = BoOrderType.ot_SelectionOrder);

        /// <summary>
        /// Copies the bound data sources' current record into the given row.
        /// </summary>
        [DispId(20)]
        void GetLineData([In] int RowNum);

        /// <summary>
        /// Writes every row back to the bound data sources.
        /// </summary>
        [DispId(26)]
        void FlushToDataSource();

        [DispId(29)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetCellSpecific([In, MarshalAs(UnmanagedType.Struct)] object vClumnIndex, [In] int lRowIndex);

        [DispId(77)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CellPosition GetCellFocus();

        [DispId(78)]
        void SetCellFocus([In] int rowIndex, [In] int ColumnIndex);

        /// <summary>
        /// Reloads the rows from the bound data sources.
        /// </summary>
        [DispId(80)]
        void LoadFromDataSourceEx([In] bool bRebuildMatrix = false);

        /// <summary>
        /// Reloads the rows from the bound data sources or data table.
        /// </summary>
        [DispId(25)]
        void LoadFromDataSource();

        [DispId(13)]
        void AutoResizeColumns();

        /// <summary>
        /// Rows are numbered from 1.
        /// </summary>
        [DispId(18)]
        bool IsRowSelected([In] int RowNum);

        [DispId(14)]
        void SelectRow([In] int RowNum, [In] bool Select, [In] bool MultiSelect);

        BoMatrixSelect SelectionMode { [DispId(2)] get; [DispId(2)] [param: In] set; }
    }

    [ComImport, Guid("DD7804DC-811B-4829-8E87-2F5C061EE59C")]
    public interface Matrix : IMatrix, _IMatrixEvents_Event
    {
    }

    [ComImport, Guid("6F400AFF-4D6B-577B-A630-DAB6B878A21B"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IColumns
    {
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Column Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

        int Count { [DispId(1)] get; }
    }

    [ComImport, Guid("6F400AFF-4D6B-577B-A630-DAB6B878A21B")]
    public interface Columns : IColumns
    {
    }

    [ComImport, Guid("572B8AA1-CA6D-520F-B489-9D24892CFECB"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IColumn
    {
        DataBind DataBind { [DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        bool Editable { [DispId(2)] get; [DispId(2)] [param: In] set; }

        ValidValues ValidValues { [DispId(3)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, Guid("572B8AA1-CA6D-520F-B489-9D24892CFECB")]
    public interface Column : IColumn
    {
    }

    [ComImport, Guid("9047CDE2-4B40-5595-B74C-09CE404C78B3"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDataBind
    {
        string TableName { [DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Binds a matrix column to a column of a data table.
        /// </summary>
        [DispId(2)]
        void Bind([In, MarshalAs(UnmanagedType.BStr)] string UID, [In, MarshalAs(UnmanagedType.BStr)] string ColumnUID);

        /// <summary>
        /// Binds an item to a database field (TableName, Alias) or, with an empty TableName, to the
        /// user data source named Alias.
        /// </summary>
        [DispId(3)]
        void SetBound([In] bool Bound, [In, MarshalAs(UnmanagedType.BStr)] string TableName = "", [In, MarshalAs(UnmanagedType.BStr)] string Alias = "");
    }

    [ComImport, Guid("9047CDE2-4B40-5595-B74C-09CE404C78B3")]
    public interface DataBind : IDataBind
    {
    }

    [ComImport, Guid("4A5B6C7D-8E9F-5A0B-B1C2-D3E4F5A6B7C8"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IValidValues
    {
        [DispId(1)]
        void Add([In, MarshalAs(UnmanagedType.BStr)] string Value, [In, MarshalAs(UnmanagedType.BStr)] string Description);
    }

    [ComImport, Guid("4A5B6C7D-8E9F-5A0B-B1C2-D3E4F5A6B7C8")]
    public interface ValidValues : IValidValues
    {
    }

    [ComImport, Guid("A0F5E63A-E79B-560A-A3E7-C38EDD3D5BCD"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICellPosition
    {
        int rowIndex { [DispId(1)] get; }

        int ColumnIndex { [DispId(2)] get; }
    }

    [ComImport, Guid("A0F5E63A-E79B-560A-A3E7-C38EDD3D5BCD")]
    public interface CellPosition : ICellPosition
    {
    }
}
