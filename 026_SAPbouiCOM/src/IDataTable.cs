/*
 * Declares the COM interface of a table with Columns and Rows collections. It can be filled from a
 * query string, copied from another DataTable or loaded from XML, and cell values move as VARIANTs
 * addressed by column and row index.
 */
namespace SAPbouiCOM
{
    using System.Runtime.InteropServices;


    [ComImportAttribute()]
    [GuidAttribute("E84AE395-F5B2-499F-A670-F2F475361B60")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDataTable
    {
        [DispId(4)]
        void Clear();

        [DispId(5)]
        void ExecuteQuery([In, MarshalAs(UnmanagedType.BStr)] string Query);

        /// <summary>
        /// Column is a VARIANT, so the caller chooses how to identify the column. Values come back
        /// and go in as object, so callers must cast them to the expected type.
        /// </summary>
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetValue([In, MarshalAs(UnmanagedType.Struct)] object Column, [In] int rowIndex);

        [DispId(7)]
        void SetValue([In, MarshalAs(UnmanagedType.Struct)] object Column, [In] int rowIndex, [In, MarshalAs(UnmanagedType.Struct)] object Value);

        [DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAsXML();

        [DispId(9)]
        void LoadFromXML([In, MarshalAs(UnmanagedType.BStr)] string xml);

        [DispId(10)]
        void CopyFrom([In, MarshalAs(UnmanagedType.Interface)] DataTable iSource);

        /// <summary>
        /// SerializeAsXML and LoadSerializedXML each take a BoDataTableXmlSelect that selects the
        /// XML form. They work separately from the plain GetAsXML and LoadFromXML pair.
        /// </summary>
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SerializeAsXML([In] BoDataTableXmlSelect dataTableXmlSelect);

        [DispId(12)]
        void LoadSerializedXML([In] BoDataTableXmlSelect dataTableXmlSelect, [In, MarshalAs(UnmanagedType.BStr)] string xml);

        [DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSchema();

        bool IsEmpty { [DispId(14)] get; }

        DataColumns Columns { [DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        DataRows Rows { [DispId(2)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
