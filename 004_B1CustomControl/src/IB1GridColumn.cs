namespace B1CustomControl
{
    /// <summary>
    /// 网格列接口
    /// </summary>
    internal interface IB1GridColumn
    {
        /// <summary>
        /// 宽度变化通知
        /// </summary>
        void NotifyColumnWidthChanges();
    }
}
