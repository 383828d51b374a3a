/*
 * Declares a dual COM interface for reading and setting the display settings of rows and single
 * cells: back color, font color, font style, font size and whether they can be edited. It also
 * merges cells, draws separator lines and exchanges settings as XML strings. A COM object
 * implements it, not managed code. Rows are addressed by RowNum, and cells by RowNum plus colNum.
 */
namespace SAPbouiCOM
{
    using System.Runtime.InteropServices;


    /// <summary>
    /// ComImport with the Guid binds this declaration to an existing COM interface. The vtable of a
    /// dual interface follows the order in which members are declared, so reordering or inserting
    /// members would send calls to the wrong native methods.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("17017944-3626-4FDF-B627-24C65C7664CA")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICommonSetting
    {
        /// <summary>
        /// The row-wide settings can only be set here. To read them back, use the per-cell Get
        /// methods, which take the same row number plus a column number.
        /// </summary>
        [DispId(1)]
        void SetRowBackColor([In] int RowNum, [In] int rgbColor);

        [DispId(2)]
        void SetRowEditable([In] int RowNum, [In] bool bEditableFlag);

        [DispId(3)]
        void SetRowFontStyle([In] int RowNum, [In] BoFontStyle fontStyle);

        [DispId(4)]
        void SetRowFontColor([In] int RowNum, [In] int rgbColor);

        [DispId(5)]
        void SetRowFontSize([In] int RowNum, [In] int FontSize);

        [DispId(6)]
        int GetCellBackColor([In] int RowNum, [In] int colNum);

        [DispId(7)]
        void SetCellBackColor([In] int RowNum, [In] int colNum, [In] int rgbColor);

        [DispId(8)]
        bool GetCellEditable([In] int RowNum, [In] int colNum);

        [DispId(9)]
        void SetCellEditable([In] int RowNum, [In] int colNum, [In] bool bEditableFlag);

        [DispId(10)]
        BoFontStyle GetCellFontStyle([In] int RowNum, [In] int colNum);

        [DispId(11)]
        void SetCellFontStyle([In] int RowNum, [In] int colNum, [In] BoFontStyle fontStyle);

        [DispId(12)]
        int GetCellFontColor([In] int RowNum, [In] int colNum);

        [DispId(13)]
        void SetCellFontColor([In] int RowNum, [In] int colNum, [In] int rgbColor);

        [DispId(14)]
        int GetCellFontSize([In] int RowNum, [In] int colNum);

        [DispId(15)]
        void SetCellFontSize([In] int RowNum, [In] int colNum, [In] int FontSize);

        /// <summary>
        /// bMerge and bDraw default to true, and the C# compiler fills that in at the call site. A
        /// call that omits them therefore merges or draws; pass false explicitly for the other
        /// behavior.
        /// </summary>
        [DispId(16)]
        void MergeCell([In] int RowNum, [In] int startCol, [In] bool bMerge = true);

        [DispId(17)]
        void SeparateLine([In] int RowNum, [In] int color, [In] BoSeparateLineType separateLineType, [In] bool bDraw = true);

        /// <summary>
        /// Both XML members pass their strings as BSTRs, and the COM object interprets the query
        /// string given to GetAsXML.
        /// </summary>
        [DispId(20)]
        void UpdateFromXML([In, MarshalAs(UnmanagedType.BStr)] string xml);

        [DispId(21)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAsXML([In, MarshalAs(UnmanagedType.BStr)] string xmlQuery);
    }
}
