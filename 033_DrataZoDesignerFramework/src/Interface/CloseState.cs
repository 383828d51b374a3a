namespace DrataZo.Designer.Framework.Interface
{
      /// <summary>
    /// 关闭状态
    /// </summary>
    public enum CloseState
    {
        /// <summary>
        /// 关闭并保存
        /// </summary>
        CloseWithSave,
        /// <summary>
        /// 关闭但不保存
        /// </summary>
        CloseWithoutSave,
        /// <summary>
        /// 取消关闭操作
        /// </summary>
        CloseCanceled
    }
}
