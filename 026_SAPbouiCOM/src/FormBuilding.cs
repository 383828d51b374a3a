using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace SAPbouiCOM
{
    // Members an add-on calls to build its forms, items and matrix columns in code and to work
    // with the client's own forms: static texts, check boxes, combo boxes, linked buttons, the
    // cells of a matrix column, keystrokes and the form's menus.

    public partial interface IApplication
    {
        /// <summary>
        /// Sends keystrokes to the active form as the keyboard does ({TAB}, +({F2}), ...).
        /// </summary>
        [DispId(101)]
        void SendKeys([In, MarshalAs(UnmanagedType.BStr)] string Keys);
    }

    public partial interface IForm
    {
        int Left { [DispId(101)] get; [DispId(101)] [param: In] set; }

        int Width { [DispId(102)] get; [DispId(102)] [param: In] set; }

        int Height { [DispId(103)] get; [DispId(103)] [param: In] set; }

        /// <summary>
        /// Enables or disables one of the client's menus while this form is active.
        /// </summary>
        [DispId(108)]
        void EnableMenu([In, MarshalAs(UnmanagedType.BStr)] string MenuUID, [In] bool EnableFlag);
    }

    public partial interface IItems
    {
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Item Add([In, MarshalAs(UnmanagedType.BStr)] string UID, [In] BoFormItemTypes Type);
    }

    public partial interface IItemEvent
    {
        /// <summary>
        /// The form's type as a number.
        /// </summary>
        int FormType { [DispId(101)] get; }

        /// <summary>
        /// The character of a key event (9 for TAB).
        /// </summary>
        int CharPressed { [DispId(102)] get; }

        BoModifiersEnum Modifiers { [DispId(103)] get; }
    }

    public partial interface IMenus
    {
        int Count { [DispId(1)] get; }

        [DispId(11)]
        void Remove([In, MarshalAs(UnmanagedType.Interface)] MenuItem Menu);
    }

    public partial interface IMenuItem
    {
        string UID { [DispId(101)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    public partial interface IEditText
    {
        /// <summary>
        /// The text colour as an OLE colour.
        /// </summary>
        int ForeColor { [DispId(102)] get; [DispId(102)] [param: In] set; }
    }

    public partial interface IButton
    {
        string Caption { [DispId(101)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(101)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    public partial interface IColumns
    {
        [DispId(101)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Column Add([In, MarshalAs(UnmanagedType.BStr)] string UniqueID, [In] BoFormItemTypes Type);
    }

    public partial interface IColumn
    {
        Cells Cells { [DispId(101)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        bool Visible { [DispId(102)] get; [DispId(102)] [param: In] set; }

        int Width { [DispId(103)] get; [DispId(103)] [param: In] set; }

        ColumnTitle TitleObject { [DispId(104)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// The column's own object, such as the LinkedButton of a linked button column.
        /// </summary>
        object ExtendedObject { [DispId(105)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        bool RightJustified { [DispId(106)] get; [DispId(106)] [param: In] set; }
    }

    public partial interface ICondition
    {
        /// <summary>
        /// How this condition joins the next one.
        /// </summary>
        BoConditionRelationship Relationship { [DispId(101)] get; [DispId(101)] [param: In] set; }
    }

    [ComImport, Guid("3B1F0C6E-2D4A-5E57-9A61-7C0D2E4B5A01"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IStaticText
    {
        string Caption { [DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    [ComImport, Guid("3B1F0C6E-2D4A-5E57-9A61-7C0D2E4B5A01")]
    public interface StaticText : IStaticText
    {
    }

    [ComImport, Guid("3B1F0C6E-2D4A-5E57-9A61-7C0D2E4B5A02"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICheckBox
    {
        string Caption { [DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        bool Checked { [DispId(2)] get; [DispId(2)] [param: In] set; }

        DataBind DataBind { [DispId(3)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, Guid("3B1F0C6E-2D4A-5E57-9A61-7C0D2E4B5A02")]
    public interface CheckBox : ICheckBox
    {
    }

    [ComImport, Guid("3B1F0C6E-2D4A-5E57-9A61-7C0D2E4B5A03"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IComboBox
    {
        /// <summary>
        /// The chosen valid value, or null.
        /// </summary>
        ValidValue Selected { [DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Chooses the valid value with that value (psk_ByValue).
        /// </summary>
        [DispId(2)]
        void Select([In, MarshalAs(UnmanagedType.Struct)] object Index, [In] BoSearchKey SearchKey = BoSearchKey.psk_ByValue);
    }

    [ComImport, Guid("3B1F0C6E-2D4A-5E57-9A61-7C0D2E4B5A03")]
    public interface ComboBox : IComboBox
    {
    }

    [ComImport, Guid("3B1F0C6E-2D4A-5E57-9A61-7C0D2E4B5A04"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IValidValue
    {
        string Value { [DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    [ComImport, Guid("3B1F0C6E-2D4A-5E57-9A61-7C0D2E4B5A04")]
    public interface ValidValue : IValidValue
    {
    }

    [ComImport, Guid("3B1F0C6E-2D4A-5E57-9A61-7C0D2E4B5A05"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ILinkedButton
    {
        /// <summary>
        /// The kind of record the arrow opens.
        /// </summary>
        BoLinkedObject LinkedObject { [DispId(1)] get; [DispId(1)] [param: In] set; }
    }

    [ComImport, Guid("3B1F0C6E-2D4A-5E57-9A61-7C0D2E4B5A05")]
    public interface LinkedButton : ILinkedButton
    {
    }

    [ComImport, Guid("3B1F0C6E-2D4A-5E57-9A61-7C0D2E4B5A06"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IColumnTitle
    {
        string Caption { [DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    [ComImport, Guid("3B1F0C6E-2D4A-5E57-9A61-7C0D2E4B5A06")]
    public interface ColumnTitle : IColumnTitle
    {
    }

    /// <summary>
    /// The cells of one matrix column, one per row; rows are numbered from 1.
    /// </summary>
    [ComImport, Guid("3B1F0C6E-2D4A-5E57-9A61-7C0D2E4B5A07"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICells
    {
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Cell Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

        int Count { [DispId(1)] get; }
    }

    [ComImport, Guid("3B1F0C6E-2D4A-5E57-9A61-7C0D2E4B5A07")]
    public interface Cells : ICells
    {
    }

    [ComImport, Guid("3B1F0C6E-2D4A-5E57-9A61-7C0D2E4B5A08"), DefaultMember("Specific"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICell
    {
        /// <summary>
        /// The cell's own object (EditText, CheckBox, ComboBox) as its column's type gives it.
        /// </summary>
        object Specific { [DispId(0)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        /// <summary>
        /// Puts the focus on the cell as a click does.
        /// </summary>
        [DispId(1)]
        void Click([In] BoCellClickType ClickType = BoCellClickType.ct_Regular, [In] int modifiers = 0);
    }

    [ComImport, Guid("3B1F0C6E-2D4A-5E57-9A61-7C0D2E4B5A08")]
    public interface Cell : ICell
    {
    }

    [Guid("3B1F0C6E-2D4A-5E57-9A61-7C0D2E4B5A10")]
    public enum BoModifiersEnum
    {
        mt_None = 0,
        mt_SHIFT = 1,
        mt_CTRL = 2,
        mt_ALT = 4
    }

    [Guid("3B1F0C6E-2D4A-5E57-9A61-7C0D2E4B5A11")]
    public enum BoLinkedObject
    {
        lf_GLAccounts = 1,
        lf_BusinessPartner = 2,
        lf_VatGroup = 3,
        lf_ProfitCenter = 4,
        lf_ProjectCodes = 5
    }

    [Guid("3B1F0C6E-2D4A-5E57-9A61-7C0D2E4B5A12")]
    public enum BoConditionRelationship
    {
        cr_NONE = 0,
        cr_AND = 1,
        cr_OR = 2
    }
}
