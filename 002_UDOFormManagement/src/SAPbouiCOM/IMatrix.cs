using System;
using System.Reflection;
using System.Runtime.InteropServices;


namespace SAPbouiCOM
{
    /// <summary>
    /// Default interface for SAP Matrix helper
    /// </summary>
    [ComImport, TypeIdentifier, DefaultMember("Columns"), Guid("DD7804DC-811B-4829-8E87-2F5C061EE59C")]
    public interface IMatrix
    {
        /// <summary>
        /// Columns
        /// </summary>
        [DispId(0)] 
        Columns Columns { [return: MarshalAs(UnmanagedType.Interface)] get; } 

        /// <summary>
        /// RowCount
        /// </summary>
        int RowCount { [DispId(1)] get; } 
        
        /// <summary>
        /// DeleteRow
        /// </summary>
        /// <param name="RowNum"></param>
        [DispId(11)] 
        void DeleteRow([In] int RowNum);

        /// <summary>
        /// GetLineData
        /// </summary>
        /// <param name="RowNum"></param>
        [DispId(20)] 
        void GetLineData([In] int RowNum);

        /// <summary>
        /// FlushToDataSource
        /// </summary>
        [DispId(26)] 
        void FlushToDataSource();

        /// <summary>
        /// GetCellSpecific
        /// </summary>
        /// <param name="vClumnIndex"></param>
        /// <param name="lRowIndex"></param>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(29)]
        object GetCellSpecific([In, MarshalAs(UnmanagedType.Struct)] object vClumnIndex, [In] int lRowIndex);

        /// <summary>
        /// GetCellFocus
        /// </summary>
        /// <returns></returns>
        [DispId(0x4d)] 
        [return: MarshalAs(UnmanagedType.Interface)] 
        CellPosition GetCellFocus();

        /// <summary>
        /// SetCellFocus
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="ColumnIndex"></param>
        [DispId(0x4e)]
        void SetCellFocus([In] int rowIndex, [In] int ColumnIndex);
        
        /// <summary>
        /// LoadFromDataSourceEx
        /// </summary>
        /// <param name="bRebuildMatrix"></param>
        [DispId(80)]
        void LoadFromDataSourceEx([In] bool bRebuildMatrix = false);
    }
}
