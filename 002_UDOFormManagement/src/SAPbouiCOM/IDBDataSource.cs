using System;
using System.Runtime.InteropServices;

namespace SAPbouiCOM
{
    /// <summary>
    /// Default interface for DBDataSource
    /// </summary>
    [ComImport, TypeIdentifier, Guid("9ADFD286-86EB-4A9B-83F7-F65592970A8D")]
    public interface IDBDataSource
    {
        /// <summary>
        /// TableName
        /// </summary>
        string TableName { [DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Query
        /// </summary>
        /// <param name="Conds"></param>
        [DispId(20)]
        void Query([In, MarshalAs(UnmanagedType.Interface)] Conditions Conds = null);
        
        /// <summary>
        /// Offset
        /// </summary>
        [DispId(0x15)]
        int Offset { get; [param: In] set; }

        /// <summary>
        /// InsertRecord
        /// </summary>
        [DispId(0x1a)]
        void InsertRecord([In] int Position);

        /// <summary>
        /// Clear
        /// </summary>
        [DispId(0x1b)]
        void Clear();

        /// <summary>
        /// SetValue
        /// </summary>
        [DispId(0x21)]
        void SetValue([In, MarshalAs(UnmanagedType.Struct)] object Index, [In] int RecordNumber, [In, MarshalAs(UnmanagedType.BStr)] string newVal);
        
        /// <summary>
        /// GetValue
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x22)]
        string GetValue([In, MarshalAs(UnmanagedType.Struct)] object Index, [In] int RecordNumber);
    }

}
