namespace B1CustomControl
{
    /// <summary>
    /// 网格单元格合并接口
    /// </summary>
    internal interface IB1GridCellMerge
    {
        /// <summary>
        /// 合并单元格
        /// </summary>
        /// <param name="startCellIdx">起始单元格相对只读单元格索引</param>
        /// <param name="mergeRange">合并区域大小</param>
        void MergeCell(int startCellIdx, int mergeRange);
    }
}
