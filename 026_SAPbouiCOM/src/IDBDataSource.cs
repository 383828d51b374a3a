/*
 * Declares the COM interface of a data source bound to a named table, with records addressed by
 * number. Query takes an optional Conditions filter, records can be inserted, removed or cleared,
 * and field values are read and written as strings.
 */
namespace SAPbouiCOM
{
    using System;
    using System.Runtime.InteropServices;


    [ComImportAttribute()]
    [GuidAttribute("9ADFD286-86EB-4A9B-83F7-F65592970A8D")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDBDataSource
    {
        string TableName { [DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// The current record, which the form's bound items show.
        /// </summary>
        int Offset { [DispId(21)] get; [DispId(21)] [param: In] set; }

        int Size { [DispId(22)] get; }

        /// <summary>
        /// Conds defaults to null, so calling Query() passes no Conditions object at all.
        /// </summary>
        [DispId(20)]
        void Query([In, MarshalAs(UnmanagedType.Interface)] Conditions Conds = null);

        [DispId(25)]
        void RemoveRecord([In] int RecordNumber);

        [DispId(26)]
        void InsertRecord([In] int Position);

        [DispId(27)]
        void Clear();

        /// <summary>
        /// Index is passed as a VARIANT and picks the field, while RecordNumber picks the record.
        /// Values cross as BSTRs in both directions.
        /// </summary>
        [DispId(33)]
        void SetValue([In, MarshalAs(UnmanagedType.Struct)] object Index, [In] int RecordNumber, [In, MarshalAs(UnmanagedType.BStr)] string newVal);

        [DispId(34)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetValue([In, MarshalAs(UnmanagedType.Struct)] object Index, [In] int RecordNumber);
    }
}
